/*
 * Reads and writes stock counting sheets in the Oracle table T_STOCK_COUNTING, sending every
 * statement through the shared SystemDataObject.Instance executor. Add and Update bind all sixteen
 * columns from a CountingModel. UpdateImport changes only the status, and both Delete overloads
 * remove a row by COUNT_ID. GetList builds a filtered select that joins user and storage names
 * onto each sheet, and GetSerialNum draws the next value of an Oracle sequence. The class keeps no
 * state of its own, so each method builds its SQL and parameters fresh on every call.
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
	/// 库存盘点单数据访问层
	/// </summary>
	public class CountingData : ICounting
	{
		/// <summary>
        /// 插入
		/// </summary>
        public void Add(CountingModel model)
		{
            // Builds a single-row insert in which the column list, the placeholder list and the
            // parameter array all follow the same sixteen-entry order, so a new column must go at
            // the same position in all three.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STOCK_COUNTING(");
            strSql.Append("COUNT_ID,COUNT_DATE,COUNT_MAN,CONFIRM_MAN,CONFIRM_DATE,PLAN_MAN,PLAN_DATE,REVIEW_MAN,REVIEW_DATE,STO_ID,COUNT_TYPE,REMARK,COUNT_BACK,COUNT_STATUS,CREATE_TYPE,ori_id)");
            strSql.Append(" values (");
            strSql.Append(":COUNT_ID,:COUNT_DATE,:COUNT_MAN,:CONFIRM_MAN,:CONFIRM_DATE,:PLAN_MAN,:PLAN_DATE,:REVIEW_MAN,:REVIEW_DATE,:STO_ID,:COUNT_TYPE,:REMARK,:COUNT_BACK,:COUNT_STATUS,:CREATE_TYPE,:ori_id)");
            // Each parameter carries an explicit Oracle type: Date for the four date columns and
            // Varchar2 for the rest. Values are therefore passed as typed binds rather than
            // formatted into the SQL text.
            OracleParameter[] parameters = {
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2), 
					new OracleParameter(":COUNT_DATE", OracleDbType.Date), 
					new OracleParameter(":COUNT_MAN", OracleDbType.Varchar2), 
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date), 
					new OracleParameter(":PLAN_MAN", OracleDbType.Varchar2), 
					new OracleParameter(":PLAN_DATE", OracleDbType.Date), 
					new OracleParameter(":REVIEW_MAN", OracleDbType.Varchar2), 
					new OracleParameter(":REVIEW_DATE", OracleDbType.Date),
					new OracleParameter(":STO_ID", OracleDbType.Varchar2), 
					new OracleParameter(":COUNT_TYPE", OracleDbType.Varchar2), 
					new OracleParameter(":REMARK", OracleDbType.Varchar2), 
					new OracleParameter(":COUNT_BACK", OracleDbType.Varchar2),
					new OracleParameter(":COUNT_STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":CREATE_TYPE", OracleDbType.Varchar2),
                    new OracleParameter(":ori_id", OracleDbType.Varchar2)};
            // Index i fills the i-th placeholder above. ORI_ID at index 15 feeds the lowercase
            // ori_id column, which Oracle treats the same as ORI_ID because the name is unquoted.
            parameters[0].Value = model.COUNT_ID;
            parameters[1].Value = model.COUNT_DATE;
            parameters[2].Value = model.COUNT_MAN;
            parameters[3].Value = model.CONFIRM_MAN;
            parameters[4].Value = model.CONFIRM_DATE;
            parameters[5].Value = model.PLAN_MAN;
            parameters[6].Value = model.PLAN_DATE;
            parameters[7].Value = model.REVIEW_MAN;
            parameters[8].Value = model.REVIEW_DATE;
            parameters[9].Value = model.STO_ID;
            parameters[10].Value = model.COUNT_TYPE;
            parameters[11].Value = model.REMARK;
            parameters[12].Value = model.COUNT_BACK;
            parameters[13].Value = model.COUNT_STATUS;
            parameters[14].Value = model.CREATE_TYPE;
            parameters[15].Value = model.ORI_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
        /// 更新一条数据
		/// </summary>
        public void Update(CountingModel model)
		{
            // Overwrites every column except the key with the model's values. A caller that
            // changed only one field must still pass the full model, or the other columns are set
            // to whatever the model holds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_COUNTING set ");
            strSql.Append("COUNT_DATE=:COUNT_DATE,");
            strSql.Append("COUNT_MAN=:COUNT_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("PLAN_MAN=:PLAN_MAN,");
            strSql.Append("PLAN_DATE=:PLAN_DATE,");
            strSql.Append("REVIEW_MAN=:REVIEW_MAN,");
            strSql.Append("REVIEW_DATE=:REVIEW_DATE,");
            strSql.Append("STO_ID=:STO_ID,");
            strSql.Append("COUNT_TYPE=:COUNT_TYPE,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("COUNT_BACK=:COUNT_BACK,");
            strSql.Append("COUNT_STATUS=:COUNT_STATUS,");
            strSql.Append("CREATE_TYPE=:CREATE_TYPE,");
            strSql.Append("ori_id=:ori_id");
            strSql.Append(" where COUNT_ID=:COUNT_ID ");
            // Unlike Add, COUNT_ID sits last here because it belongs to the where clause, which
            // follows the set list in the SQL text.
            OracleParameter[] parameters = {
					new OracleParameter(":COUNT_DATE", OracleDbType.Date), 
					new OracleParameter(":COUNT_MAN", OracleDbType.Varchar2), 
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date), 
					new OracleParameter(":PLAN_MAN", OracleDbType.Varchar2), 
					new OracleParameter(":PLAN_DATE", OracleDbType.Date), 
					new OracleParameter(":REVIEW_MAN", OracleDbType.Varchar2), 
					new OracleParameter(":REVIEW_DATE", OracleDbType.Date),
					new OracleParameter(":STO_ID", OracleDbType.Varchar2), 
					new OracleParameter(":COUNT_TYPE", OracleDbType.Varchar2), 
					new OracleParameter(":REMARK", OracleDbType.Varchar2), 
					new OracleParameter(":COUNT_BACK", OracleDbType.Varchar2),
					new OracleParameter(":COUNT_STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":CREATE_TYPE", OracleDbType.Varchar2),
                    new OracleParameter(":ori_id", OracleDbType.Varchar2),
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.COUNT_DATE;
            parameters[1].Value = model.COUNT_MAN;
            parameters[2].Value = model.CONFIRM_MAN;
            parameters[3].Value = model.CONFIRM_DATE;
            parameters[4].Value = model.PLAN_MAN;
            parameters[5].Value = model.PLAN_DATE;
            parameters[6].Value = model.REVIEW_MAN;
            parameters[7].Value = model.REVIEW_DATE;
            parameters[8].Value = model.STO_ID;
            parameters[9].Value = model.COUNT_TYPE;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.COUNT_BACK;
            parameters[12].Value = model.COUNT_STATUS;
            parameters[13].Value = model.CREATE_TYPE;
            parameters[14].Value = model.ORI_ID;
            // The key is used only to find the row, so this method cannot change a sheet's
            // COUNT_ID.
            parameters[15].Value = model.COUNT_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public void UpdateImport(string id, string status)
		{
            // Changes COUNT_STATUS alone and leaves every other column as stored, so it suits
            // callers that hold just an id and a new status.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_COUNTING set ");
            strSql.Append("COUNT_STATUS=:COUNT_STATUS");
            strSql.Append(" where COUNT_ID=:COUNT_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":COUNT_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2)};
            parameters[0].Value = status;
            parameters[1].Value = id;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string COUNT_ID)
		{
			
			// Removes the T_STOCK_COUNTING row whose id matches exactly; no other table is touched
			// by this statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_STOCK_COUNTING ");
			strSql.Append(" where COUNT_ID=:COUNT_ID ");
			OracleParameter[] parameters = {
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2)			};
			parameters[0].Value = COUNT_ID;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(CountingModel model)
		{
			
			// Runs the same statement as the string overload and reads only model.COUNT_ID, so the
			// rest of the model may be empty.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_STOCK_COUNTING ");
			strSql.Append(" where COUNT_ID=:COUNT_ID ");
			OracleParameter[] parameters = {
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2)			};
			parameters[0].Value = model.COUNT_ID;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(CountingModel model)
		{
			// The left joins keep sheets whose user or storage ids have no match, and the joined
			// NAME and STORAGE_NAME columns then come back null. Four separate aliases of
			// T_BASE_USERINFO let one query resolve the count, confirm, plan and review people
			// independently.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select t.COUNT_ID,");
            strSql.Append("t.COUNT_DATE,");
            strSql.Append("t.COUNT_MAN,");
            strSql.Append("a.NAME COUNT_MAN_NAME,");
            strSql.Append("t.CONFIRM_MAN,");
            strSql.Append("b.NAME CONFIRM_MAN_NAME,");
            strSql.Append("t.CONFIRM_DATE,");
            strSql.Append("t.PLAN_MAN,");
            strSql.Append("c.NAME PLAN_MAN_NAME,");
            strSql.Append("t.PLAN_DATE,");
            strSql.Append("t.REVIEW_MAN,");
            strSql.Append("d.NAME REVIEW_MAN_NAME,");
            strSql.Append("t.REVIEW_DATE,");
            strSql.Append("t.STO_ID,");
            strSql.Append("e.STORAGE_NAME STO_NAME,");
            strSql.Append("t.COUNT_TYPE,");
            strSql.Append("t.REMARK,");
            strSql.Append("t.COUNT_BACK,");
            strSql.Append("t.COUNT_STATUS,");
            strSql.Append("t.ori_id,");
            strSql.Append("t.CREATE_TYPE ");
            strSql.Append(" FROM T_STOCK_COUNTING t");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO a ON a.USER_ID = t.COUNT_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON b.USER_ID = t.CONFIRM_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO c ON c.USER_ID = t.PLAN_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO d ON d.USER_ID = t.REVIEW_MAN");
            strSql.Append(" LEFT JOIN T_BASE_STORAGEINFO e ON e.STORAGE_ID = t.STO_ID");
            // The always-true 1=1 lets each optional filter below begin with " and", whichever
            // filters came before it.
            strSql.Append(" where 1=1 ");

            // Null or empty filter fields are skipped, so a model with no filters set returns
            // every sheet.
            if (!string.IsNullOrEmpty(model.COUNT_ID))
            {
                // This is a partial match: a COUNT_ID of "05" matches any id containing 05. The
                // value is spliced into the text with each single quote doubled, so O'B becomes
                // 'O''B' and the literal stays closed.
                strSql.Append(" and t.COUNT_ID like '%" + model.COUNT_ID.Replace("'", "''") + "%'");
            }

            if (!string.IsNullOrEmpty(model.STO_ID))
            {
                strSql.Append(" and t.STO_ID = '" + model.STO_ID.Replace("'", "''") + "'");
            }

            if (!string.IsNullOrEmpty(model.COUNT_STATUS))
            {
                strSql.Append(" and t.COUNT_STATUS = '" + model.COUNT_STATUS.Replace("'", "''") + "'");
            }

            if (!string.IsNullOrEmpty(model.COUNT_TYPE))
            {
                strSql.Append(" and t.COUNT_TYPE = '" + model.COUNT_TYPE.Replace("'", "''") + "'");
            }

            // The filter applies only when both bounds are set. An unset DateTime has year 1, so
            // setting just one bound leaves dates unfiltered.
            if (model.PLAN_DATE_STAR.Year > 1900 && model.PLAN_DATE_END.Year > 1900)
            {
                // The end bound is moved to midnight of the following day and compared with <, so
                // plan dates at any time on the end day are included. For example, an end on the
                // fifth of a month becomes a bound of the sixth.
                strSql.Append(" and t.PLAN_DATE >= to_date('" + model.PLAN_DATE_STAR.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and t.PLAN_DATE < to_date('" + model.PLAN_DATE_END.Date.AddDays(1).ToString("yyyy-MM-dd") + "','yyyy-mm-dd')");
            }

			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

        /// <summary>
        /// 获取下一个序列值
        /// </summary>
        public string GetSerialNum()
        {
            // nextval advances the sequence on every call, so each call returns a new value even
            // if the caller never stores it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select seq_stock_counting.nextval from dual");
            DataSet ds = SystemDataObject.Instance.GetDataSet(strSql.ToString());
            // The single value is read from row 0, column 0 of the first table and returned as
            // text.
            return ds.Tables[0].Rows[0][0].ToString();
        }
    }
}
