/*
 * Reads and updates conveyor station rows in T_ConveyorStatus, along with device messages and
 * shelf location status, for the IDecStsData contract. Every method builds SQL text, escaping
 * caller strings with EscapeSql before quoting them. Reads go through
 * SystemDataObject.Instance.GetDataTable or GetDataSet, and updates through ExecuteSqlCommit.
 */
using System;
using System.Data;
using WMS.Common;
using WMS.IData;
using WMS.IData.IBase;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 上下口状态
    /// </summary>
    public class DecStsData:IDecStsData
    {
        /// <summary>
        /// 获取上下口状态
        /// </summary>
        /// <returns></returns>
        public DataTable GetDecDataTable()
        {
            // The left joins keep every conveyor row, and ISNULL turns a missing shelf or picking
            // location into ''. A conveyor with several matching rows in either joined table
            // appears once per combination.
            string strSql = "select t.* , ISNULL(a.LOCATION_ID,'')as  loc, ISNULL(b.LOC_ID,'')as        loc2,a.UPGOODS_ID,b.PICKINGID from  [dbo].[T_ConveyorStatus] t  \r\n                left join T_ONGOODSSHELF a  on t.PlcID = a.PlcID  \r\n                left join T_CK_PICKINGWAVEGOODS_BACK b on t.PlcID = b.plcId ";
            return SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// 取入库台状态
        /// </summary>
        /// <param name="stand"></param>
        /// <returns></returns>
        public DataTable GetStationRk(string stand)
        {
            // Matches ConveyorID exactly and returns all columns. An unknown station gives an
            // empty table.
            string sql = " select * from T_ConveyorStatus where ConveyorID='" + EscapeSql(stand) + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        /// <summary>
        /// 取erp从输送链
        /// </summary>
        /// <returns></returns>
        public DataTable GetStationErpCong(string desciption)
        {
            // Several conveyors with the same desciption value all come back, one row each.
            string strSql = " select ConveyorID from T_ConveyorStatus where desciption ='" + EscapeSql(desciption) + "'";
            return SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// 获取输送链
        /// </summary>
        /// <param name="pcIp"></param>
        /// <returns></returns>
        public DataTable GetDecIPDecData(string pcIp)
        {

            // Only the five columns used for station setup are returned for the given PC address.
            string strSql = "select pcip,ledip, ConveyorID ,desciption,optype from  T_ConveyorStatus  where  pcIp='" + EscapeSql(pcIp) + "' ";
            return SystemDataObject.Instance.GetDataTable(strSql);
        }

        /// <summary>
        ///系统设置
        /// </summary>
        /// <param name="decID"></param>
        /// <param name="LedIp"></param>
        /// <param name="optype"></param>
        /// <param name="pcip"></param>
        /// <param name="dec"></param>
        /// <returns></returns>
        public int UpdateDecStsSet(string decID, string LedIp, string pcip, string dec, string optype)
        {
            // All four settings are overwritten together for one ConveyorID. The count or status
            // from ExecuteSqlCommit is passed straight back to the caller.
            string sql = "update T_ConveyorStatus set  Ledip='" + EscapeSql(LedIp) + "',pcip='" + EscapeSql(pcip) + "' ,desciption='" + EscapeSql(dec) + "' ,optype='" + EscapeSql(optype) + "' where  ConveyorID='" + EscapeSql(decID) + "'";
            return SystemDataObject.Instance.ExecuteSqlCommit(sql);
        }
        /// <summary>
        /// 输送机报错   新加
        /// </summary>
        /// <returns></returns>
        public DataTable GetDecStsData()
        {
            string sql = "select * from T_DevMessage";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        /// <summary>
        /// 获取出库台详细报错内容  新加
        /// </summary>
        /// <returns></returns>
        public DataTable GetDecSts(string decId)
        {
            // The left join keeps device messages that have no matching errorID, with the error
            // columns null.
            string sql = "select * from T_DevMessage t left join T_errorInfor a on t.deverrid = a.errorID  where devid='" + EscapeSql(decId) + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }


        /// <summary>
        /// 获取输送机状态日志
        /// </summary>
        /// <param name="STORAGE_ID"></param>
        /// <returns></returns>
        public DataTable GetLogError(string STORAGE_ID)
        {
            // Status codes '0' to '3' are mapped to text labels. Any other code falls through the
            // CASE and yields NULL.
            string strSql = "select decid, (case sts when '0'  then  '入空托' when '1' then '可入不可出' when '2' then '可出不可入'   when '3' then '锁死'  end) sts     from t_decname ";
            return SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// 获取货架状态
        /// </summary>
        /// <param name="decid"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public DataSet GetDecLocSts(string decid, string row)
        {
            // Escaping once here lets the same values be reused in all twelve insertions below.
            // Escaping again at each insertion would double the quotes twice.
            decid = EscapeSql(decid);
            row = EscapeSql(row);
            // Runs six selects, one per layer from '01' to '06', each ordered by SORT. Tables[0]
            // holds layer 01 and Tables[5] holds layer 06, so layer 03 is Tables[2].
            string sql = " select LOCATION_ID as loc,status,HASVOLUME from T_BASE_STORAGE_AREA_LOCATION   where decId='" + decid + "' and row='"+row+"' and  layer='01'  order by SORT;  select LOCATION_ID as loc,status,HASVOLUME from T_BASE_STORAGE_AREA_LOCATION    where decId = '" + decid + "' and row = '" + row + "' and layer = '02'   order by SORT;  select LOCATION_ID as loc,status,HASVOLUME from T_BASE_STORAGE_AREA_LOCATION where decId = '" + decid + "' and row = '" + row + "' and layer = '03'   order by SORT; select LOCATION_ID as loc,status,HASVOLUME from T_BASE_STORAGE_AREA_LOCATION where decId ='" + decid + "' and row = '" + row + "'  and layer = '04'  order by SORT; select LOCATION_ID as loc,status,HASVOLUME from T_BASE_STORAGE_AREA_LOCATION where decId = '" + decid + "'and row = '" + row + "'  and layer = '05'  order by SORT;  select LOCATION_ID as loc,status,HASVOLUME from T_BASE_STORAGE_AREA_LOCATION where decId = '" + decid + "' and row ='" + row + "' and layer = '06'   order by SORT; ";
            return SystemDataObject.Instance.GetDataSet(sql);
        }
        /// <summary>
        /// 写入PLC作业模式
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="decID"></param>
        public void WriteCayMode(string mode,string decID)
        {
            string sql = "update T_ConveyorStatus set  writeMode='" + EscapeSql(mode) + "'  where  ConveyorID='" + EscapeSql(decID) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(sql);
          
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A quote is doubled, so a station ID such as A'1 becomes A''1 inside the literal.
            // Null stays null and concatenates as ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
