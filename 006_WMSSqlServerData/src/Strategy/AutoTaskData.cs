/*
 * Reads and writes T_STR_AUTOTASK rows keyed by STRATEGY_ID through the shared
 * SystemDataObject.Instance. GetAutoTask builds literal SQL from up to three optional equality
 * filters. AddAutoTask first draws a fresh STRATEGY_ID from the seq_str_AutoTask sequence and
 * writes it back into the caller's model. It then inserts every column as named parameters.
 * UpdateAutoTask rewrites every non-key column of the row named by the model's STRATEGY_ID, and
 * DeleteAutoTask removes it, so both need an id that AddAutoTask assigned or the query returned.
 */
using System;
using System.Data;
using System.Text;
using WMS.IData;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.Strategy;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.Remoting.Contexts;

namespace WMS.SqlServerData.Strategy
{
	/// <summary>
	/// 自动任务数据访问类实现
	/// </summary>
    public class AutoTaskData : WMS.IData.IStrategy.IAutoTask
    {
        //获取数据
        public DataTable GetAutoTask(AutoTaskModel model)
        {
            // The STRATEGY_ID, STRATEGY_NAME and TRAN_TYPE filters are each skipped when null or
            // empty. With none of them set, the whole table is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select STRATEGY_ID,TRAN_TYPE,WORK_TYPE,STRATEGY_NAME,IS_AUTO,IS_AUTOCREATE,TASK_COUNT,AUTO_ACCORDING,REMARK,STATUS,VERSION,USER_ID,CREATE_DATE ");
            // The constant 1=1 condition gives each optional condition below a place to attach
            // with a leading ' and'.
            strSql.Append(" FROM T_STR_AUTOTASK where 1=1 ");
            if (!string.IsNullOrEmpty(model.STRATEGY_ID))
            {
                // Single quotes are doubled so the value stays inside its string literal; a'b is
                // sent as 'a''b'.
                strSql.Append(" and STRATEGY_ID = '" + model.STRATEGY_ID.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(model.STRATEGY_NAME))
            {
                strSql.Append(" and STRATEGY_NAME = '" + model.STRATEGY_NAME.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(model.TRAN_TYPE))
            {
                strSql.Append(" and TRAN_TYPE = '" + model.TRAN_TYPE.Replace("'", "''") + "'");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        //新增
        public void AddAutoTask(AutoTaskModel model)
        {
            //序列号
            model.STRATEGY_ID = SystemDataObject.Instance.GetDataTable("select NEXT VALUE FOR seq_str_AutoTask").Rows[0][0].ToString();

            // The sequence value assigned to STRATEGY_ID just before this replaces whatever id the
            // caller set, and it remains in the caller's model after the insert. An empty sequence
            // result makes Rows[0] throw before anything is inserted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STR_AUTOTASK(");
            strSql.Append("STRATEGY_ID,TRAN_TYPE,WORK_TYPE,STRATEGY_NAME,IS_AUTO,IS_AUTOCREATE,TASK_COUNT,AUTO_ACCORDING,REMARK,STATUS,VERSION,USER_ID,CREATE_DATE)");
            strSql.Append(" values (");
            strSql.Append(":STRATEGY_ID,:TRAN_TYPE,:WORK_TYPE,:STRATEGY_NAME,:IS_AUTO,:IS_AUTOCREATE,:TASK_COUNT,:AUTO_ACCORDING,:REMARK,:STATUS,:VERSION,:USER_ID,:CREATE_DATE)");
            // Each Value below is set by index into this array, so the assignments must keep the
            // build order, with STRATEGY_ID at 0 through CREATE_DATE at 12.
            OracleParameter[] parameters = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2),
					new OracleParameter(":TRAN_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":STRATEGY_NAME", OracleDbType.Varchar2),
					new OracleParameter(":IS_AUTO", OracleDbType.Int32),
					new OracleParameter(":IS_AUTOCREATE", OracleDbType.Int32),
					new OracleParameter(":TASK_COUNT", OracleDbType.Decimal),
					new OracleParameter(":AUTO_ACCORDING", OracleDbType.Varchar2),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STATUS", OracleDbType.Int32),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date)};
            parameters[0].Value = model.STRATEGY_ID;
            parameters[1].Value = model.TRAN_TYPE;
            parameters[2].Value = model.WORK_TYPE;
            parameters[3].Value = model.STRATEGY_NAME;
            parameters[4].Value = model.IS_AUTO;
            parameters[5].Value = model.IS_AUTOCREATE;
            parameters[6].Value = model.TASK_COUNT;
            parameters[7].Value = model.AUTO_ACCORDING;
            parameters[8].Value = model.REMARK;
            parameters[9].Value = model.STATUS;
            parameters[10].Value = model.VERSION;
            parameters[11].Value = model.USER_ID;
            parameters[12].Value = model.CREATE_DATE;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        //修改
        public void UpdateAutoTask(AutoTaskModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STR_AUTOTASK set ");
            strSql.Append("TRAN_TYPE=:TRAN_TYPE,");
            strSql.Append("WORK_TYPE=:WORK_TYPE,");
            strSql.Append("STRATEGY_NAME=:STRATEGY_NAME,");
            strSql.Append("IS_AUTO=:IS_AUTO,");
            strSql.Append("IS_AUTOCREATE=:IS_AUTOCREATE,");
            strSql.Append("TASK_COUNT=:TASK_COUNT,");
            strSql.Append("AUTO_ACCORDING=:AUTO_ACCORDING,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("USER_ID=:USER_ID,");
            // USER_ID and CREATE_DATE are overwritten too, so a model carrying only changed fields
            // replaces the stored creator and creation date with whatever it holds.
            strSql.Append("CREATE_DATE=:CREATE_DATE");
            // STRATEGY_ID serves only as the key and is never changed here. If the model's id
            // matches no row, nothing is updated.
            strSql.Append(" where STRATEGY_ID=:STRATEGY_ID ");
            // STRATEGY_ID comes last here, matching its place after the SET list. Index 12
            // therefore holds the key, not index 0 as in AddAutoTask.
            OracleParameter[] parameters = {
					new OracleParameter(":TRAN_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":STRATEGY_NAME", OracleDbType.Varchar2),
					new OracleParameter(":IS_AUTO", OracleDbType.Int32),
					new OracleParameter(":IS_AUTOCREATE", OracleDbType.Int32),
					new OracleParameter(":TASK_COUNT", OracleDbType.Decimal),
					new OracleParameter(":AUTO_ACCORDING", OracleDbType.Varchar2),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STATUS", OracleDbType.Int32),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.TRAN_TYPE;
            parameters[1].Value = model.WORK_TYPE;
            parameters[2].Value = model.STRATEGY_NAME;
            parameters[3].Value = model.IS_AUTO;
            parameters[4].Value = model.IS_AUTOCREATE;
            parameters[5].Value = model.TASK_COUNT;
            parameters[6].Value = model.AUTO_ACCORDING;
            parameters[7].Value = model.REMARK;
            parameters[8].Value = model.STATUS;
            parameters[9].Value = model.VERSION;
            parameters[10].Value = model.USER_ID;
            parameters[11].Value = model.CREATE_DATE;
            parameters[12].Value = model.STRATEGY_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        //删除
        public void DeleteAutoTask(AutoTaskModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_STR_AUTOTASK ");
            // Removes rows whose STRATEGY_ID equals the model's, and every other model field is
            // ignored.
            strSql.Append(" where STRATEGY_ID=:STRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.STRATEGY_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }



    }
}
