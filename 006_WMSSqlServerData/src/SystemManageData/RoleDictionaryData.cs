/*
 * Reads and writes role records (ROLE_ID, ROLE_NAME, ROLE_DESC) in T_BASE_ROLEDICTIONARY through
 * the shared SystemDataObject.Instance. Inserts, updates and the single-ID delete send their
 * values as Oracle bind parameters. The list query, the existence count and the model-based delete
 * instead place the role ID in the SQL text after EscapeSql doubles its single quotes. The list
 * variants build one statement and one parameter array per model and pass both lists,
 * index-aligned, to ExecuteList in one call. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.SystemManage;
using WMS.IData;
using WMS.IData.ISystemManage;
using System.Collections.Generic;

namespace WMS.SqlServerData.SystemManageData
{
    //角色信息
    public class RoleDictionaryData : IRoleDictionary
    {
        /// <summary>
        /// Returns every role, or only the role whose ROLE_ID equals model.ROLE_ID when that is
        /// non-empty, sorted by ROLE_ID descending; model itself must not be null because its
        /// ROLE_ID is read.
        /// </summary>
        public DataTable GetRoleDictionaryListData(RoleDictionaryModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ROLE_ID,ROLE_NAME,ROLE_DESC ");
            // WHERE 1 = 1 is always true, so the optional filter below can begin with " and"
            // whether or not it is added.
            strSql.Append(" FROM T_BASE_ROLEDICTIONARY WHERE 1 = 1 ");
            if (!string.IsNullOrEmpty(model.ROLE_ID))
            {
                // For a ROLE_ID of O'K the clause becomes and ROLE_ID = 'O''K', keeping the quote
                // inside the string literal.
                strSql.Append(" and ROLE_ID = '" + EscapeSql(model.ROLE_ID) + "'");
            }
            strSql.Append(" order by ROLE_ID desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 判断是否有重复角色
        /// </summary>
        /// <param name="ROLE_ID">角色编号</param>
        /// <returns>返回角色是否存在数0为不存在,大于0为重复数</returns>
        public string ExistsRoleDictionary(string ROLE_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from T_BASE_ROLEDICTIONARY");
            strSql.Append(" where ROLE_ID='" + EscapeSql(ROLE_ID) + "'");
            // The count comes back as the first cell of the first row, e.g. "1" when the ID exists
            // once; a null table or one with no rows falls through to "0".
            DataTable dtcount = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            if (dtcount != null)
            {
                if (dtcount.Rows.Count > 0)
                {
                    return dtcount.Rows[0][0].ToString();
                }
            }
            return "0";
        }
        /// <summary>
        /// Inserts one role; the values go in as Varchar2 bind parameters sized 20, 30 and 300, in
        /// the same order as the placeholders.
        /// </summary>
        public void AddRoleDictionary(RoleDictionaryModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_ROLEDICTIONARY(");
            strSql.Append("ROLE_ID,ROLE_NAME,ROLE_DESC)");
            strSql.Append(" values (");
            strSql.Append(":ROLE_ID,:ROLE_NAME,:ROLE_DESC)");
            OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_NAME", OracleDbType.Varchar2,30),
					new OracleParameter(":ROLE_DESC", OracleDbType.Varchar2,300)};
            parameters[0].Value = model.ROLE_ID;
            parameters[1].Value = model.ROLE_NAME;
            parameters[2].Value = model.ROLE_DESC;

            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }
        public void AddRoleDictionaryList(List<RoleDictionaryModel> list)
        {
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listPara = new List<OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            foreach (var model in list)
            {
                strSql.Append("insert into T_BASE_ROLEDICTIONARY(");
                strSql.Append("ROLE_ID,ROLE_NAME,ROLE_DESC)");
                strSql.Append(" values (");
                strSql.Append(":ROLE_ID,:ROLE_NAME,:ROLE_DESC)");
                OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_NAME", OracleDbType.Varchar2,30),
					new OracleParameter(":ROLE_DESC", OracleDbType.Varchar2,300)};
                parameters[0].Value = model.ROLE_ID;
                parameters[1].Value = model.ROLE_NAME;
                parameters[2].Value = model.ROLE_DESC;

                // listSql and listPara grow in step, so entry i of each belongs to the same model;
                // a new parameter array per model keeps values from being shared between
                // statements.
                listSql.Add(strSql.ToString());
                listPara.Add(parameters);
                // The one builder is reused for every model, and clearing it after each snapshot
                // keeps each entry a single insert rather than the text of all earlier ones.
                strSql.Clear();
            }
            // All inserts are passed in one call; with an empty list both lists passed are empty.
            SystemDataObject.Instance.ExecuteList(listSql, listPara);
        }

        /// <summary>
        /// Updates the row whose ROLE_ID matches model.ROLE_ID with the model's name and
        /// description; ROLE_ID is set to the same value it is matched on.
        /// </summary>
        public void UpdateRoleDictionary(RoleDictionaryModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_ROLEDICTIONARY set ");
            strSql.Append("ROLE_ID=:ROLE_ID,");
            strSql.Append("ROLE_NAME=:ROLE_NAME,");
            strSql.Append("ROLE_DESC=:ROLE_DESC");
            strSql.Append(" where ROLE_ID=:ROLE_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_NAME", OracleDbType.Varchar2,30),
					new OracleParameter(":ROLE_DESC", OracleDbType.Varchar2,300)};
            parameters[0].Value = model.ROLE_ID;
            parameters[1].Value = model.ROLE_NAME;
            parameters[2].Value = model.ROLE_DESC;

            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same per-model pattern as AddRoleDictionaryList: one update statement and one parameter
        /// array per model, collected and sent together through ExecuteList.
        /// </summary>
        public void UpdateRoleDictionaryList(List<RoleDictionaryModel> list)
        {
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listPara = new List<OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            foreach (var model in list)
            {
                strSql.Append("update T_BASE_ROLEDICTIONARY set ");
                strSql.Append("ROLE_ID=:ROLE_ID,");
                strSql.Append("ROLE_NAME=:ROLE_NAME,");
                strSql.Append("ROLE_DESC=:ROLE_DESC");
                strSql.Append(" where ROLE_ID=:ROLE_ID ");
                OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_NAME", OracleDbType.Varchar2,30),
					new OracleParameter(":ROLE_DESC", OracleDbType.Varchar2,300)};
                parameters[0].Value = model.ROLE_ID;
                parameters[1].Value = model.ROLE_NAME;
                parameters[2].Value = model.ROLE_DESC;

                listSql.Add(strSql.ToString());
                listPara.Add(parameters);
                strSql.Clear();
            }
            SystemDataObject.Instance.ExecuteList(listSql, listPara);
        }

        /// <summary>
        /// Removes the role with the given ID through a bind parameter, using ExecuteSql rather
        /// than the ExecuteSqlCommit used by the single insert and update.
        /// </summary>
        public void DeleteRoleDictionary(string ROLE_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_ROLEDICTIONARY ");
            strSql.Append(" where ROLE_ID=:ROLE_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)
            };
            parameters[0].Value = ROLE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Takes one model and deletes every row whose ROLE_ID equals its ROLE_ID; the ID goes into
        /// the SQL text after quote escaping, and a null ROLE_ID becomes an empty literal.
        /// </summary>
        public void DeleteRoleDictionaryList(RoleDictionaryModel list)
        {
            List<OracleParameter[]> listPara = new List<OracleParameter[]>();
            string strSql = "delete from T_BASE_ROLEDICTIONARY where ROLE_ID ='" + EscapeSql(list.ROLE_ID) + "'";
            SystemDataObject.Instance.ExecuteSql(strSql);
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote so the value can sit
        /// inside a '...' literal, e.g. ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
