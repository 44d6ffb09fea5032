/*
 * Stores, changes, deletes and lists rows of T_MI_PACKSTOCK_BACK for an MIPackStockBackModel. Each
 * method builds its SQL text and sends it through SystemDataObject.Instance. Writes pass values as
 * Oracle bind parameters; the list query puts its filter values into the SQL text itself. LOG_ID
 * is the key that Update and Delete match on. GetSerialNum reads the next number from an Oracle
 * sequence. The class keeps no state between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Data; 
using WMS.IData.IStock;
using WMS.IData;
using WMS.Model.Stock; 
using WMS.DBUtility;
using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.StockData
{
    /// <summary>
    /// 数据访问类:MIPackStockBack
    /// </summary>
    public class MIPackStockBackData : IMIPackStockBack
	{
		/// <summary>
		/// The constructor sets nothing, so instances can be created freely and share nothing.
		/// </summary>
		public MIPackStockBackData()
		{}

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIPackStockBackModel model)
        {
            // The column list and the placeholder list must stay in the same order and have the
            // same count: sixteen each.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_MI_PACKSTOCK_BACK(");
            strSql.Append("ORDERS_ID,EXPRESSNO,GOOD_ID,STORAGE_ID,AREA_ID,LOCATION_ID,GOOD_NUM,PACK_NUM,PACK_DATE,GOOD_WEIGHT,ORI_NUM,CHANGE_NUM,OPERATE_DATE,OPERATE_MAN,LOG_ID,PUT_ID)");
            strSql.Append(" values (");
            strSql.Append(":ORDERS_ID,:EXPRESSNO,:GOOD_ID,:STORAGE_ID,:AREA_ID,:LOCATION_ID,:GOOD_NUM,:PACK_NUM,:PACK_DATE,:GOOD_WEIGHT,:ORI_NUM,:CHANGE_NUM,:OPERATE_DATE,:OPERATE_MAN,:LOG_ID,:PUT_ID)");
            

            // The array follows the placeholder order, and the assignments below fill it by index.
            // Inserting or moving a parameter means renumbering every later assignment.
            OracleParameter[] parameters = {
					new OracleParameter(":ORDERS_ID", OracleDbType.Varchar2),
					new OracleParameter(":EXPRESSNO", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_ID", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_NUM", OracleDbType.Decimal),
					new OracleParameter(":PACK_NUM", OracleDbType.Decimal),
					new OracleParameter(":PACK_DATE", OracleDbType.Date),
					new OracleParameter(":GOOD_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":ORI_NUM", OracleDbType.Decimal),
					new OracleParameter(":CHANGE_NUM", OracleDbType.Decimal),
					new OracleParameter(":OPERATE_DATE", OracleDbType.Date),
					new OracleParameter(":OPERATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":LOG_ID", OracleDbType.Varchar2),
					new OracleParameter(":PUT_ID", OracleDbType.Varchar2)};
			// Each index matches the parameter created at the same position above. For example,
			// index 6 is GOOD_NUM, a Decimal.
			parameters[0].Value = model.ORDERS_ID;
			parameters[1].Value = model.EXPRESSNO;
			parameters[2].Value = model.GOOD_ID;
			parameters[3].Value = model.STORAGE_ID;
			parameters[4].Value = model.AREA_ID;
			parameters[5].Value = model.LOCATION_ID;
			parameters[6].Value = model.GOOD_NUM;
			parameters[7].Value = model.PACK_NUM;
			parameters[8].Value = model.PACK_DATE;
			parameters[9].Value = model.GOOD_WEIGHT;
			parameters[10].Value = model.ORI_NUM;
			parameters[11].Value = model.CHANGE_NUM;
			parameters[12].Value = model.OPERATE_DATE;
			parameters[13].Value = model.OPERATE_MAN;
			parameters[14].Value = model.LOG_ID;
			parameters[15].Value = model.PUT_ID;
			
			// Nothing is returned and the affected row count is not read here.
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(MIPackStockBackModel model)
		{
			// Every column except LOG_ID is overwritten with the model's values. LOG_ID is used
			// only to choose the row, so the caller must supply a full model, not just the changed
			// fields.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update T_MI_PACKSTOCK_BACK set ");
			strSql.Append("ORDERS_ID=:ORDERS_ID,");
			strSql.Append("EXPRESSNO=:EXPRESSNO,");
			strSql.Append("GOOD_ID=:GOOD_ID,");
			strSql.Append("STORAGE_ID=:STORAGE_ID,");
			strSql.Append("AREA_ID=:AREA_ID,");
			strSql.Append("LOCATION_ID=:LOCATION_ID,");
			strSql.Append("GOOD_NUM=:GOOD_NUM,");
			strSql.Append("PACK_NUM=:PACK_NUM,");
			strSql.Append("PACK_DATE=:PACK_DATE,");
			strSql.Append("GOOD_WEIGHT=:GOOD_WEIGHT,");
			strSql.Append("ORI_NUM=:ORI_NUM,");
			strSql.Append("CHANGE_NUM=:CHANGE_NUM,");
			strSql.Append("OPERATE_DATE=:OPERATE_DATE,");
			// This order differs from Add: PUT_ID comes before OPERATE_MAN here, and the parameter
			// array below follows it.
			strSql.Append("PUT_ID=:PUT_ID,");
			strSql.Append("OPERATE_MAN=:OPERATE_MAN");
			strSql.Append(" where LOG_ID=:LOG_ID ");

			// LOG_ID is placed last to match its place in the where clause. PUT_ID and OPERATE_MAN
			// sit at indices 13 and 14.
			OracleParameter[] parameters = {
					new OracleParameter(":ORDERS_ID", OracleDbType.Varchar2),
					new OracleParameter(":EXPRESSNO", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_ID", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_NUM", OracleDbType.Decimal),
					new OracleParameter(":PACK_NUM", OracleDbType.Decimal),
					new OracleParameter(":PACK_DATE", OracleDbType.Date),
					new OracleParameter(":GOOD_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":ORI_NUM", OracleDbType.Decimal),
					new OracleParameter(":CHANGE_NUM", OracleDbType.Decimal),
					new OracleParameter(":OPERATE_DATE", OracleDbType.Date),
					new OracleParameter(":PUT_ID", OracleDbType.Varchar2),
					new OracleParameter(":OPERATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":LOG_ID", OracleDbType.Varchar2)};
			parameters[0].Value = model.ORDERS_ID;
			parameters[1].Value = model.EXPRESSNO;
			parameters[2].Value = model.GOOD_ID;
			parameters[3].Value = model.STORAGE_ID;
			parameters[4].Value = model.AREA_ID;
			parameters[5].Value = model.LOCATION_ID;
			parameters[6].Value = model.GOOD_NUM;
			parameters[7].Value = model.PACK_NUM;
			parameters[8].Value = model.PACK_DATE;
			parameters[9].Value = model.GOOD_WEIGHT;
			parameters[10].Value = model.ORI_NUM;
			parameters[11].Value = model.CHANGE_NUM;
			parameters[12].Value = model.OPERATE_DATE;
			parameters[13].Value = model.PUT_ID;
			parameters[14].Value = model.OPERATE_MAN;
			parameters[15].Value = model.LOG_ID;

			// The result of ExecuteSql is not checked, so this method does not itself report a
			// LOG_ID that matches no row.
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(MIPackStockBackModel model)
		{
			
			// Only model.LOG_ID is read; the other fields of the model play no part in the delete.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_MI_PACKSTOCK_BACK ");
			strSql.Append(" where LOG_ID=:LOG_ID ");
			OracleParameter[] parameters = {
					new OracleParameter(":LOG_ID", OracleDbType.Varchar2)			};
			parameters[0].Value = model.LOG_ID;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(MIPackStockBackModel model)
        {
            // Rows of the back table are returned with display names added from lookup tables. The
            // aliases GOODS_NAME, STORAGE_NAME, AREA_NAME and OPERATE_MAN_NAME become DataTable
            // column names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("t.ORDERS_ID,");
            strSql.Append("t.EXPRESSNO,");
            strSql.Append("t.GOOD_ID,");
            strSql.Append("a.GOODS_NAME GOODS_NAME,");
            strSql.Append("t.STORAGE_ID,");
            strSql.Append("e.STORAGE_NAME STORAGE_NAME,");
            strSql.Append("t.AREA_ID,");
            strSql.Append("f.STORAGE_AREA_NAME AREA_NAME,");
            strSql.Append("t.LOCATION_ID,");
            strSql.Append("t.GOOD_NUM,");
            strSql.Append("t.PACK_NUM,");
            strSql.Append("t.PACK_DATE,");
            strSql.Append("t.GOOD_WEIGHT,");
            strSql.Append("t.ORI_NUM,");
            strSql.Append("t.CHANGE_NUM,");
            strSql.Append("t.OPERATE_DATE,");
            strSql.Append("t.OPERATE_MAN,");
            strSql.Append("b.NAME OPERATE_MAN_NAME,");
            strSql.Append("t.PUT_ID,");
            strSql.Append("t.LOG_ID ");
            strSql.Append(" FROM T_MI_PACKSTOCK_BACK t");
            // LEFT JOIN keeps a row even when its goods, user, storage or area has no match; the
            // joined name column is then null.
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOOD_ID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON b.USER_ID = t.OPERATE_MAN");
            strSql.Append(" LEFT JOIN T_BASE_STORAGEINFO e ON e.STORAGE_ID = t.STORAGE_ID");
            strSql.Append(" LEFT JOIN T_BASE_STORAGE_AREA f ON f.STORAGE_AREA_ID = t.AREA_ID");
            // The always-true condition lets each optional filter start with " and" no matter
            // which filters are present.
            strSql.Append(" where 1 = 1 ");
            // A null or empty filter is skipped, so a model with no filters returns every row.
            if (!string.IsNullOrEmpty(model.ORDERS_ID))
            {
                // The value is written into the SQL as a literal with single quotes doubled, for a
                // substring match. For example, O'12 becomes like '%O''12%'.
                strSql.AppendLine(" and t.ORDERS_ID like '%" + model.ORDERS_ID.Replace("'", "''") + "%' ");
            }
            if (!string.IsNullOrEmpty(model.EXPRESSNO))
            {
                strSql.AppendLine(" and t.EXPRESSNO like '%" + model.EXPRESSNO.Replace("'", "''") + "%' ");
            }
            // Unlike the two fields above, LOG_ID is matched exactly, not as a substring.
            if (!string.IsNullOrEmpty(model.LOG_ID))
            {
                strSql.AppendLine(" and t.LOG_ID = '" + model.LOG_ID.Replace("'", "''") + "' ");
            }
            // No parameters are passed because the filter values are already in the text.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获取单据编号的流水单号
        /// </summary>
        public string GetSerialNum()
        {
            StringBuilder strSql = new StringBuilder();
            // Each call advances the sequence, so a number that is fetched but never stored is
            // still used up.
            strSql.Append("select seq_mi_packback_log_id.NEXTVAL from dual ");
            DataSet ds = SystemDataObject.Instance.GetDataSet(strSql.ToString());
            // The value in the first column of the first row is returned as text.
            return ds.Tables[0].Rows[0][0].ToString();
        }
    
        #endregion  BasicMethod
    }
}
