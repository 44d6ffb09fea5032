/*
 * Reads and writes rows of the T_MI_STOCK_BACK table through the shared SystemDataObject.Instance,
 * which runs every statement. The insert writes the model's values straight into the SQL text,
 * passing each one through Esc first. Update and delete send values as bound parameters and find
 * the row by ID. GetList joins lookup tables for display names and adds a filter for each
 * non-empty field of the model. GetSerialNum draws the next number from a database sequence.
 */
using System;
using System.Data;   //DataSet
using System.Text;

using WMS.Model.Stock;

namespace WMS.SqlServerData.StockData
{
    /// <summary>
    /// 数据访问类：MIStockBackData
    /// </summary>
    public class MIStockBackData : IData.IStock.IMIStockBack
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Esc(object value)
        {
            // A null value becomes an empty literal. Any other value is turned into a string and
            // each single quote is doubled, so the value stays inside its quoted literal: for
            // example, a'b becomes a''b.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        public void AddBMiStockack(WMS.Model.Stock.MIStockBackModel model)
        {
            // The column list and the values list are matched by position. Both hold 26 entries,
            // so adding or moving a column means changing both lists in the same place. ID,
            // OPERATOR_DATE and VERSION are not written here, so they get whatever the table
            // supplies.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_MI_STOCK_BACK(");
            strSql.Append("STOCK_ID,PUTIN_ID,OUT_ID,STORAGE_ID,AREA_ID,LOCATION_ID,");
            strSql.Append(" GOODS_TYPEID,GOODS_ID,GOODS_NUM,OPERATOR_MAN,OPERATOR_TYPE,REMARK,");
            strSql.Append("  ORI_NUM,CHANGE_NUM,PRODUCTION_DATE,CUSTOMER_ID,ProDucLotId,PICKINGID,BARCODE,GOODS_NAME,Whseloc,HIGH,wgh,WARE_DATE,ctl,GOODS_NUM_SJ)");
            strSql.Append(" values (");
            strSql.Append("'" + Esc(model.STOCK_ID) + "','" + Esc(model.PUTIN_ID) + "','" + Esc(model.OUT_ID) + "','" + Esc(model.STORAGE_ID) + "','" + Esc(model.AREA_ID) + "','" + Esc(model.LOCATION_ID) + "',");
            strSql.Append("'" + Esc(model.GOODS_TYPEID) + "','" + Esc(model.GOODS_ID) + "','" + Esc(model.GOODS_NUM.ToString()) + "','" + Esc(model.OPERATOR_MAN) + "','" + Esc(model.OPERATOR_TYPE) + "','" + Esc(model.REMARK) + "',");
            // Each date is formatted as a 24-hour text and parsed back with to_date using the
            // matching mask. For example, 2:05 PM becomes 14:05:00 and reads back as HH24 14, so
            // keep the two patterns in step.
            strSql.Append("'" + Esc(model.ORI_NUM.ToString()) + "','" + Esc(model.CHANGE_NUM.ToString()) + "',to_date('" + Esc(model.PRODUCTION_DATE.ToString("yyyy-MM-dd HH:mm:ss")) + "','YYYY-MM-DD HH24:MI:SS'),'" + Esc(model.Customer_Id) + "',");
            strSql.Append("'" + Esc(model.ProDucLotId) + "','" + Esc(model.PICKINGID) + "','" + Esc(model.BARCODE) + "','" + Esc(model.GOODS_NAME) + "','" + Esc(model.Whseloc) + "',");
            strSql.Append("'" + Esc(model.High) + "','" + Esc(model.WGH) + "',to_date('" + Esc(model.WARE_DATE.ToString("yyyy-MM-dd HH:mm:ss")) + "','YYYY-MM-DD HH24:MI:SS') ,'" + Esc(model.CTL) + "','" + Esc(model.GOODS_NUM_SJ.ToString()) + "')");
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(WMS.Model.Stock.MIStockBackModel model)
        {
            // Only the 17 columns listed here are changed. Columns that only the insert writes,
            // such as BARCODE, WARE_DATE or GOODS_NUM_SJ, keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_MI_STOCK_BACK set ");
            strSql.Append("STOCK_ID=:STOCK_ID,");
            strSql.Append("PUTIN_ID=:PUTIN_ID,");
            strSql.Append("OUT_ID=:OUT_ID,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("AREA_ID=:AREA_ID,");
            strSql.Append("LOCATION_ID=:LOCATION_ID,");
            strSql.Append("GOODS_TYPEID=:GOODS_TYPEID,");
            strSql.Append("GOODS_ID=:GOODS_ID,");
            strSql.Append("GOODS_NUM=:GOODS_NUM,");
            strSql.Append("OPERATOR_MAN=:OPERATOR_MAN,");
            strSql.Append("OPERATOR_DATE=:OPERATOR_DATE,");
            strSql.Append("OPERATOR_TYPE=:OPERATOR_TYPE,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("ORI_NUM=:ORI_NUM,");
            strSql.Append("CHANGE_NUM=:CHANGE_NUM,");
            strSql.Append("PRODUCTION_DATE=:PRODUCTION_DATE");
            
            strSql.Append(" where ID=:ID ");
            // The array order must match the order of the placeholders in the statement. That way
            // each value reaches its column whether the provider binds by name or by position, and
            // :ID must stay last to match the where clause.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STOCK_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PUTIN_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":OUT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":AREA_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":LOCATION_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_TYPEID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATOR_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATOR_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATOR_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CHANGE_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRODUCTION_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};
            // The index of each assignment must match the parameter created at that position
            // above. For example, index 8 is the Decimal :GOODS_NUM and index 17 is the :ID used
            // in the where clause.
            parameters[0].Value = model.STOCK_ID;
            parameters[1].Value = model.PUTIN_ID;
            parameters[2].Value = model.OUT_ID;
            parameters[3].Value = model.STORAGE_ID;
            parameters[4].Value = model.AREA_ID;
            parameters[5].Value = model.LOCATION_ID;
            parameters[6].Value = model.GOODS_TYPEID;
            parameters[7].Value = model.GOODS_ID;
            parameters[8].Value = model.GOODS_NUM;
            parameters[9].Value = model.OPERATOR_MAN;
            parameters[10].Value = model.OPERATOR_DATE;
            parameters[11].Value = model.OPERATOR_TYPE;
            parameters[12].Value = model.REMARK;
            parameters[13].Value = model.VERSION;
            parameters[14].Value = model.ORI_NUM;
            parameters[15].Value = model.CHANGE_NUM;
            parameters[16].Value = model.PRODUCTION_DATE;
            parameters[17].Value = model.ID;

            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(WMS.Model.Stock.MIStockBackModel model)
        {
            // Only model.ID is used. All other fields of the model are ignored, and an ID that
            // matches no row deletes nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_MI_STOCK_BACK ");
            strSql.Append(" where ID=:ID ");
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
			};
            parameters[0].Value = model.ID;

            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataTable GetList(WMS.Model.Stock.MIStockBackModel model)
        {
            // The join aliases are t for the stock-back row, g for goods, a for storage info and b
            // for storage area. The area name is returned as AREA_NAME.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.ID,");
            strSql.Append("t.STOCK_ID,");
            strSql.Append("t.PUTIN_ID,");
            strSql.Append("t.OUT_ID,");
            strSql.Append("t.STORAGE_ID,");
            strSql.Append("a.STORAGE_NAME,");
            strSql.Append("t.AREA_ID,");
            strSql.Append("b.STORAGE_AREA_NAME AREA_NAME,");
            strSql.Append("t.LOCATION_ID,");
            strSql.Append("t.GOODS_TYPEID,");
            strSql.Append("t.GOODS_ID,");
            // The goods name comes from the goods table, not from the GOODS_NAME value the insert
            // stores in T_MI_STOCK_BACK.
            strSql.Append("g.GOODS_NAME,");
            strSql.Append("t.GOODS_NUM,");
            strSql.Append("t.OPERATOR_MAN,");
            strSql.Append("t.OPERATOR_DATE,");
            strSql.Append("t.OPERATOR_TYPE,");
            strSql.Append("t.REMARK,");
            strSql.Append("t.VERSION,");
            strSql.Append("t.ORI_NUM,");
            strSql.Append("t.CHANGE_NUM,");
            strSql.Append("t.PRODUCTION_DATE ");
            strSql.Append(" FROM T_MI_STOCK_BACK t");
            // Left joins keep every stock-back row even when it has no matching goods, storage or
            // area. In that case the joined name columns come back as NULL.
            strSql.Append(" left join T_BASE_GOODS g on t.goods_id = g.goods_id");
            strSql.Append(" left join T_BASE_STORAGEINFO a on t.STORAGE_ID = a.STORAGE_ID");
            strSql.Append(" left join T_BASE_STORAGE_AREA b on t.AREA_ID = b.STORAGE_AREA_ID");

            // The always-true condition lets each optional filter below start with "and",
            // whichever filters are present.
            strSql.Append(" where 1=1 ");

            // A null or empty model field adds no filter. A model with every field empty returns
            // all rows.
            if (!string.IsNullOrEmpty(model.ID))
            {
                strSql.Append(" and t.ID = '" + Esc(model.ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.STOCK_ID))
            {
                // This is a substring match. For example, a STOCK_ID of 12 matches stored values
                // 12, A123 and 512X.
                strSql.AppendLine(" and STOCK_ID like '%" + Esc(model.STOCK_ID) + "%' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and t.STORAGE_ID = '" + Esc(model.STORAGE_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and AREA_ID = '" + Esc(model.AREA_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and LOCATION_ID = '" + Esc(model.LOCATION_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and t.GOODS_ID = '" + Esc(model.GOODS_ID) + "'");
            }
            // AppendLine only adds line breaks between clauses, and SQL treats those as
            // whitespace.
            return IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得流水号
        /// </summary>
        public string GetSerialNum()
        {
            StringBuilder strSql = new StringBuilder();
            // Each call moves the sequence forward, so a number that is fetched but never used is
            // not handed out again.
            strSql.Append("select NEXT VALUE FOR seq_mi_stock_back");
            DataSet ds = WMS.IData.SystemDataObject.Instance.GetDataSet(strSql.ToString());
            // The result is the first column of the first row of the first table, returned as
            // text. If the result set has no rows, indexing Rows[0] throws.
            return ds.Tables[0].Rows[0][0].ToString();
        }

    }
}
