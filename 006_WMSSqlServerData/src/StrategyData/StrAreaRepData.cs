/*
 * Reads and writes rows of T_STR_AREAREP through SystemDataObject.Instance. One query lists all
 * rows with creator and updater names, and the other methods insert, update and delete one row
 * keyed by STRATEGY_ID. Insert takes a new number from the SEQ_STR_AREAREP sequence, prefixes it
 * with KQCL, stores it in the model and returns it. Each write binds colon-prefixed parameters by
 * array index, so positions and Value assignments must stay in step.
 */
using System;
using System.Data;
using System.Text;
using WMS.Model.Strategy;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IStrategy;

/* StrAreaRepModel 调整补货 */
namespace WMS.SqlServerData.StrategyData
{
    /// <summary>
    /// StrAreaRepData 调整补货
    /// </summary>
    public class StrAreaRepData:IStrAreaRep
    {
        /// <summary>
        /// 获取DataTable对象
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetStrAreaRepDT(StrAreaRepModel model)
        {
            // Selects every row. The left joins to t_base_userinfo add CREATE_MAN_NAME and
            // UPDATE_MAN_NAME, which are null when the user ID has no match.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select 			    ");
		    strSql.AppendLine(" a.REP_TIME,         ");
		    strSql.AppendLine(" a.STRATEGY_ID,      ");
		    strSql.AppendLine(" a.STRATEGY_NAME,    ");
		    strSql.AppendLine(" a.STRATEGY_STATE,   ");
		    strSql.AppendLine(" a.REMARK,           ");
		    strSql.AppendLine(" a.VERSION,          ");
		    strSql.AppendLine(" a.CREATE_MAN,       ");
            strSql.AppendLine("	b.name CREATE_MAN_NAME,     ");
		    strSql.AppendLine(" a.CREATE_DATE,      ");
		    strSql.AppendLine(" a.UPDATE_MAN,       ");
            strSql.AppendLine("	c.name UPDATE_MAN_NAME,     ");
		    strSql.AppendLine(" a.UPDATE_DATE       ");
            strSql.AppendLine("FROM T_STR_AREAREP a ");
            strSql.AppendLine("	left join t_base_userinfo b ");
            strSql.AppendLine("	on a.CREATE_MAN = b.user_id ");
            strSql.AppendLine("	left join t_base_userinfo c ");
            strSql.AppendLine("	on a.UPDATE_MAN = c.user_id ");
            strSql.AppendLine("where 1 = 1");

            // STRATEGY_ID is text with the KQCL prefix, so the descending order is string order:
            // KQCL9 sorts before KQCL10.
            strSql.AppendLine(" order by a.STRATEGY_ID desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        public string InsertStrAreaRep(StrAreaRepModel model)
        {
            // The sequence number is fetched before the insert, so a failed insert still uses it
            // up and the IDs can have gaps.
            string sql = "select NEXT VALUE FOR SEQ_STR_AREAREP";
            DataSet ds = SystemDataObject.Instance.GetDataSet(sql);
            // Example: a sequence value of 7 gives KQCL7. The ID is stored in the model so that
            // the insert below and the caller both use it.
            model.STRATEGY_ID = "KQCL" + ds.Tables[0].Rows[0][0].ToString();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_STR_AREAREP(");
            strSql.AppendLine("REP_TIME,STRATEGY_ID,STRATEGY_NAME,STRATEGY_STATE," +
                              "REMARK,VERSION,CREATE_MAN,CREATE_DATE,UPDATE_MAN,UPDATE_DATE)");
            strSql.AppendLine(" values (");
            // CREATE_DATE is set by getdate() on the database side, so it has no parameter.
            // UPDATE_DATE is bound from the model.
            strSql.AppendLine(":REP_TIME,:STRATEGY_ID,:STRATEGY_NAME,:STRATEGY_STATE," +
                              ":REMARK,:VERSION,:CREATE_MAN,getdate(),:UPDATE_MAN,:UPDATE_DATE)");
            // REP_TIME is bound as a 32-bit integer, so the model value must fit in Int32.
            // STRATEGY_STATE is a single Char.
            OracleParameter[] parameters = {
					new OracleParameter(":REP_TIME",OracleDbType.Int32,4),
					new OracleParameter(":STRATEGY_ID",OracleDbType.Varchar2,50),
					new OracleParameter(":STRATEGY_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":STRATEGY_STATE",OracleDbType.Char,1),
					new OracleParameter(":REMARK",OracleDbType.Varchar2,300),
					new OracleParameter(":VERSION",OracleDbType.Varchar2,50),
					new OracleParameter(":CREATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":UPDATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":UPDATE_DATE",OracleDbType.Date)};
            // Index order here must match the array above. Slot 8 carries UPDATE_DATE because
            // CREATE_DATE has no slot.
            parameters[0].Value = model.REP_TIME;
            parameters[1].Value = model.STRATEGY_ID;
            parameters[2].Value = model.STRATEGY_NAME;
            parameters[3].Value = model.STRATEGY_STATE;
            parameters[4].Value = model.REMARK;
            parameters[5].Value = model.VERSION;
            parameters[6].Value = model.CREATE_MAN;
            parameters[7].Value = model.UPDATE_MAN;
            parameters[8].Value = model.UPDATE_DATE;

          SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
          return model.STRATEGY_ID;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateStrAreaRep(StrAreaRepModel model)
        {
            // Overwrites every listed column from the model, including CREATE_MAN and CREATE_DATE,
            // so callers must pass a fully loaded model. UPDATE_DATE is not in the SET list, so it
            // keeps its stored value.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_STR_AREAREP set ");
            strSql.AppendLine("REP_TIME=:REP_TIME,");
            strSql.AppendLine("STRATEGY_ID=:STRATEGY_ID,");
            strSql.AppendLine("STRATEGY_NAME=:STRATEGY_NAME,");
            strSql.AppendLine("STRATEGY_STATE=:STRATEGY_STATE,");
            strSql.AppendLine("REMARK=:REMARK,");
            strSql.AppendLine("VERSION=:VERSION,");
            strSql.AppendLine("CREATE_MAN=:CREATE_MAN,");
            strSql.AppendLine("CREATE_DATE=:CREATE_DATE,");
            strSql.AppendLine("UPDATE_MAN=:UPDATE_MAN");
            strSql.AppendLine(" where STRATEGY_ID=:STRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":REP_TIME",OracleDbType.Int32,4),
					new OracleParameter(":STRATEGY_ID",OracleDbType.Varchar2,50),
					new OracleParameter(":STRATEGY_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":STRATEGY_STATE",OracleDbType.Char,1),
					new OracleParameter(":REMARK",OracleDbType.Varchar2,300),
					new OracleParameter(":VERSION",OracleDbType.Varchar2,50),
					new OracleParameter(":CREATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":CREATE_DATE",OracleDbType.Date),
					new OracleParameter(":UPDATE_MAN",OracleDbType.Varchar2,50)};
            // Slot 7 carries CREATE_DATE and slot 8 carries UPDATE_MAN, in the same order as the
            // array.
            parameters[0].Value = model.REP_TIME;
            parameters[1].Value = model.STRATEGY_ID;
            parameters[2].Value = model.STRATEGY_NAME;
            parameters[3].Value = model.STRATEGY_STATE;
            parameters[4].Value = model.REMARK;
            parameters[5].Value = model.VERSION;
            parameters[6].Value = model.CREATE_MAN;
            parameters[7].Value = model.CREATE_DATE;
            parameters[8].Value = model.UPDATE_MAN;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeleteStrAreaRep(string STRATEGY_ID)
        {
            // Removes the row whose STRATEGY_ID matches. An ID with no match affects no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_STR_AREAREP ");
            strSql.AppendLine(" where STRATEGY_ID=:STRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":STRATEGY_ID",OracleDbType.Varchar2,50)			};
            parameters[0].Value = STRATEGY_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }



    }
}
