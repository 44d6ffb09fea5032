/*
 * Reads and updates workstation rows in T_Base_LTK_STAND through the shared
 * SystemDataObject.Instance. It builds SQL text by concatenation, and EscapeSql doubles single
 * quotes in every caller-supplied value. GetStandSts lists stands with their status code turned
 * into a label, and UpStandSts writes a new status. The two GetStandNext overloads pick a stand in
 * different ways: one takes an idle row of a given type, the other takes the next value of a
 * database sequence.
 */
using System;
using System.Data; 

using WMS.SqlServerData;
using WMS.IData;
namespace WMS.SqlServerData.BaseData
{
    public class BaseLtkSts : WMS.IData.IBase.IBaseLtkSts
    {
        #region  IBaseLtkSts 成员
        /// <summary>
        /// 同过状态查询所有工作站工作状态
        /// </summary>
        /// <param name="sts">状态代码,如果为空则查询所有</param>
        /// <returns></returns>
        public DataTable GetStandSts(string sts)
        {
            // Status codes '0', '1' and '2' become labels, and any other code yields NULL in the
            // returned sts column.
            string strsql = "select standid,standtype,(CASE  sts when '0' then '关闭' when '1' THEN  '空闲' when '2' then '占用' end ) sts from   T_Base_LTK_STAND";
            // A null, empty or whitespace-only filter adds no where clause, so every stand is
            // returned, ordered by standid.
            if (sts != null && sts.Trim().Length>0)
                strsql = strsql + " where sts='" + EscapeSql(sts) + "'";
            strsql = strsql + " order by standid asc";
            return SystemDataObject.Instance.GetDataTable(strsql);
        }

        /// <summary>
        /// 更改工作站状态
        /// </summary>
        /// <param name="stdId">工作站编号</param>
        /// <param name="sts">状态:0：关闭  1:空闲 2:占用</param>
        public void UpStandSts(string stdId, string sts)
        {
            string strsql = "update t_base_ltk_stand set sts='" + EscapeSql(sts) + "' where standid ='" + EscapeSql(stdId) + "'";
            SystemDataObject.Instance.ExecuteSql(strsql);
        }
        
        /// <summary>
        /// 查询下一个工作站(入库)
        /// </summary>
        /// <returns></returns>
        public string GetStandNext(string standType)
        {
            string res = "120";
            // Only stands with sts '1', the idle code in the label mapping above, qualify. No
            // order by is given, so when several match, the first row the database returns is
            // used.
            string pStr = "select standid  from   T_Base_LTK_STAND where standtype='" + EscapeSql(standType) + "' and sts='1'";
            DataTable dt = SystemDataObject.Instance.GetDataTable(pStr);
            // If the query yields no table the result stays "120". A table with no rows gives
            // "001" instead.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    res = dt.Rows[0]["standid"].ToString();
                }
                else
                {
                    res = "001";
                }
            }           
            return res;        
        }


        /// <summary>
        /// 查询下一个工作站(出库)
        /// </summary>
        /// <returns></returns>
        public string GetStandNext()
        {
            string res = "1";
            string pStr = "select NEXT VALUE FOR SEQ_LTK_STAND val";
            DataTable dt = SystemDataObject.Instance.GetDataTable(pStr);
            // The result falls back to "1" when there is no table or no row. Otherwise it is the
            // next sequence value as text.
            if (dt != null && dt.Rows.Count > 0)
            {
                res = dt.Rows[0]["val"].ToString();
            }
            return res;
           
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, so a null stdId matches standid = ''. A value like a'b
            // becomes a''b and stays one literal.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    } 
}
