/*
 * Reads and writes rows of the T_SC_TASK table through the shared
 * WMS.IData.SystemDataObject.Instance helper, as the ITask implementation for tasks. Add, Update
 * and Delete build fixed SQL with colon-prefixed Oracle parameters filled from a TaskModel and
 * pass it to ExecuteSql. GetList builds query text with optional filters and returns the DataTable
 * from GetDataTable. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using WMS.IData.ISC;
using WMS.Model.SC;
using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.SCData
{
	/// <summary>
	/// 数据访问类:TaskData
	/// </summary>
	/// 
	public class TaskData : ITask
	{

        #region ITask Interface

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(TaskModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into T_SC_TASK(");
			strSql.Append("TASK_ID,TASK_NAME,PLAN_ID,TASK_DATE,TASK_NUM,TEAM_ID,TASK_DESCRIPTION,COMPLETE_NUM)");
			strSql.Append(" values (");
			strSql.Append(":TASK_ID,:TASK_NAME,:PLAN_ID,:TASK_DATE,:TASK_NUM,:TEAM_ID,:TASK_DESCRIPTION,:COMPLETE_NUM)");
			// The array order matches the placeholder order in the statement, so each value lines
			// up with its column whether parameters are bound by position or by name.
			OracleParameter[] parameters = {
					new OracleParameter(":TASK_ID", OracleDbType.Varchar2),
					new OracleParameter(":TASK_NAME", OracleDbType.Varchar2),
					new OracleParameter(":PLAN_ID", OracleDbType.Varchar2),
					new OracleParameter(":TASK_DATE", OracleDbType.Date),
					new OracleParameter(":TASK_NUM", OracleDbType.Decimal),
					new OracleParameter(":TEAM_ID", OracleDbType.Varchar2),
					new OracleParameter(":TASK_DESCRIPTION", OracleDbType.Varchar2),
					new OracleParameter(":COMPLETE_NUM", OracleDbType.Decimal)};
			parameters[0].Value = model.TASK_ID;
			parameters[1].Value = model.TASK_NAME;
			parameters[2].Value = model.PLAN_ID;
			parameters[3].Value = model.TASK_DATE;
			parameters[4].Value = model.TASK_NUM;
			parameters[5].Value = model.TEAM_ID;
			parameters[6].Value = model.TASK_DESCRIPTION;
			parameters[7].Value = model.COMPLETE_NUM;

			WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(TaskModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update T_SC_TASK set ");
			strSql.Append("TASK_NAME=:TASK_NAME,");
			strSql.Append("PLAN_ID=:PLAN_ID,");
			strSql.Append("TASK_DATE=:TASK_DATE,");
			strSql.Append("TASK_NUM=:TASK_NUM,");
			strSql.Append("TEAM_ID=:TEAM_ID,");
			strSql.Append("TASK_DESCRIPTION=:TASK_DESCRIPTION,");
			strSql.Append("COMPLETE_NUM=:COMPLETE_NUM");
			strSql.Append(" where TASK_ID=:TASK_ID ");
			// TASK_ID comes last because it appears last in the statement, in the where clause; it
			// selects the row to change and is itself never updated.
			OracleParameter[] parameters = {
					new OracleParameter(":TASK_NAME", OracleDbType.Varchar2),
					new OracleParameter(":PLAN_ID", OracleDbType.Varchar2),
					new OracleParameter(":TASK_DATE", OracleDbType.Date),
					new OracleParameter(":TASK_NUM", OracleDbType.Decimal),
					new OracleParameter(":TEAM_ID", OracleDbType.Varchar2),
					new OracleParameter(":TASK_DESCRIPTION", OracleDbType.Varchar2),
					new OracleParameter(":COMPLETE_NUM", OracleDbType.Decimal),
					new OracleParameter(":TASK_ID", OracleDbType.Varchar2)};
			parameters[0].Value = model.TASK_NAME;
			parameters[1].Value = model.PLAN_ID;
			parameters[2].Value = model.TASK_DATE;
			parameters[3].Value = model.TASK_NUM;
			parameters[4].Value = model.TEAM_ID;
			parameters[5].Value = model.TASK_DESCRIPTION;
			parameters[6].Value = model.COMPLETE_NUM;
			parameters[7].Value = model.TASK_ID;

			WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(TaskModel model)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_SC_TASK ");
			strSql.Append(" where TASK_ID=:TASK_ID ");
			OracleParameter[] parameters = {
					new OracleParameter(":TASK_ID", OracleDbType.Varchar2)			};
			// Only TASK_ID is read from the model, so its other fields have no effect on which row
			// is removed.
			parameters[0].Value = model.TASK_ID;

			WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters );
		}



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(TaskModel model)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select TASK_ID,");
			strSql.Append("TASK_NAME,");
			strSql.Append("PLAN_ID,");
			strSql.Append("TASK_DATE,");
			strSql.Append("TASK_NUM,");
			strSql.Append("TEAM_ID,");
			strSql.Append("TASK_DESCRIPTION," );
			strSql.Append("COMPLETE_NUM ");
			strSql.Append(" FROM T_SC_TASK ");
			// The always-true 1=1 lets each optional filter below start with "and", whichever of
			// them are present; with both filters null or empty, every row of the table is
			// returned.
			strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.TASK_ID))
            {
                // The value goes straight into the query text with each single quote doubled, so
                // A'B becomes 'A''B' and stays one string literal.
                strSql.Append(" and TASK_ID='" + model.TASK_ID.Replace("'", "''") + "' ");
            }
            // Filters are joined with "and", so a model with both TASK_ID and PLAN_ID set matches
            // only rows that have both values.
            if (!string.IsNullOrEmpty(model.PLAN_ID))
            {
                strSql.Append(" and PLAN_ID='" + model.PLAN_ID.Replace("'", "''") + "' ");
            }
		 
			return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString()) ;
        }

		#endregion  Method
	}
}
