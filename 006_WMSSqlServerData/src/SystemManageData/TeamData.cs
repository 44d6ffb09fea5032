/*
 * Maintains team rows in T_SYS_TEAM through SystemDataObject.Instance, running insert, update and
 * delete with Oracle bind parameters keyed by TEAM_ID. GetList reads teams joined to
 * T_BASE_USERINFO for the master's name and to t_Base_Company for the department name. It builds
 * its optional filters as SQL text escaped by SafeSql. Add and Update overwrite WORK_TYPE on the
 * caller's model before saving, so that object changes as a side effect.
 */
using System;
using System.Text;
using WMS.IData.ISystemManage;
using WMS.Model.SystemManage;
using WMS.IData;
using Oracle.ManagedDataAccess.Client;
using System.Data;

namespace WMS.SqlServerData.SystemManageData
{
    public class TeamData:ITeam
    {
        #region 生成代码
        public void Add(TeamModel model)
        {
            // Every inserted row gets this fixed WORK_TYPE text, whatever value the caller had
            // set.
            model.WORK_TYPE = "WORK_TYPE";
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into T_SYS_TEAM(");
            strSql.Append("TEAM_ID,TEAM_NAME,TEAM_MASTER,REMARK,PY_NAME,WORK_TYPE,DEP_ID)");
            strSql.Append(" values (");
            strSql.Append(":TEAM_ID,:TEAM_NAME,:TEAM_MASTER,:REMARK,:PY_NAME,:WORK_TYPE,:DEP_ID)");
            // Parameters follow the column order of the insert; the numbers 50 and 200 are the
            // Varchar2 sizes declared to Oracle for each value.
            OracleParameter[] parameters = {
					new OracleParameter(":TEAM_ID",OracleDbType.Varchar2,50),
					new OracleParameter(":TEAM_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":TEAM_MASTER",OracleDbType.Varchar2,50),
					new OracleParameter(":REMARK",OracleDbType.Varchar2,200),
					new OracleParameter(":PY_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":WORK_TYPE",OracleDbType.Varchar2,50),
					new OracleParameter(":DEP_ID",OracleDbType.Varchar2,50)};
            parameters[0].Value = model.TEAM_ID;
            parameters[1].Value = model.TEAM_NAME;
            parameters[2].Value = model.TEAM_MASTER;
            parameters[3].Value = model.REMARK;
            parameters[4].Value = model.PY_NAME;
            parameters[5].Value = model.WORK_TYPE;
            parameters[6].Value = model.DEP_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        public void Update(TeamModel model)
        {
            model.WORK_TYPE = "WORK_TYPE";
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update T_SYS_TEAM set ");
            strSql.Append("TEAM_NAME=:TEAM_NAME,");
            strSql.Append("TEAM_MASTER=:TEAM_MASTER,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("PY_NAME=:PY_NAME,");
            strSql.Append("WORK_TYPE=:WORK_TYPE,");
            strSql.Append("DEP_ID=:DEP_ID");
            // TEAM_ID selects the row and is not updated itself; as the last placeholder, it is
            // also the last array element.
            strSql.Append(" where TEAM_ID=:TEAM_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":TEAM_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":TEAM_MASTER",OracleDbType.Varchar2,50),
					new OracleParameter(":REMARK",OracleDbType.Varchar2,200),
					new OracleParameter(":PY_NAME",OracleDbType.Varchar2,50),
					new OracleParameter(":WORK_TYPE",OracleDbType.Varchar2,50),
					new OracleParameter(":DEP_ID",OracleDbType.Varchar2,50),
					new OracleParameter(":TEAM_ID",OracleDbType.Varchar2,50)};
            parameters[0].Value = model.TEAM_NAME;
            parameters[1].Value = model.TEAM_MASTER;
            parameters[2].Value = model.REMARK;
            parameters[3].Value = model.PY_NAME;
            parameters[4].Value = model.WORK_TYPE;
            parameters[5].Value = model.DEP_ID;
            parameters[6].Value = model.TEAM_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters); 
        }
        public void Delete(TeamModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_SYS_TEAM ");
            strSql.Append(" where TEAM_ID=:TEAM_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":TEAM_ID",OracleDbType.Varchar2)};
            // Only TEAM_ID is read from the model; the other fields do not affect which row is
            // deleted.
            parameters[0].Value = model.TEAM_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        public DataTable GetList(TeamModel model)
        {
            StringBuilder strSql=new StringBuilder ();
            strSql.Append("select ");
            strSql.Append("t.TEAM_ID,");
            strSql.Append("t.TEAM_NAME,");
            strSql.Append("t.TEAM_MASTER,");
            strSql.Append("b.NAME as TEAM_MASTER_NAME,");
            strSql.Append("t.REMARK,");
            strSql.Append("t.PY_NAME,");
            strSql.Append("t.WORK_TYPE,");
            strSql.Append("t.DEP_ID,");
            strSql.Append("c.COM_NAME DEP_NAME");
            strSql.Append(" FROM T_SYS_TEAM t" );
            // The left joins keep teams whose master or department has no matching row, giving a
            // null TEAM_MASTER_NAME or DEP_NAME for them.
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.TEAM_MASTER" );
            strSql.Append(" LEFT JOIN t_Base_Company c ON  c.COM_ID = t.DEP_ID" );
            strSql.Append(" where 1=1 ");
            if(!string.IsNullOrEmpty(model.TEAM_ID))
            {
                // TEAM_ID must match exactly, while TEAM_NAME below is a substring match; for
                // example, the name ab finds both abc and xab.
                strSql.Append(" and  t.TEAM_ID ='" + SafeSql(model.TEAM_ID)+"'");
            }
            if (!string.IsNullOrEmpty(model.TEAM_NAME))
            {
                strSql.Append(" and  t.TEAM_NAME like '%" + SafeSql(model.TEAM_NAME) + "%'");
            }
            // Filtered and unfiltered results both come back ordered by TEAM_ID.
            strSql.Append(" order by t.TEAM_ID");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// Each ' becomes '' so the value stays inside its literal; in the like pattern, % and _
        /// typed by the user still act as wildcards.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
