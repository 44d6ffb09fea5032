/*
 * Maintains T_SYS_TEAMUSER rows, each pairing a TEAM_ID with a USER_ID, through
 * SystemDataObject.Instance. Add inserts one pair. Delete removes either one pair or all of a
 * team's pairs, depending on whether USER_ID is set. GetList returns pairs with each user's name,
 * optionally limited to one team.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using WMS.Model.SystemManage;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.ISystemManage;
namespace WMS.SqlServerData.SystemManageData
{
    /// <summary>
    /// T_SYS_TEAMUSER
    /// </summary>
    public class TeamUserData:ITeamUser
	{
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TeamUserModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_SYS_TEAMUSER(");
            strSql.Append("TEAM_ID,USER_ID)");
            strSql.Append(" values (");
            strSql.Append(":TEAM_ID,:USER_ID)");
            // Neither parameter has a size set. Slot 0 holds TEAM_ID and slot 1 holds USER_ID,
            // matching their order in the VALUES list.
            OracleParameter[] parameters = {
					new OracleParameter(":TEAM_ID", OracleDbType.Varchar2),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2)};

            parameters[0].Value = model.TEAM_ID;
            parameters[1].Value = model.USER_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(TeamUserModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_SYS_TEAMUSER set ");
            strSql.Append("TEAM_ID=:TEAM_ID,");
            strSql.Append("USER_ID=:USER_ID");
            // The SET and WHERE clauses both use the same two model values, so the row is matched
            // by its full team and user pair.
            strSql.Append(" where TEAM_ID=:TEAM_ID and USER_ID=:USER_ID " );
            OracleParameter[] parameters = {
					new OracleParameter(":TEAM_ID", OracleDbType.Varchar2),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2)};

            parameters[0].Value = model.TEAM_ID;
            parameters[1].Value = model.USER_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public void Delete(TeamUserModel model)
        {
            StringBuilder strSql=new StringBuilder();
            // Parameters are kept in a list because the USER_ID parameter is added only when a
            // user is given.
            List<OracleParameter> parameters = new List<OracleParameter>();
            strSql.Append("delete from T_SYS_TEAMUSER ");
            strSql.Append(" where TEAM_ID = :TEAM_ID");
            OracleParameter teamParameter = new OracleParameter(":TEAM_ID", OracleDbType.Varchar2);
            // A null TEAM_ID is bound as an empty string rather than as a null value.
            teamParameter.Value = model.TEAM_ID ?? string.Empty;
            parameters.Add(teamParameter);
            // With a null or empty USER_ID the filter stops at TEAM_ID, so every member of that
            // team is removed. With a USER_ID set, only that one pairing is removed. Example:
            // TEAM_ID T1 with an empty USER_ID deletes all T1 rows.
            if (!String.IsNullOrEmpty(model.USER_ID))
            {
                strSql.Append(" and USER_ID=:USER_ID");
                OracleParameter userParameter = new OracleParameter(":USER_ID", OracleDbType.Varchar2);
                userParameter.Value = model.USER_ID;
                parameters.Add(userParameter);
            }
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(TeamUserModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("t.TEAM_ID,");
            strSql.Append("t.USER_ID,");
            strSql.Append("b.NAME as USER_NAME");
            strSql.Append(" FROM T_SYS_TEAMUSER t");
            // The left join keeps pairs whose user has no T_BASE_USERINFO row, and USER_NAME is
            // null for those pairs.
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.USER_ID");
            strSql.Append(" where 1=1 " );
            // Without a TEAM_ID every pair in the table is returned. With one, its single quotes
            // are doubled so the value stays inside one SQL literal.
            if (!String.IsNullOrEmpty(model.TEAM_ID))
            {
                strSql.Append(" and  t.TEAM_ID ='" + model.TEAM_ID.Replace("'", "''") + "'");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

	}
}
