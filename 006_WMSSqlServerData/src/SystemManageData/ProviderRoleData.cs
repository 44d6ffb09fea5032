/*
 * Reads and writes provider-role links in T_BASE_PROVIDER_ROLE, where each row ties a provider
 * type ID and a provider ID to a role ID. Add, Update and Delete send parameterised statements
 * through SystemDataObject.Instance.ExecuteSql, while GetList builds a joined query with the role
 * filter written inline as a quoted literal. The methods share no state of their own; each call
 * builds its own SQL and parameters from the model passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.SystemManage;
using WMS.IData;
using WMS.IData.ISystemManage;

namespace WMS.SqlServerData.SystemManageData
{
    //供货人角色
    public class ProviderRoleData : IProviderRole
    {
        /// <summary>
        /// Inserts one row; each of the three values is bound as a Varchar2 parameter of size 20,
        /// in the same order as the placeholders in the VALUES list.
        /// </summary>
        public void Add(ProviderRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_PROVIDER_ROLE(");
            strSql.Append("PRO_TYPE_ID,PROVIDER_ID,ROLE_ID)");
            strSql.Append(" values (");
            strSql.Append(":PRO_TYPE_ID,:PROVIDER_ID,:ROLE_ID)");
            OracleParameter[] parameters = {
					new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)};
            parameters[0].Value = model.PRO_TYPE_ID;
            parameters[1].Value = model.PROVIDER_ID;
            parameters[2].Value = model.ROLE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Uses ROLE_ID as the row selector and rewrites the type and provider IDs of every row
        /// with that role, so a role with several links ends up with all of them set to the same
        /// pair.
        /// </summary>
        public void Update(ProviderRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_PROVIDER_ROLE set ");
            strSql.Append("PRO_TYPE_ID=:PRO_TYPE_ID,");
            strSql.Append("PROVIDER_ID=:PROVIDER_ID");
            strSql.Append(" where ");
            strSql.Append("ROLE_ID=:ROLE_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)};
            parameters[0].Value = model.PRO_TYPE_ID;
            parameters[1].Value = model.PROVIDER_ID;
            parameters[2].Value = model.ROLE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// ROLE_ID is always matched; the type and provider conditions are appended only when the
        /// model value is non-empty. A model with just ROLE_ID removes every link of that role, and
        /// one with all three removes only the rows matching that exact combination.
        /// </summary>
        public void Delete(ProviderRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_PROVIDER_ROLE ");
            strSql.Append(" where ROLE_ID=:ROLE_ID");
            List<OracleParameter> parameters = new List<OracleParameter>();
            parameters.Add(new OracleParameter(":ROLE_ID", OracleDbType.Varchar2) { Value = model.ROLE_ID });
            if (!string.IsNullOrEmpty(model.PRO_TYPE_ID))
            {
                strSql.Append(" and PRO_TYPE_ID=:PRO_TYPE_ID");
                parameters.Add(new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2, 20) { Value = model.PRO_TYPE_ID });
            }
            if (!string.IsNullOrEmpty(model.PROVIDER_ID))
            {
                strSql.Append(" and PROVIDER_ID=:PROVIDER_ID");
                parameters.Add(new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2, 20) { Value = model.PROVIDER_ID });
            }

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// The left joins keep links whose provider or type ID has no row in the lookup tables,
        /// returning null names for them. 'where 1=1' lets the optional role filter begin with
        /// 'and', and an empty ROLE_ID returns all links.
        /// </summary>
        public DataTable GetList(ProviderRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("t.PRO_TYPE_ID,");
            strSql.Append("a.PRO_TYPE_NAME PRO_TYPE_NAME,");
            strSql.Append("t.PROVIDER_ID,");
            strSql.Append("e.PROVIDER_NAME PROVIDER_NAME,");
            strSql.Append("t.ROLE_ID ");
            strSql.Append(" FROM T_BASE_PROVIDER_ROLE t");
            strSql.Append(" LEFT JOIN t_base_provider_dictionary e ON e.PROVIDER_ID = t.PROVIDER_ID");
            strSql.Append(" LEFT JOIN t_base_provider_type a ON a.PRO_TYPE_ID = t.PRO_TYPE_ID");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.ROLE_ID))
            {
                strSql.Append("and  ROLE_ID ='" + EscapeSql(model.ROLE_ID) + "'");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each quote, so a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
