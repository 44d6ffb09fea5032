/*
 * Builds select statements from table, column and clause strings passed by the caller and runs
 * them through SystemDataObject. One method reports failures through an error message; the other
 * lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WMS.IData;
using WMS.IData.ICommon;

namespace WMS.SqlServerData.Common
{
    /// <summary>
    /// 通用数据访问
    /// </summary>
    public class CommonData : ICommon
    {
        /// <summary>
        /// 查询表的指定列，strWhere 含 where 关键字
        /// </summary>
        public DataTable GetItemInfo(string tableName, Dictionary<string, bool> columns, string strWhere, ref string errMsg)
        {
            // Only the dictionary keys become columns, and the bool values are ignored. strWhere
            // is appended verbatim, so an empty one queries the whole table.
            string strSql = "select " + string.Join(",", columns.Keys) + " from " + tableName + " " + strWhere;
            try
            {
                return SystemDataObject.Instance.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                // On failure the message goes to errMsg and null is returned; on success errMsg is
                // left as the caller passed it.
                errMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 下拉控件数据：值列与显示列
        /// </summary>
        public DataTable GetCustomCtrlData(string tableName, string valueColumn, string textColumn, string strWhere, string strOrder)
        {
            // Unlike GetItemInfo, this method adds the where and order by keywords itself and
            // catches no exceptions. For example, T with ID, NAME and STATUS=1 gives select
            // ID,NAME from T where STATUS=1.
            string strSql = "select " + valueColumn + "," + textColumn + " from " + tableName;
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql += " where " + strWhere;
            }
            if (!string.IsNullOrEmpty(strOrder))
            {
                strSql += " order by " + strOrder;
            }
            return SystemDataObject.Instance.GetDataTable(strSql);
        }
    }
}
