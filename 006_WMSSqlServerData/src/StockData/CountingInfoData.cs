/*
 * Reads and writes rows of T_STOCK_COUNTING_INFO, where each row holds a goods item's book
 * quantity and counted quantity at one storage seat within a count. Each method builds Oracle SQL
 * text with colon-prefixed placeholders and hands it to the shared SystemDataObject.Instance, and
 * the class keeps no state between calls. Update and both Delete overloads pick rows by the three
 * columns COUNT_ID, GOODS_ID and STO_SEAT together. GetList adds goods and storage-area names
 * through joins and narrows the rows to one count when a count id is given.
 */
using System;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IStock;
using WMS.Model.Stock;
using System.Data;

namespace WMS.SqlServerData.StockData
{
	/// <summary>
	/// 库存盘点单详情数据访问层
	/// </summary>
	public class CountingInfoData : ICountingInfo
	{
		/// <summary>
        /// 插入
		/// </summary>
        public void Add(CountingInfoModel model)
		{
            // The column list and the value placeholders name the same eight columns in the same
            // order, and the parameter array below follows that order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STOCK_COUNTING_INFO(");
            strSql.Append("COUNT_ID,GOODS_ID,STO_AREA,STO_SEAT,BOOK_NUM,STO_NUM,STATUS,DIFF_NUM)");
            strSql.Append(" values (");
            strSql.Append(":COUNT_ID,:GOODS_ID,:STO_AREA,:STO_SEAT,:BOOK_NUM,:STO_NUM,:STATUS,:DIFF_NUM)");
            OracleParameter[] parameters = {
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2), 
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2), 
					new OracleParameter(":STO_AREA", OracleDbType.Varchar2), 
					new OracleParameter(":STO_SEAT", OracleDbType.Varchar2),
					new OracleParameter(":BOOK_NUM", OracleDbType.Decimal), 
					new OracleParameter(":STO_NUM", OracleDbType.Decimal), 
					new OracleParameter(":STATUS", OracleDbType.Varchar2), 
					new OracleParameter(":DIFF_NUM", OracleDbType.Decimal)};
            // Values are set by index, so index i must stay paired with the i-th parameter
            // declared above. DIFF_NUM is stored as the model supplies it and is not worked out
            // from BOOK_NUM and STO_NUM here.
            parameters[0].Value = model.COUNT_ID;
            parameters[1].Value = model.GOODS_ID;
            parameters[2].Value = model.STO_AREA;
            parameters[3].Value = model.STO_SEAT;
            parameters[4].Value = model.BOOK_NUM;
            parameters[5].Value = model.STO_NUM;
            parameters[6].Value = model.STATUS;
            parameters[7].Value = model.DIFF_NUM;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
        /// 更新一条数据
		/// </summary>
        public void Update(CountingInfoModel model)
		{
            // Only STO_AREA, BOOK_NUM, STO_NUM, STATUS and DIFF_NUM change. COUNT_ID, GOODS_ID and
            // STO_SEAT serve only as the key and are never rewritten.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_COUNTING_INFO set ");
            strSql.Append("STO_AREA=:STO_AREA,");
            strSql.Append("BOOK_NUM=:BOOK_NUM,");
            strSql.Append("STO_NUM=:STO_NUM,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("DIFF_NUM=:DIFF_NUM");
            strSql.Append(" where COUNT_ID=:COUNT_ID and GOODS_ID=:GOODS_ID and STO_SEAT=:STO_SEAT");
            // Parameters follow the order of the placeholders in the text: the SET columns come
            // first, then the three WHERE keys.
            OracleParameter[] parameters = {
					new OracleParameter(":STO_AREA", OracleDbType.Varchar2), 
					new OracleParameter(":BOOK_NUM", OracleDbType.Decimal), 
					new OracleParameter(":STO_NUM", OracleDbType.Decimal), 
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":DIFF_NUM", OracleDbType.Decimal), 
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2), 
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2), 
					new OracleParameter(":STO_SEAT", OracleDbType.Varchar2)};
            parameters[0].Value = model.STO_AREA;
            parameters[1].Value = model.BOOK_NUM;
            parameters[2].Value = model.STO_NUM;
            parameters[3].Value = model.STATUS;
            parameters[4].Value = model.DIFF_NUM;
            parameters[5].Value = model.COUNT_ID;
            parameters[6].Value = model.GOODS_ID;
            parameters[7].Value = model.STO_SEAT;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(string COUNT_ID,string GOODS_ID,string STO_SEAT)
		{
			
			// Removes the rows whose COUNT_ID, GOODS_ID and STO_SEAT all match the three
			// arguments.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_STOCK_COUNTING_INFO ");
			strSql.Append(" where COUNT_ID=:COUNT_ID and GOODS_ID=:GOODS_ID and STO_SEAT =:STO_SEAT");
			OracleParameter[] parameters = {
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2),
                    new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    new OracleParameter(":STO_SEAT", OracleDbType.Varchar2)};
			parameters[0].Value = COUNT_ID;
			parameters[1].Value = GOODS_ID;
            parameters[2].Value = STO_SEAT;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(CountingInfoModel model)
		{
			
			// Same statement as the string overload. Only the model's three key fields are read,
			// and the rest of the model is ignored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_STOCK_COUNTING_INFO ");
			strSql.Append(" where COUNT_ID=:COUNT_ID and GOODS_ID=:GOODS_ID and STO_SEAT =:STO_SEAT");
			OracleParameter[] parameters = {
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2),
                    new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    new OracleParameter(":STO_SEAT", OracleDbType.Varchar2)};
			parameters[0].Value = model.COUNT_ID;
            parameters[1].Value = model.GOODS_ID;
            parameters[2].Value = model.STO_SEAT;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(CountingInfoModel model)
		{
			// The LEFT JOINs keep counting rows whose goods or area has no match in the lookup
			// tables. GOODS_NAME or STO_AREA_NAME then comes back empty for such rows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select t.COUNT_ID,");
            strSql.Append("t.GOODS_ID,");
            strSql.Append("a.GOODS_NAME GOODS_NAME,");
            strSql.Append("t.STO_AREA,");
            strSql.Append("b.STORAGE_AREA_NAME STO_AREA_NAME,");
            strSql.Append("t.STO_SEAT,");
            strSql.Append("t.BOOK_NUM,");
            strSql.Append("t.STO_NUM,");
            strSql.Append("t.STATUS,");
            strSql.Append("t.DIFF_NUM ");
            strSql.Append(" FROM T_STOCK_COUNTING_INFO t");
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOODS_ID");
            strSql.Append(" LEFT JOIN T_BASE_STORAGE_AREA b on t.STO_AREA = b.STORAGE_AREA_ID");
            // "1=1" lets each optional filter be added as " and ..." without checking whether it
            // is the first condition.
            strSql.Append(" where 1=1 ");

            // A null or empty COUNT_ID adds no filter, so rows from every count are returned.
            if (!string.IsNullOrEmpty(model.COUNT_ID))
            {
                // The id goes into the text as a literal, not as a bound parameter. Each single
                // quote is doubled, so O'B becomes 'O''B'.
                strSql.Append(" and t.COUNT_ID='" + model.COUNT_ID.Replace("'", "''") + "'");
            }

            // STATUS is sorted descending. Rows that share a status have no set order.
            strSql.Append(" order by t.STATUS desc");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}
	}
}
