/*
 * Reads and writes rows of T_SYS_PARAM through the shared SystemDataObject.Instance, which either
 * returns a DataTable or executes a statement. The two read methods build SQL text directly and
 * pass user values through SafeSql first. The insert, update and delete methods use Oracle bind
 * parameters instead. Update and delete identify a row by the PARAMTYPE and PARAMMENU pair, while
 * GetParamValue looks up by PARAMTYPE alone and takes the first row returned.
 */
using System;
using System.Text;
using WMS.IData;
using WMS.IData.ISystemManage;
using WMS.Model.SystemManage;
using Oracle.ManagedDataAccess.Client;
using System.Data;

namespace WMS.SqlServerData.SystemManageData
{
    public class SystemParamsData : ISystemParams
    {
        /// <summary>
        /// Returns all parameter rows, narrowed by menu and by type when those model fields are
        /// non-empty; with both empty every row comes back. The always-true 1 =1 lets each optional
        /// filter start with and.
        /// </summary>
        public DataTable GetSysParamsList(SystemParamsModel model)
        { 
            StringBuilder sql=new StringBuilder ();
            sql.Append("select PARAMTYPE,PARAMCOMMENTS,PARAMVALUE,SYSUSER,PARAMDATE,PARAMMENU ");
            sql.Append(" FROM T_SYS_PARAM where 1 =1 ");
            if (!String.IsNullOrEmpty(model.PARAMMENU))
            {
                // The value is embedded as a quoted literal, so it goes through SafeSql; for
                // example, menu A'B becomes 'A''B'.
                sql.Append(" and PARAMMENU='" + SafeSql(model.PARAMMENU) + "'");
            }
            if(!String.IsNullOrEmpty(model.PARAMTYPE))
            {
                sql.Append(" and PARAMTYPE ='"+SafeSql(model.PARAMTYPE)+"'");
            }
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// Returns PARAMVALUE of the first matching row, or an empty string when no row matches; a
        /// database null also yields an empty string through ToString.
        /// </summary>
        public string GetParamValue(string paramType)
        {
            string strSql = "";
            strSql = "select PARAMVALUE from T_SYS_PARAM where PARAMTYPE='"+SafeSql(paramType)+"'";
            DataTable dt=SystemDataObject.Instance.GetDataTable(strSql);
            string result=string.Empty;
            // If dt is null or reading the row throws, the empty catch leaves result as
            // string.Empty instead of raising.
            try
            {
                if (dt.Rows.Count > 0)
                {
                    result = dt.Rows[0][0].ToString();
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null, which string concatenation then writes as
        /// nothing.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddSysParamsData(SystemParamsModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into T_SYS_PARAM(");
            strSql.Append("PARAMTYPE,PARAMCOMMENTS,PARAMVALUE,SYSUSER,PARAMDATE,PARAMMENU)");
            strSql.Append(" values (");
            strSql.Append(":PARAMTYPE,:PARAMCOMMENTS,:PARAMVALUE,:SYSUSER,:PARAMDATE,:PARAMMENU)");
            // Placeholders use Oracle's colon prefix, and the array lists them in the same order
            // as the insert column list.
            OracleParameter[] parameters = {
					new OracleParameter(":PARAMTYPE",OracleDbType.Varchar2,20),
					new OracleParameter(":PARAMCOMMENTS",OracleDbType.Varchar2,200),
					new OracleParameter(":PARAMVALUE",OracleDbType.Varchar2,2000),
					new OracleParameter(":SYSUSER",OracleDbType.Varchar2,200),
					new OracleParameter(":PARAMDATE",OracleDbType.Date),
					new OracleParameter(":PARAMMENU",OracleDbType.Varchar2,20)};
            parameters[0].Value = model.PARAMTYPE;
            parameters[1].Value = model.PARAMCOMMENTS;
            parameters[2].Value = model.PARAMVALUE;
            parameters[3].Value = model.SYSUSER;
            parameters[4].Value = model.PARAMDATE;
            parameters[5].Value = model.PARAMMENU;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters); 
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateSysParamsData(SystemParamsModel model)
        {
            StringBuilder strSql =new StringBuilder ();
            strSql.Append("update T_SYS_PARAM set ");
            strSql.Append("PARAMTYPE=:PARAMTYPE,");
            strSql.Append("PARAMCOMMENTS=:PARAMCOMMENTS,");
            strSql.Append("PARAMVALUE=:PARAMVALUE,");
            strSql.Append("SYSUSER=:SYSUSER,");
            strSql.Append("PARAMDATE=:PARAMDATE,");
            strSql.Append("PARAMMENU=:PARAMMENU");
            // Rows are matched by the PARAMTYPE and PARAMMENU pair, and the set clause writes
            // those same two values back, so a row's key is not changed; if the pair is absent, no
            // row is updated.
            strSql.Append(" where PARAMTYPE=:PARAMTYPE and PARAMMENU=:PARAMMENU ");
            OracleParameter[] parameters = {
					new OracleParameter(":PARAMTYPE",OracleDbType.Varchar2,20),
					new OracleParameter(":PARAMCOMMENTS",OracleDbType.Varchar2,200),
					new OracleParameter(":PARAMVALUE",OracleDbType.Varchar2,2000),
					new OracleParameter(":SYSUSER",OracleDbType.Varchar2,200),
					new OracleParameter(":PARAMDATE",OracleDbType.Date),
					new OracleParameter(":PARAMMENU",OracleDbType.Varchar2,20)};
            parameters[0].Value = model.PARAMTYPE;
            parameters[1].Value = model.PARAMCOMMENTS;
            parameters[2].Value = model.PARAMVALUE;
            parameters[3].Value = model.SYSUSER;
            parameters[4].Value = model.PARAMDATE;
            parameters[5].Value = model.PARAMMENU;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters); 
            
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeleteSysParamsData(SystemParamsModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_SYS_PARAM ");
            // Only rows that match both type and menu are removed; the same type under another
            // menu is kept.
            strSql.Append(" where PARAMTYPE=:PARAMTYPE and PARAMMENU=:PARAMMENU ");
            OracleParameter[] parameters = {
					new OracleParameter(":PARAMTYPE",OracleDbType.Varchar2,20),
					new OracleParameter(":PARAMMENU",OracleDbType.Varchar2,20)};
            parameters[0].Value = model.PARAMTYPE;
            parameters[1].Value = model.PARAMMENU;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters); 
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public void DeleteSy()
        {
            StringBuilder strSql = new StringBuilder();
            // With no where clause, every row of the table is removed.
            strSql.Append("delete from t_Sys_Param ");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString()); 
        }
    }
}
