/*
 * Reads and writes rows of T_MI_PACKSTOCK through SystemDataObject.Instance, using Oracle bind
 * parameters written with a leading colon. Add inserts all eleven columns. Update and Delete find
 * rows by the four columns ORDERS_ID, GOOD_ID, LOCATION_ID and PUT_ID together, so those four act
 * as the key for changes. GetList adds goods, storage and area names and filters by substring.
 * GetWeight sums GOOD_WEIGHT for one express number. The methods share no state, and each builds
 * and runs its own statement.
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
    /// 数据访问类:MIPackStock
    /// </summary>
    public class MIPackStockData : IMIPackStock
    {
        #region BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIPackStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_MI_PACKSTOCK(");
            strSql.Append("ORDERS_ID,EXPRESSNO,GOOD_ID,STORAGE_ID,AREA_ID,LOCATION_ID,GOOD_NUM,PACK_NUM,PACK_DATE,GOOD_WEIGHT,PUT_ID)");
            strSql.Append(" values (");
            strSql.Append(":ORDERS_ID,:EXPRESSNO,:GOOD_ID,:STORAGE_ID,:AREA_ID,:LOCATION_ID,:GOOD_NUM,:PACK_NUM,:PACK_DATE,:GOOD_WEIGHT,:PUT_ID)");
            

            // The index assignments below depend on this array order, so a new column must be
            // added to the column list, the values list, this array and the assignments together.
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
					new OracleParameter(":PUT_ID", OracleDbType.Varchar2)};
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
			parameters[10].Value = model.PUT_ID;			
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void Update(MIPackStockModel model)
		{
			// The four key columns are not in the SET list and cannot be changed here; to move a
			// row to another location or put, delete it and add it again.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update T_MI_PACKSTOCK set ");
			strSql.Append("EXPRESSNO=:EXPRESSNO,");
			strSql.Append("STORAGE_ID=:STORAGE_ID,");
			strSql.Append("AREA_ID=:AREA_ID,");
			strSql.Append("GOOD_NUM=:GOOD_NUM,");
			strSql.Append("PACK_NUM=:PACK_NUM,");
			strSql.Append("PACK_DATE=:PACK_DATE,");
			strSql.Append("GOOD_WEIGHT=:GOOD_WEIGHT");

			strSql.Append(" where ORDERS_ID=:ORDERS_ID and GOOD_ID=:GOOD_ID and LOCATION_ID=:LOCATION_ID and PUT_ID=:PUT_ID");

            // The SET parameters come before the WHERE parameters, the same order their
            // placeholders appear in the statement.
            OracleParameter[] parameters = {
					new OracleParameter(":EXPRESSNO", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_NUM", OracleDbType.Decimal),
					new OracleParameter(":PACK_NUM", OracleDbType.Decimal),
					new OracleParameter(":PACK_DATE", OracleDbType.Date),
					new OracleParameter(":GOOD_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":ORDERS_ID", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_ID", OracleDbType.Varchar2),
					new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2),
					new OracleParameter(":PUT_ID", OracleDbType.Varchar2)};
			parameters[0].Value = model.EXPRESSNO;
			parameters[1].Value = model.STORAGE_ID;
			parameters[2].Value = model.AREA_ID;
			parameters[3].Value = model.GOOD_NUM;
			parameters[4].Value = model.PACK_NUM;
			parameters[5].Value = model.PACK_DATE;
			parameters[6].Value = model.GOOD_WEIGHT;
			parameters[7].Value = model.ORDERS_ID;
			parameters[8].Value = model.GOOD_ID;
			parameters[9].Value = model.LOCATION_ID;
			parameters[10].Value = model.PUT_ID;

			// Nothing here checks how many rows matched, so a model whose key matches no row gives
			// no sign of it in this method.
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(MIPackStockModel model)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_MI_PACKSTOCK ");

			// Every row that shares all four key values is removed, not just one.
			strSql.Append(" where ORDERS_ID=:ORDERS_ID and GOOD_ID=:GOOD_ID and LOCATION_ID=:LOCATION_ID and PUT_ID=:PUT_ID");
			OracleParameter[] parameters = {
					new OracleParameter(":ORDERS_ID", OracleDbType.Varchar2),
					new OracleParameter(":GOOD_ID", OracleDbType.Varchar2),
					new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2),
					new OracleParameter(":PUT_ID", OracleDbType.Varchar2)};
			parameters[0].Value = model.ORDERS_ID;
			parameters[1].Value = model.GOOD_ID;
			parameters[2].Value = model.LOCATION_ID;
			parameters[3].Value = model.PUT_ID;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(MIPackStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("t.ORDERS_ID,");
            strSql.Append("t.EXPRESSNO,");
            strSql.Append("t.GOOD_ID,");
            // LEFT JOINs keep pack rows whose goods, storage or area has no match, and GOODS_NAME,
            // STORAGE_NAME or AREA_NAME is then null; these aliases become the DataTable column
            // names.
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
            strSql.Append("t.PUT_ID");
            strSql.Append(" FROM T_MI_PACKSTOCK t");
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOOD_ID");
            strSql.Append(" LEFT JOIN T_BASE_STORAGEINFO e ON e.STORAGE_ID = t.STORAGE_ID");
            strSql.Append(" LEFT JOIN T_BASE_STORAGE_AREA f ON f.STORAGE_AREA_ID = t.AREA_ID");
            // "1 = 1" lets each optional filter start with " and" no matter which filters are
            // present.
            strSql.Append(" where 1 = 1 ");
            if (!string.IsNullOrEmpty(model.ORDERS_ID))
            {
                // The text is put straight into the SQL instead of being bound, so single quotes
                // are doubled (O'B becomes O''B) to keep the literal closed. The % on both sides
                // matches any order ID that contains the text, so "12" matches "A123"; a % or _
                // typed by the user also acts as a wildcard.
                strSql.AppendLine(" and t.ORDERS_ID like '%" + model.ORDERS_ID.Replace("'", "''") + "%' ");
            }
            if (!string.IsNullOrEmpty(model.EXPRESSNO))
            {
                strSql.AppendLine(" and t.EXPRESSNO like '%" + model.EXPRESSNO.Replace("'", "''") + "%' ");
            }
            // If both filters are empty, every row is returned.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获取包装出货单的毛重
        /// </summary>
        public string GetWeight(string EXPRESSNO)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(GOOD_WEIGHT) FROM T_MI_PACKSTOCK ");
            // A null or empty EXPRESSNO adds no WHERE clause, so the sum covers the whole table.
            if(!string.IsNullOrEmpty(EXPRESSNO))
            {
                strSql.Append(" where EXPRESSNO='"+EXPRESSNO.Replace("'", "''")+"'");
            }
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            // A SUM with no GROUP BY returns one row even when nothing matches. Its value is then
            // NULL, which the DataTable holds as DBNull, and ToString turns that into "", the same
            // as the else branch.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else 
            {
                return "";
            }
        }
        #endregion
	}
}
