/*
 * Reads and writes the detail rows of stock adjustment lists in T_STOCK_ADJUSTLIST_INFO. All work
 * goes through the shared SystemDataObject.Instance, and the class keeps no state of its own, so
 * calls may come in any order. The read queries GetAdjustList and Get_StrLoc paste string values
 * into SQL text after quoting them through SqlText. The insert, update and delete statements bind
 * colon-prefixed Oracle parameters instead. GetSerialNum returns the next value of the sequence
 * SEQ_STOCK_ADLISTINFO_ID as a string.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using WMS.DBUtility;
using Oracle.ManagedDataAccess.Client;
using WMS.Model;
using WMS.Model.Stock;
using WMS.IData;
using WMS.IData.IStock;
namespace WMS.SqlServerData.StockData
{
    public class AdjustListInfoData : IAdjustListInfo
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal that the
        /// caller supplies, so "A'1" becomes "A''1". A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public DataTable GetAdjustList(AdjustListInfoModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Each detail row is joined to its goods, storage and area names. Left joins keep
            // detail rows that have no matching goods, storage or area, and those names come back
            // as null.
            strSql.Append("select      f.STORAGE_AREA_NAME area_name,\r\n                                        e.STORAGE_NAME storage_name,\r\n                                        b.Goods_name goods_name,\r\n                                        a.LIST_ID,\r\n                                        a.LIST_INFO_GOODSID,\r\n                                        a.LOC_ID,\r\n                                        a.LIST_INFO_COUNT,\r\n                                        a.REMARK,\r\n                                        a.VERSION,\r\n                                        a.OPERATORID,\r\n                                        a.OPERATEDATE,\r\n                                        a.NEWCOUNT,\r\n                                        a.OLDCOUNT,\r\n                                        a.STORAGE_ID,\r\n                                        a.AREA_ID,a.PUTIN_ID");
            strSql.Append(" FROM T_STOCK_ADJUSTLIST_INFO a left join t_base_goods b on a.LIST_INFO_GOODSID = b.GOODS_ID");
            strSql.Append(" left join T_BASE_STORAGEINFO e on a.STORAGE_ID = e.STORAGE_ID");
            // The "where 1=1" lets each optional filter below begin with " and" no matter which
            // filters are present.
            strSql.Append(" left join T_BASE_STORAGE_AREA f on a.AREA_ID = f.STORAGE_AREA_ID where 1=1");
            // A null or empty filter field is skipped, so a model with all three fields empty
            // returns every detail row of every list.
            if (!string.IsNullOrEmpty(model.LIST_ID))
            {
                strSql.Append(" and a.LIST_ID='" + SqlText(model.LIST_ID) + "'");
            }
            if (! string.IsNullOrEmpty(model.LIST_INFO_GOODSID))
            {
                strSql.Append(" and a.LIST_INFO_GOODSID='" + SqlText(model.LIST_INFO_GOODSID) + "'");
            }
            if (! string.IsNullOrEmpty(model.LOC_ID))
            {
                strSql.Append(" and a.LOC_ID='" + SqlText(model.LOC_ID) + "'");
            }
            // Rows come back ordered by goods id. Rows with the same goods id have no set order.
            strSql.Append(" order by a.LIST_INFO_GOODSID");
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        public void ExecListAdd(AdjustListInfoModel list)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STOCK_ADJUSTLIST_INFO(");
            strSql.Append("LIST_ID,LIST_INFO_GOODSID,LOC_ID,LIST_INFO_COUNT,REMARK,VERSION,OPERATORID,OPERATEDATE,NEWCOUNT,OLDCOUNT,STORAGE_ID,AREA_ID,PUTIN_ID)");
            strSql.Append(" values (");
            strSql.Append(":LIST_ID,:LIST_INFO_GOODSID,:LOC_ID,:LIST_INFO_COUNT,:REMARK,:VERSION,:OPERATORID,:OPERATEDATE,:NEWCOUNT,:OLDCOUNT,:STORAGE_ID,:AREA_ID,:PUTIN_ID)");
            // Each value is assigned by array index below, so a new column needs its entry here
            // and its index assignment kept in the same position.
            OracleParameter[] parameters = {
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_INFO_GOODSID", OracleDbType.Varchar2),
					new OracleParameter(":LOC_ID",OracleDbType.Varchar2),
					new OracleParameter(":LIST_INFO_COUNT",OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":OPERATORID",OracleDbType.Varchar2),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					new OracleParameter(":NEWCOUNT", OracleDbType.Decimal),
					new OracleParameter(":OLDCOUNT", OracleDbType.Decimal),
                    new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2),
                    new OracleParameter(":AREA_ID",OracleDbType.Varchar2),
                    new OracleParameter(":PUTIN_ID",OracleDbType.Varchar2)};

            parameters[0].Value =list.LIST_ID;
            parameters[1].Value = list.LIST_INFO_GOODSID;
            parameters[2].Value = list.LOC_ID;
            parameters[3].Value = list.LIST_INFO_COUNT;
            parameters[4].Value = list.REMARK;
            parameters[5].Value = list.VERSION;
            parameters[6].Value = list.OPERATORID;
            parameters[7].Value = list.OPERATEDATE;
            parameters[8].Value = list.NEWCOUNT;
            // The counts, storage and area come from the model's mixed-case properties Oldcount,
            // Storage_id and Area_id.
            parameters[9].Value = list.Oldcount;
            parameters[10].Value = list.Storage_id;
            parameters[11].Value = list.Area_id;
            parameters[12].Value = list.PUTIN_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        ///执行盘库调整明细修改操作
        /// </summary>
        /// <param name="model"></param>
        public void ExecListUpdate(AdjustListInfoModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_ADJUSTLIST_INFO set ");
            strSql.Append("LIST_INFO_COUNT=:LIST_INFO_COUNT,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("NEWCOUNT=:NEWCOUNT,");
            strSql.Append("OLDCOUNT=:OLDCOUNT,");
            strSql.Append("LOC_ID=:LOC_ID,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("AREA_ID=:AREA_ID");
            // The row is matched on list, location and goods. LOC_ID appears in both the SET and
            // the WHERE clause and is bound from the same parameter, so the update writes back the
            // value it matched on and cannot move a row to another location. PUTIN_ID is not
            // changed.
            strSql.Append(" where LIST_ID=:LIST_ID and LOC_ID=:LOC_ID and LIST_INFO_GOODSID=:LIST_INFO_GOODSID");
            OracleParameter[] parameters = {
					new OracleParameter(":LIST_INFO_COUNT",OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":OPERATORID",OracleDbType.Varchar2),
					new OracleParameter(":OPERATEDATE", OracleDbType.Varchar2),
					new OracleParameter(":NEWCOUNT", OracleDbType.Decimal),
                    new OracleParameter(":OLDCOUNT", OracleDbType.Decimal),
                    new OracleParameter(":LOC_ID", OracleDbType.Varchar2),
                    new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
                    new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_INFO_GOODSID",OracleDbType.Varchar2)};
            // These indexes follow the declaration order above. Both LOC_ID uses share
            // parameters[7].
            parameters[0].Value = model.LIST_INFO_COUNT;
            parameters[1].Value = model.REMARK;
            parameters[2].Value = model.VERSION;
            parameters[3].Value = model.OPERATORID;
            parameters[4].Value = model.OPERATEDATE;
            parameters[5].Value = model.NEWCOUNT;
            parameters[6].Value = model.Oldcount;
            parameters[7].Value = model.LOC_ID;
            parameters[8].Value = model.Storage_id;
            parameters[9].Value = model.Area_id;
            parameters[10].Value = model.LIST_ID;
            parameters[11].Value = model.LIST_INFO_GOODSID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        ///  获取相同的库位
        /// </summary>
        /// <returns></returns>
        public string Get_StrLoc(string LOCATION_ID)
        {
            // Step one looks for the location in T_BASE_STORAGE_AREA_LOCATION with STATUS not
            // equal to '0'. If no such row exists, the method returns an empty string.
            string strSql = "  select LOCATION_ID from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID='" + SqlText(LOCATION_ID) + "' and STATUS !='0'";
            string LOCATION_ID3 = "";
            DataTable dt2 = new DataTable();
            try
            {
                dt2 = SystemDataObject.Instance.GetDataTable(strSql);

                if (dt2 != null)
                {
                    if (dt2.Rows.Count > 0)
                    {
                        LOCATION_ID3 = dt2.Rows[0][0].ToString();

                        // An empty location id read back is treated the same as no row found, so
                        // the stock lookup is skipped.
                        if (LOCATION_ID3.Length>0)
                        {
                            // The result is cleared here so that a location with no stock returns
                            // an empty string rather than its own id.
                            LOCATION_ID3 = "";
                            string strSql2 = "select * from T_MI_STOCK   where location_id='" + SqlText(LOCATION_ID) + "'";
                            dt2 = SystemDataObject.Instance.GetDataTable(strSql2);
                            if (dt2 != null)
                            {
                                if (dt2.Rows.Count > 0)//有库存
                                {
                                    // The query uses select *, so the value returned is whatever
                                    // the first column of the first T_MI_STOCK row at that
                                    // location holds.
                                    LOCATION_ID3 = dt2.Rows[0][0].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

                // Any query error is swallowed and gives an empty string. A caller cannot tell an
                // error apart from a missing location or a location with no stock.
                LOCATION_ID3 = "";
            }
            return LOCATION_ID3;

        }

        /// <summary>
        /// 删除盘点结果
        /// </summary>
        /// <param name="model"></param>
        public void DelList(AdjustListInfoModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_STOCK_ADJUSTLIST_INFO ");
            // Every detail row of the list is removed, whatever its goods or location.
            strSql.Append(" where LIST_ID=:LIST_ID");
            OracleParameter[] parameters = {					
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2)
                                           };
            parameters[0].Value = model.LIST_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得可用序列号
        /// </summary>
        /// <returns></returns>
        public string GetSerialNum()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NEXT VALUE FOR SEQ_STOCK_ADLISTINFO_ID ");
            DataSet ds = SystemDataObject.Instance.GetDataSet(strSql.ToString());

            // There are no checks here, so an empty result set throws instead of returning a
            // value.
            return ds.Tables[0].Rows[0][0].ToString();
        }
    }
}
