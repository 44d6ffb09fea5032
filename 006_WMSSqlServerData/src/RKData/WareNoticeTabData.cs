/*
 * Reads and writes inbound notice lines in T_RK_WARE_NOTICE_TAB and their box codes in
 * T_RK_BOXCODE through the shared IData.SystemDataObject.Instance. Each method builds one SQL
 * statement and passes it to GetDataTable, ExecuteSql or ExecuteSqlCommit, and the class keeps no
 * state between calls. Lookups and status updates put caller strings straight into the SQL text
 * after running them through SafeValue. The insert, full update, backup copy and delete of notice
 * lines bind OracleParameter arrays instead. A notice line is keyed by WAREHOUSING_ID plus
 * GOODS_ID; box codes use the same pair plus BARCODE, are inserted with no STS value, are set to
 * STS='1' one barcode at a time, and are counted while STS is still '0'.
 */
using System;
using System.Linq;
using System.Text;
using WMS.IData;
using System.Data;

namespace WMS.SqlServerData.RKData
{
    /// <summary>
    /// Implements IData.IRK.IWareNoticeTab. It has no fields, so the result of any call depends
    /// only on its arguments and on the database contents.
    /// </summary>
    public class WareNoticeTabData : IData.IRK.IWareNoticeTab
    {
        /// <summary>
        /// Doubles every single quote, so a value such as ab'c becomes ab''c and stays inside the
        /// surrounding '...' literal. Null is returned unchanged; string concatenation turns null
        /// into an empty string, so a null id ends up compared against ''.
        /// </summary>
        private static string SafeValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns the PrintSts column for one notice line. The result has no rows when the line
        /// does not exist. UpdatePrint sets this column to '1' and UpdatePrintSts sets it to '3'.
        /// </summary>
        public DataTable GetCtPringCs(string orderId, string GoodsId)
        {
            string sql = " select PrintSts  from T_RK_WARE_NOTICE_TAB where GOODS_ID='" + SafeValue(GoodsId) + "' and  WAREHOUSING_ID='" + SafeValue(orderId) + "'";
            return IData.SystemDataObject.Instance.GetDataTable(sql);
        }
        public DataTable GetPrintData(string orderId, string goodsId)
        {
            // Builds the label data for one notice line. The left joins mean the line is still
            // returned when a goods, storage, measure, provider, type or unit lookup finds
            // nothing; the looked-up columns are then null. The unit name is found by matching
            // a.UNIT against dictionary rows of type 'vc_uom'. A null GVOLUME is returned as 0.
            // Columns are aliased with the Chinese names that callers must read them by, and two
            // of those columns are always returned as empty strings.
            string sql = "select b.GOODS_ID as 物料编号,    b.goods_name as 物料名称 ,a.PRODUCTION_DATE as 生产日期 ,       c.storage_name as 仓库名称  ,   x.VC_DICTIONARY_NAME as 单位名称,        b.PERIOD as 保质期,      g.provider_name as 供应商名称 ,   ISNULL(a.GVOLUME, 0) GVOLUME  ,a.GOODSVOLUME as 装箱数 ,  f.GOODS_MEASURE_NAME as 箱型 ,'' as 箱码 ,'' as 二维码  ,z.GOODS_TYPE_ID as 类型 ,g.PROVIDER_ID as 供应商编号 \r\n         FROM T_RK_WARE_NOTICE_TAB a left join t_base_goods b on a.goods_id = b.goods_id \r\n            left join t_base_storageinfo c on a.storage_id = c.storage_id\r\n            left join T_BASE_GOODS_MEASURE f  on a.GOODS_MEASURE_ID = f.GOODS_MEASURE_ID \r\n            left join t_base_provider_dictionary g  on a.provider_id = g.provider_id \r\n            left join T_BASE_GOODS_TYPE z on b.GOODS_TYPE_ID =z.GOODS_TYPE_ID\r\n            left join T_SYS_DICTIONARY_TAB x  on x.VC_CHAR_VALUE = a.UNIT and x.VC_DICTIONARY_TYPE = 'vc_uom' where a.WAREHOUSING_ID='" + SafeValue(orderId) + "' and  a.GOODS_ID='" + SafeValue(goodsId) + "'";
            // The DataTable has one row per matching line, with these aliased column names.
            return IData.SystemDataObject.Instance.GetDataTable(sql);
        }
        public void DelOrderData(string PURCHASE_ID)
        {
            // Deletes every notice line that carries this purchase id, whatever its
            // WAREHOUSING_ID.
            string sql = "   delete T_RK_WARE_NOTICE_TAB  where PURCHASE_ID='" + SafeValue(PURCHASE_ID) + "' ";
            IData.SystemDataObject.Instance.ExecuteSql(sql);
        }
        public void UpdateStsMp(string orderId, string goodId, string sts)
        {
            // Writes the given status into DISKSTS for the one line matched by order and goods id.
            // This goes through ExecuteSqlCommit, unlike the ExecuteSql calls elsewhere.
            string sql = " update T_RK_WARE_NOTICE_TAB set DISKSTS ='" + SafeValue(sts) + "' where  WAREHOUSING_ID ='" + SafeValue(orderId) + "' and GOODS_ID='" + SafeValue(goodId) + "'";
            IData.SystemDataObject.Instance.ExecuteSqlCommit(sql);
        }
        public void UpdatePrint(string orderId, string GoodsId)
        {
            // Marks the line as printed and adds one to its print counter; for example, PrintCS 2
            // becomes 3. If PrintCS is NULL, NULL+1 stays NULL in SQL, so the counter only moves
            // once the column holds a number.
            string strSql = " update T_RK_WARE_NOTICE_TAB set PrintSts='1',  PrintCS = PrintCS+1 where WAREHOUSING_ID ='" + SafeValue(orderId) + "' and GOODS_ID='" + SafeValue(GoodsId) + "' ";
            IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql);
        }
        public void UpdatePrintSts(string measureID, string orderId, string GoodsId, string GOODSVOLUME, int BOXCT)
        {
            // Saves the packing choice for a line: units per box, box measure and box count. It
            // then moves PrintSts to '3'. BOXCT is an int formatted into a quoted literal, so 12
            // is written as '12'.
            string sql = " update T_RK_WARE_NOTICE_TAB set GOODSVOLUME='" + SafeValue(GOODSVOLUME) + "', GOODS_MEASURE_ID='" + SafeValue(measureID) + "', BOXCT = '" + BOXCT.ToString() + "',PrintSts='3' where WAREHOUSING_ID ='" + SafeValue(orderId) + "' and GOODS_ID='" + SafeValue(GoodsId) + "' ";
            SystemDataObject.Instance.ExecuteSqlCommit(sql);
        }
        /// <summary>
        /// Returns notice lines joined to their goods, storage, area, pallet, type and provider
        /// names. It is filtered only by the model fields that are filled in; with every filter
        /// field empty it returns all lines.
        /// </summary>
        public DataTable GetWareNoticeTabDT(Model.RK.WareNoticeTabModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Each line ends in a newline added by AppendLine, and that newline is what ends the
            // trailing -- SQL comments. Switching to Append would turn the rest of the query into
            // a comment.
            strSql.AppendLine("select                                                        ");
            strSql.AppendLine(" a.WAREHOUSING_ID,                         --入库通知单编号   ");
            strSql.AppendLine(" a.PURCHASE_ID,                            --采购单号         ");
            strSql.AppendLine(" a.GOODS_ID,                               --商品编号         ");
            strSql.AppendLine(" b.goods_name,                                                ");
            strSql.AppendLine(" a.GOODS_TYPE_ID,                          --商品分类         ");
            strSql.AppendLine(" f.GOODS_TYPE_NAME,                        --商品分类         ");
            // The ISNULL wrappers make the numeric totals come back as 0 rather than DBNull when
            // the column is empty.
            strSql.AppendLine("  ISNULL(a.AMOUNT,0) AMOUNT,                   --数量             ");
            strSql.AppendLine("  ISNULL(a.TOTAL_VOLUME,0) TOTAL_VOLUME,       --总体积           ");
            strSql.AppendLine("  ISNULL(a.TOTAL_ROUGH_WEIGHT,0) TOTAL_ROUGH_WEIGHT, --总毛重     ");
            strSql.AppendLine("  ISNULL(a.TOTAL_NET_WEIGH,0) TOTAL_NET_WEIGH, --总净重           ");
            strSql.AppendLine("  ISNULL(a.TOTAL_MONEY,0) TOTAL_MONEY,         --总金额           ");
            strSql.AppendLine(" a.PRODUCTION_DATE,                        --生产日期         ");
            strSql.AppendLine(" a.STORAGE_ID,                             --入库仓库编号     ");
            strSql.AppendLine(" c.storage_name,                                              ");
            strSql.AppendLine(" a.STORAGE_AREA_ID,                        --入库库区编号     ");
            strSql.AppendLine(" d.storage_area_name,                                         ");
            strSql.AppendLine(" a.PACKAGE_ID,                             --容器编号         ");
            // The pallet name is exposed under the alias package_name, because PACKAGE_ID joins to
            // t_base_pallet.pallet_id.
            strSql.AppendLine(" e.pallet_name package_name,                                  ");
            strSql.AppendLine(" a.REMARK,                                  --备注            ");
            strSql.AppendLine(" a.operatorid,                              --操作人          ");
            strSql.AppendLine(" a.operatedate,                             --操作日期        ");
            strSql.AppendLine(" a.UNIT,                                    --单位            ");
            strSql.AppendLine(" a.PRICE,                                   --标准价格        ");
            strSql.AppendLine(" a.SCALE_UNIT,                              --重量单位        ");
            strSql.AppendLine(" a.PROVIDER_ID,    --供应商编号                               ");
            strSql.AppendLine(" g.provider_name,   --供应商名称                              ");
            strSql.AppendLine(" a.GVOLUME                                  --单位体积        ");
            // The leading comma sits on this line because the GVOLUME line above ends in a --
            // comment, which would swallow anything placed after it on that line.
            strSql.AppendLine(",a.GOODS_MEASURE_ID FROM T_RK_WARE_NOTICE_TAB a left join t_base_goods b          ");
            strSql.AppendLine(" on a.goods_id = b.goods_id                                   ");
            strSql.AppendLine("left join t_base_storageinfo c                                ");
            strSql.AppendLine(" on a.storage_id = c.storage_id                               ");
            strSql.AppendLine("left join t_base_storage_area d                               ");
            strSql.AppendLine(" on a.storage_area_id = d.storage_area_id                     ");
            strSql.AppendLine("left join t_base_pallet e                                     ");
            strSql.AppendLine(" on a.package_id = e.pallet_id                                ");
            strSql.AppendLine("left join T_BASE_GOODS_TYPE f                                 ");
            strSql.AppendLine(" on a.GOODS_TYPE_ID = f.GOODS_TYPE_ID                         ");
            strSql.AppendLine("left join t_base_provider_dictionary g                        ");
            strSql.AppendLine(" on a.provider_id = g.provider_id                             ");
            // where 1=1 gives every optional filter below a condition to follow, so each filter
            // can simply start with " and".
            strSql.AppendLine("where 1=1                                                     ");

            //入库通知单编号
            if (!string.IsNullOrEmpty(model.WAREHOUSING_ID) && model.WAREHOUSING_ID != "all")
            {
                // The value "all" switches this filter off, just as an empty id does, so every
                // notice is matched.
                strSql.AppendLine(" and a.WAREHOUSING_ID = '" + SafeValue(model.WAREHOUSING_ID) + "' ");
            }
            // Each remaining filter is added only when its field is non-empty; a null or empty
            // field places no restriction on that column.
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and a.GOODS_ID = '" + SafeValue(model.GOODS_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and a.STORAGE_ID = '" + SafeValue(model.STORAGE_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_AREA_ID))
            {
                strSql.AppendLine(" and a.STORAGE_AREA_ID = '" + SafeValue(model.STORAGE_AREA_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.PACKAGE_ID))
            {
                strSql.AppendLine(" and a.PACKAGE_ID = '" + SafeValue(model.PACKAGE_ID) + "' ");
            }


            // The SQL text is sent only after all filters have been added.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// A Flag of 0 inserts a new line, and 1 updates an existing one by WAREHOUSING_ID and
        /// GOODS_ID. Any other value builds no statement and does nothing.
        /// </summary>
        public void InsertOrUpdateWareNoticeTab(Model.RK.WareNoticeTabModel model, int Flag)
        {
            if (Flag == 0)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("insert into T_RK_WARE_NOTICE_TAB(");
                // There are 32 columns. operatedate is the only one not filled from a parameter.
                strSql.AppendLine("WAREHOUSING_ID,PURCHASE_ID,GOODS_ID,AMOUNT,TOTAL_VOLUME,TOTAL_ROUGH_WEIGHT,TOTAL_NET_WEIGH,TOTAL_MONEY,PRODUCTION_DATE,STORAGE_ID,STORAGE_AREA_ID,PACKAGE_ID,REMARK,operatorid,operatedate,UNIT,PRICE,SCALE_UNIT,GVOLUME,GOODS_TYPE_ID,PROVIDER_ID,PO_HEADER_ID,PO_LINE_ID,LINE_LOCATION_ID,SHIP_TO_ORGANIZATION_CODE,SHIP_TO_ORGANIZATION_ID,LINE_NUM,SHIPMENT_NUM,PO_DISTRIBUTION_ID,DISTRIBUTION_NUM,CONSIGENED_FLAG,GOODS_NAME)");
                strSql.AppendLine(" values (");
                // operatedate takes sysdate from the database, so the VALUES list has 31
                // placeholders, one fewer than the column list.
                strSql.AppendLine(":WAREHOUSING_ID,:PURCHASE_ID,:GOODS_ID,:AMOUNT,:TOTAL_VOLUME,:TOTAL_ROUGH_WEIGHT,:TOTAL_NET_WEIGH,:TOTAL_MONEY,:PRODUCTION_DATE,:STORAGE_ID,:STORAGE_AREA_ID,:PACKAGE_ID,:REMARK,:operatorid,sysdate,:UNIT,:PRICE,:SCALE_UNIT,:GVOLUME,:GOODS_TYPE_ID,:PROVIDER_ID,:PO_HEADER_ID,:PO_LINE_ID,:LINE_LOCATION_ID,:SHIP_TO_ORGANIZATION_CODE,:SHIP_TO_ORGANIZATION_ID,:LINE_NUM,:SHIPMENT_NUM,:PO_DISTRIBUTION_ID,:DISTRIBUTION_NUM,:CONSIGENED_FLAG,:GOODS_NAME)");

                // The array order follows the placeholder order above, and the index-based
                // assignments below depend on it. Adding a column means adding a placeholder, a
                // parameter and a Value assignment, all at the same position.
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":WAREHOUSING_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PURCHASE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":AMOUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_VOLUME",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_ROUGH_WEIGHT",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NET_WEIGH",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_MONEY",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRODUCTION_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PACKAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":operatorid",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SCALE_UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GVOLUME",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_TYPE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROVIDER_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PO_HEADER_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PO_LINE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":LINE_LOCATION_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIP_TO_ORGANIZATION_CODE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIP_TO_ORGANIZATION_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":LINE_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPMENT_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PO_DISTRIBUTION_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":DISTRIBUTION_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":CONSIGENED_FLAG",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_NAME",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
                                        };

                // Index 13 is operatorid and index 14 is UNIT, because operatedate has no
                // parameter between them.
                parameters[0].Value = model.WAREHOUSING_ID;
                parameters[1].Value = model.PURCHASE_ID;
                parameters[2].Value = model.GOODS_ID;
                // The amount and the totals are bound as Double, and PRODUCTION_DATE at index 8 is
                // bound as Date.
                parameters[3].Value = model.AMOUNT;
                parameters[4].Value = model.TOTAL_VOLUME;
                parameters[5].Value = model.TOTAL_ROUGH_WEIGHT;
                parameters[6].Value = model.TOTAL_NET_WEIGH;
                parameters[7].Value = model.TOTAL_MONEY;
                parameters[8].Value = model.PRODUCTION_DATE;
                parameters[9].Value = model.STORAGE_ID;
                parameters[10].Value = model.STORAGE_AREA_ID;
                parameters[11].Value = model.PACKAGE_ID;
                parameters[12].Value = model.REMARK;
                parameters[13].Value = model.OPERATORID;
                parameters[14].Value = model.UNIT;
                parameters[15].Value = model.PRICE;
                parameters[16].Value = model.SCALE_UNIT;
                parameters[17].Value = model.GVOLUME;
                parameters[18].Value = model.GOODS_TYPE_ID;
                // On insert, GOODS_TYPE_ID comes before PROVIDER_ID, matching the placeholder
                // order.
                parameters[19].Value = model.PROVIDER_ID;

                // The purchase-order link fields at indexes 20 to 30 are written only on insert;
                // the update branch leaves them unchanged.
                parameters[20].Value = model.PO_HEADER_ID;
                parameters[21].Value = model.PO_LINE_ID;
                parameters[22].Value = model.LINE_LOCATION_ID;
                parameters[23].Value = model.SHIP_TO_ORGANIZATION_CODE;
                parameters[24].Value = model.SHIP_TO_ORGANIZATION_ID;
                parameters[25].Value = model.LINE_NUM;
                parameters[26].Value = model.SHIPMENT_NUM;
                parameters[27].Value = model.PO_DISTRIBUTION_ID;
                parameters[28].Value = model.DISTRIBUTION_NUM;
                parameters[29].Value = model.CONSIGENED_FLAG;
                parameters[30].Value = model.GOODS_NAME;
                // Runs the insert with all 31 bound parameters.
                IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
            }
            else if (1 == Flag)
            {
                // Rewrites every editable column of the line matched by WAREHOUSING_ID and
                // GOODS_ID.
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("update T_RK_WARE_NOTICE_TAB set ");
                strSql.AppendLine("WAREHOUSING_ID=:WAREHOUSING_ID,");
                strSql.AppendLine("PURCHASE_ID=:PURCHASE_ID,");
                strSql.AppendLine("GOODS_ID=:GOODS_ID,");
                strSql.AppendLine("AMOUNT=:AMOUNT,");
                strSql.AppendLine("TOTAL_VOLUME=:TOTAL_VOLUME,");
                strSql.AppendLine("TOTAL_ROUGH_WEIGHT=:TOTAL_ROUGH_WEIGHT,");
                strSql.AppendLine("TOTAL_NET_WEIGH=:TOTAL_NET_WEIGH,");
                strSql.AppendLine("TOTAL_MONEY=:TOTAL_MONEY,");
                strSql.AppendLine("PRODUCTION_DATE=:PRODUCTION_DATE,");
                strSql.AppendLine("STORAGE_ID=:STORAGE_ID,");
                strSql.AppendLine("STORAGE_AREA_ID=:STORAGE_AREA_ID,");
                strSql.AppendLine("PACKAGE_ID=:PACKAGE_ID,");
                strSql.AppendLine("REMARK=:REMARK,");
                strSql.AppendLine("operatorid=:operatorid,");
                // On update the operation date comes from getdate(), while the insert branch uses
                // sysdate.
                strSql.AppendLine("operatedate=getdate(),");
                strSql.AppendLine("unit=:unit,");
                strSql.AppendLine("PRICE=:PRICE,");
                strSql.AppendLine("SCALE_UNIT=:SCALE_UNIT,");
                strSql.AppendLine("GVOLUME=:GVOLUME,");
                strSql.AppendLine("PROVIDER_ID=:PROVIDER_ID,");
                // GOODS_TYPE_ID is the last SET item, so it has no trailing comma before the where
                // clause.
                strSql.AppendLine("GOODS_TYPE_ID=:GOODS_TYPE_ID");
                // The key columns are set from the same model fields used to match them, so the
                // WAREHOUSING_ID and GOODS_ID of the row come out unchanged.
                strSql.AppendLine(" where WAREHOUSING_ID=:WAREHOUSING_ID and GOODS_ID=:GOODS_ID ");
                // There are 20 parameters and no purchase-order fields. PROVIDER_ID comes before
                // GOODS_TYPE_ID here, following the SET order, which is the reverse of the insert
                // array.
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":WAREHOUSING_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PURCHASE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":AMOUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_VOLUME",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_ROUGH_WEIGHT",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NET_WEIGH",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_MONEY",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRODUCTION_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PACKAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":operatorid",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SCALE_UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GVOLUME",Oracle.ManagedDataAccess.Client.OracleDbType.Double),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROVIDER_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_TYPE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};

                // The Value indexes follow this array; the insert array differs from index 18
                // onward.
                parameters[0].Value = model.WAREHOUSING_ID;
                parameters[1].Value = model.PURCHASE_ID;
                parameters[2].Value = model.GOODS_ID;
                parameters[3].Value = model.AMOUNT;
                parameters[4].Value = model.TOTAL_VOLUME;
                parameters[5].Value = model.TOTAL_ROUGH_WEIGHT;
                parameters[6].Value = model.TOTAL_NET_WEIGH;
                parameters[7].Value = model.TOTAL_MONEY;
                parameters[8].Value = model.PRODUCTION_DATE;
                parameters[9].Value = model.STORAGE_ID;
                parameters[10].Value = model.STORAGE_AREA_ID;
                parameters[11].Value = model.PACKAGE_ID;
                parameters[12].Value = model.REMARK;
                parameters[13].Value = model.OPERATORID;
                parameters[14].Value = model.UNIT;
                parameters[15].Value = model.PRICE;
                parameters[16].Value = model.SCALE_UNIT;
                parameters[17].Value = model.GVOLUME;
                parameters[18].Value = model.PROVIDER_ID;
                parameters[19].Value = model.GOODS_TYPE_ID;
                // Runs the update with the 20 bound parameters.
                IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// Copies every line of one notice into T_RK_WARE_NOTICE_TAB_BACK and leaves the source
        /// rows in place.
        /// </summary>
        public void InsertWareNoticeTabBack(string WareNoticeID)
        {
            // INSERT ... SELECT * lists no columns, so the back table needs the same number of
            // columns in the same order as the source table.
            string strSql = "insert into T_RK_WARE_NOTICE_TAB_BACK select * from T_RK_WARE_NOTICE_TAB where WAREHOUSING_ID =:WAREHOUSING_ID";

            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":WAREHOUSING_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
                                        };
            parameters[0].Value = WareNoticeID;
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Counts box codes of one notice that are still at STS='0'. The result is a single row
        /// with column a; for example, with 10 boxes of which 4 were set by UpBoxCodeSts, a is 6.
        /// </summary>
        public DataTable GetWareNoticeCt(string wareID)
        {
            string strSql = " select count(*) a from   T_RK_BOXCODE where STS='0' \r\n" +
                                "                                and WAREHOUSING_ID = '" + SafeValue(wareID) + "'";
            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// Deletes one line when GOODS_ID is set, or every line of the notice when GOODS_ID is null
        /// or empty.
        /// </summary>
        public void DeleteWareNoticeTab(WMS.Model.RK.WareNoticeTabModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_RK_WARE_NOTICE_TAB ");
            strSql.AppendLine(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                // The GOODS_ID condition is added only when a goods id is given.
                strSql.AppendLine("and GOODS_ID=:GOODS_ID ");
            }
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {					
					new Oracle.ManagedDataAccess.Client.OracleParameter(":WAREHOUSING_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),										
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};

            parameters[0].Value = model.WAREHOUSING_ID;
            parameters[1].Value = model.GOODS_ID;
            // When the GOODS_ID condition is left out, Take(1) passes only the WAREHOUSING_ID
            // parameter, so the number of parameters matches the placeholders in the text.
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), string.IsNullOrEmpty(model.GOODS_ID) ? parameters.Take(1).ToArray() : parameters);
        }
        /// <summary>
        /// Takes one notice id and returns all of its lines with every column of the table.
        /// </summary>
        public DataTable GetWareNoticeTabByList(string strListID)
        {
            string sql = "select* from T_RK_WARE_NOTICE_TAB t where t.warehousing_id = '"+ SafeValue(strListID)+ "'";
            

            return IData.SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// Returns a single row whose column a counts the box codes carrying this barcode; 0 means
        /// the barcode has not been stored yet.
        /// </summary>
        public DataTable GetPrintBoxData(string barcode)
        {
            string strSql = " select count(*) a from T_RK_BOXCODE where BARCODE='"+ SafeValue(barcode) +"'";
            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// Stores one box code for a notice line. STS is not in the column list, so its starting
        /// value comes from the table.
        /// </summary>
        public void AddPrintBoxData(Model.RK.BoxCodeModel data)
        {
            // BOXNUM is formatted with ToString and quoted like the string fields; each other
            // value goes through SafeValue.
            string strSql = " insert into T_RK_BOXCODE(WAREHOUSING_ID,GOODS_ID,BARCODE,BOXNUM,GOODS_MEASURE_ID,UNIT,OperatorID)" +
                            "values('" + SafeValue(data.WAREHOUSING_ID) + "','" + SafeValue(data.GOODS_ID) + "','" + SafeValue(data.BARCODE) + "','" + data.BOXNUM.ToString() + "','" + SafeValue(data.GOODS_MEASURE_ID) + "','" + SafeValue(data.UNIT)+ "','" + SafeValue(data.OperatorID)+ "')";
           IData.SystemDataObject.Instance.ExecuteSql(strSql);
        }
        /// <summary>
        /// Removes every box code of one notice line, whatever its STS.
        /// </summary>
        public void DelPrintBoxData(string warId, string goodsId)
        {
            string strSql = " delete T_RK_BOXCODE where WAREHOUSING_ID='" + SafeValue(warId) + "' and GOODS_ID='"+ SafeValue(goodsId) + "'";
            IData.SystemDataObject.Instance.ExecuteSql(strSql);
        }
        /// <summary>
        /// Returns all box-code rows of one notice line. The single-barcode overload above returns
        /// only a count.
        /// </summary>
        public DataTable GetPrintBoxData(string orderId, string gooidsId)
        {
            // The second fragment starts directly after the closing quote, so the text reads
            // ...'and GOODS_ID = ...
            string strSql = "select * from [dbo].[T_RK_BOXCODE] where WAREHOUSING_ID='"+SafeValue(orderId)+"'" +
                                "and GOODS_ID = '"+SafeValue(gooidsId)+"'";

            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// Sets one barcode of a notice to STS='1', which removes it from the count returned by
        /// GetWareNoticeCt.
        /// </summary>
        public void UpBoxCodeSts(string orderId, string barcode)
        {
            string strSql = "  update T_RK_BOXCODE set STS='1' where WAREHOUSING_ID='" + SafeValue(orderId) + "' and BARCODE='" + SafeValue(barcode) + "' ";
            IData.SystemDataObject.Instance.ExecuteSql(strSql);
        }
    }
}
