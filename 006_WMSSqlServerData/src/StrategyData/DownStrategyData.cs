/*
 * Reads and writes the T_BASE_DOWNSTRATEGY table through the shared SystemDataObject.Instance
 * helper. One query lists every strategy with its creator and updater names, and another lists the
 * strategies linked to one storage through t_downstycts. Three methods insert, update and delete
 * single rows by DOWNSTRATEGY_ID. Insert takes a new key from the SEQ_DOWNSTRATEGY_ID sequence and
 * writes it back into the model before inserting, so the caller can read the new ID from the
 * return value or from the model. The write methods use colon-prefixed parameters filled by array
 * index, so each parameter's position must match its Value assignment.
 */
using System;
using System.Data;
using System.Text;
using WMS.Model.Strategy;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IStrategy;

/* DownStrategyModel 下架策略表 */
namespace WMS.SqlServerData.StrategyData
{
    /// <summary>
    /// DownStrategyData 下架策略表
    /// </summary>
    public class DownStrategyData:IDownStrategy
    {
        /// <summary>
        /// 获取DataTable对象
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetDownStrategyDT(DownStrategyModel model)
        {
            // Selects every strategy row. The two left joins to t_base_userinfo look up display
            // names for CREATE_MAN and UPDATE_MAN, and a row whose user ID has no match still
            // appears, with a null name.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select                 		");
            strSql.AppendLine("	a.DOWNSTRATEGY_ID,          ");
		    strSql.AppendLine("	a.DOWNSTRATEGY_NAME,        ");
		    strSql.AppendLine("	a.DOWNSTRATEGY_STATE,       ");
		    strSql.AppendLine("	a.REMARK,                   ");
		    strSql.AppendLine("	a.VERSION,                  ");
		    strSql.AppendLine("	a.CREATE_MAN,               ");
            strSql.AppendLine("	b.name CREATE_MAN_NAME,     ");
            strSql.AppendLine("	a.CREATE_DATE,              ");
		    strSql.AppendLine("	a.UPDATE_MAN,               ");
            strSql.AppendLine("	c.name UPDATE_MAN_NAME,     ");
            strSql.AppendLine("	a.UPDATE_DATE,              ");
		    strSql.AppendLine("	a.PRODUCE_FLAG,             ");
		    strSql.AppendLine("	a.ADDED_FLAG,               ");
		    strSql.AppendLine("	a.NULL_FLAG                 ");
            strSql.AppendLine("FROM                         ");
		    strSql.AppendLine("	T_BASE_DOWNSTRATEGY a       ");
            strSql.AppendLine("	left join t_base_userinfo b ");
            strSql.AppendLine("	on a.CREATE_MAN = b.user_id ");
            strSql.AppendLine("	left join t_base_userinfo c ");
            strSql.AppendLine("	on a.UPDATE_MAN = c.user_id ");
            // The fixed where 1 = 1 gives later conditions a clause to join with " and ..."
            // without checking whether they come first.
            strSql.AppendLine("where 1 = 1");


            

            // DOWNSTRATEGY_ID is text such as XJCL9, so descending order is string order: XJCL9
            // sorts before XJCL10, because '9' is greater than '1'.
            strSql.AppendLine(" order by a.DOWNSTRATEGY_ID desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 根据仓库编号查询有效的下架策略
        /// </summary>
        /// <param name="storageID">仓库编号</param>
        /// <returns></returns>
        public DataTable GetDownStrategyDTByStorage(string storageID)
        {
            // Joins the link table t_downstycts to the strategy table on downstrategy_id, so a
            // strategy appears once for each link row of the storage, and only strategies whose
            // DOWNSTRATEGY_STATE is '0' are kept. The storage ID is concatenated into the text: a
            // null becomes an empty string, and each single quote is doubled so the value stays
            // one literal, for example A'1 becomes 'A''1'.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select * from t_downstycts a inner join t_base_downstrategy b on a.downstrategy_id = b.downstrategy_id where storage_id = '" + (storageID ?? string.Empty).Replace("'", "''") + "' and DOWNSTRATEGY_STATE = '0'");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        


        /// <summary>
        /// 插入一条数据
        /// </summary>
        public string InsertDownStrategy(DownStrategyModel model)
        {
            // The sequence value is fetched in a separate call before the insert runs, so the
            // number is used up even if the insert then fails, and IDs can have gaps.
            string sql = "select NEXT VALUE FOR SEQ_DOWNSTRATEGY_ID";
            DataSet ds = SystemDataObject.Instance.GetDataSet(sql);
            // Example: a sequence value of 15 gives the ID XJCL15. Writing it into the model lets
            // a caller that keeps the model see the new key.
            model.DOWNSTRATEGY_ID = "XJCL" + ds.Tables[0].Rows[0][0].ToString();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_BASE_DOWNSTRATEGY(");
            strSql.AppendLine("DOWNSTRATEGY_ID,DOWNSTRATEGY_NAME,DOWNSTRATEGY_STATE,REMARK," +
                              "VERSION,CREATE_MAN,CREATE_DATE,UPDATE_MAN,UPDATE_DATE,PRODUCE_FLAG,ADDED_FLAG,NULL_FLAG)");
            strSql.AppendLine(" values (");
            // CREATE_DATE comes from the database clock through getdate(), so it has no parameter.
            // UPDATE_DATE is still taken from the model.
            strSql.AppendLine(":DOWNSTRATEGY_ID,:DOWNSTRATEGY_NAME,:DOWNSTRATEGY_STATE,:REMARK," +
                              ":VERSION,:CREATE_MAN,getdate(),:UPDATE_MAN,:UPDATE_DATE,:PRODUCE_FLAG,:ADDED_FLAG,:NULL_FLAG)");
            OracleParameter[] parameters = {
					new OracleParameter(":DOWNSTRATEGY_ID",OracleDbType.Varchar2,50),
					new OracleParameter(":DOWNSTRATEGY_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":DOWNSTRATEGY_STATE",OracleDbType.Varchar2,50),
					new OracleParameter(":REMARK",OracleDbType.Varchar2,300),
					new OracleParameter(":VERSION",OracleDbType.Varchar2,50),
					new OracleParameter(":CREATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":UPDATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":UPDATE_DATE",OracleDbType.Date),
					new OracleParameter(":PRODUCE_FLAG",OracleDbType.Char,1),
					new OracleParameter(":ADDED_FLAG",OracleDbType.Char,1),
					new OracleParameter(":NULL_FLAG",OracleDbType.Char,1)};
            // These indexes follow the order of the array above, so adding a parameter in the
            // middle means renumbering every assignment after it.
            parameters[0].Value = model.DOWNSTRATEGY_ID;
            parameters[1].Value = model.DOWNSTRATEGY_NAME;
            parameters[2].Value = model.DOWNSTRATEGY_STATE;
            parameters[3].Value = model.REMARK;
            parameters[4].Value = model.VERSION;
            parameters[5].Value = model.CREATE_MAN;
            parameters[6].Value = model.UPDATE_MAN;
            parameters[7].Value = model.UPDATE_DATE;
            parameters[8].Value = model.PRODUCE_FLAG;
            parameters[9].Value = model.ADDED_FLAG;
            parameters[10].Value = model.NULL_FLAG;
          SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
          return model.DOWNSTRATEGY_ID;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateDownStrategy(DownStrategyModel model)
        {
            // Every listed column is overwritten from the model, including CREATE_MAN and
            // CREATE_DATE. The caller must therefore pass a fully loaded model, or those stored
            // values are replaced by whatever the model holds, including null.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_BASE_DOWNSTRATEGY set ");
            strSql.AppendLine("DOWNSTRATEGY_ID=:DOWNSTRATEGY_ID,");
            strSql.AppendLine("DOWNSTRATEGY_NAME=:DOWNSTRATEGY_NAME,");
            strSql.AppendLine("DOWNSTRATEGY_STATE=:DOWNSTRATEGY_STATE,");
            strSql.AppendLine("REMARK=:REMARK,");
            strSql.AppendLine("VERSION=:VERSION,");
            strSql.AppendLine("CREATE_MAN=:CREATE_MAN,");
            strSql.AppendLine("CREATE_DATE=:CREATE_DATE,");
            strSql.AppendLine("UPDATE_MAN=:UPDATE_MAN,");
            // UPDATE_DATE is stamped by the database clock, so the model's UPDATE_DATE is not read
            // by this method.
            strSql.AppendLine("UPDATE_DATE=getdate(),");
            strSql.AppendLine("PRODUCE_FLAG=:PRODUCE_FLAG,");
            strSql.AppendLine("ADDED_FLAG=:ADDED_FLAG,");
            strSql.AppendLine("NULL_FLAG=:NULL_FLAG");
            strSql.AppendLine(" where DOWNSTRATEGY_ID=:DOWNSTRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":DOWNSTRATEGY_ID",OracleDbType.Varchar2,50),
					new OracleParameter(":DOWNSTRATEGY_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":DOWNSTRATEGY_STATE",OracleDbType.Varchar2,50),
					new OracleParameter(":REMARK",OracleDbType.Varchar2,300),
					new OracleParameter(":VERSION",OracleDbType.Varchar2,50),
					new OracleParameter(":CREATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":CREATE_DATE",OracleDbType.Date),
					new OracleParameter(":UPDATE_MAN",OracleDbType.Varchar2,50),
					new OracleParameter(":PRODUCE_FLAG",OracleDbType.Char,1),
					new OracleParameter(":ADDED_FLAG",OracleDbType.Char,1),
					new OracleParameter(":NULL_FLAG",OracleDbType.Char,1)};
            // Slot 6 carries CREATE_DATE and slot 7 carries UPDATE_MAN, following this array's
            // order, which differs from the insert method's layout.
            parameters[0].Value = model.DOWNSTRATEGY_ID;
            parameters[1].Value = model.DOWNSTRATEGY_NAME;
            parameters[2].Value = model.DOWNSTRATEGY_STATE;
            parameters[3].Value = model.REMARK;
            parameters[4].Value = model.VERSION;
            parameters[5].Value = model.CREATE_MAN;
            parameters[6].Value = model.CREATE_DATE;
            parameters[7].Value = model.UPDATE_MAN;
            parameters[8].Value = model.PRODUCE_FLAG;
            parameters[9].Value = model.ADDED_FLAG;
            parameters[10].Value = model.NULL_FLAG;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeleteDownStrategy(string DOWNSTRATEGY_ID)
        {
            // Deletes the row with the given key. An ID that matches no row affects no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_BASE_DOWNSTRATEGY ");
            strSql.AppendLine(" where DOWNSTRATEGY_ID=:DOWNSTRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":DOWNSTRATEGY_ID",OracleDbType.Varchar2,50)			};
            parameters[0].Value = DOWNSTRATEGY_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }



    }
}
