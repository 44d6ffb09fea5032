/*
 * Maintains which message types each role is assigned in T_BASE_RoleMessage and reads the messages
 * meant for a user's roles, all through SystemDataObject.Instance. The writes bind the role ID and
 * message type as Oracle parameters, while the two queries place a role or user ID in the SQL text
 * after EscapeSql doubles its single quotes. GetRoleMessageData sets the role's assignments
 * against the Message_type entries of T_SYS_DICTIONARY_TAB, and GetMessageByRole follows user to
 * roles to message types to messages.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.SystemManage;
using WMS.IData;
using WMS.IData.ISystemManage;

namespace WMS.SqlServerData.SystemManageData
{
    public class RoleMessageData : IRoleMessage
    {
        //查询角信息
        public DataTable GetRoleMessageData(RoleMessageModel model)
        {
            StringBuilder strSql = new StringBuilder();

            // Lists each Message_type dictionary entry with SELECTED 1 if the role has it in
            // T_BASE_ROLEMESSAGE and 0 otherwise; UNION drops the repeated rows the left join
            // gives when several assignments share a type. E.g. dictionary types A and B, with
            // role R assigned only A, give (A, name, 1) and (B, name, 0).
            strSql.Append("select t.vc_char_value MESSAGE_TYPE, t.vc_dictionary_name TYPE_NAME,1 SELECTED from  T_SYS_DICTIONARY_TAB t \r\nleft join T_BASE_RoleMessage m on t.vc_char_value = m.mess_type\r\nwhere vc_dictionary_type='Message_type' and t.vc_char_value in(select distinct mess_type  from T_BASE_ROLEMESSAGE where role_id='" + EscapeSql(model.ROLE_ID) +"')\r\nunion \r\nselect t.vc_char_value MESSAGE_TYPE, t.vc_dictionary_name TYPE_NAME,0 SELECTED from  T_SYS_DICTIONARY_TAB t \r\nleft join T_BASE_RoleMessage m on t.vc_char_value = m.mess_type\r\nwhere vc_dictionary_type='Message_type'  and t.vc_char_value not in(select distinct mess_type from T_BASE_ROLEMESSAGE where role_id='" + EscapeSql(model.ROLE_ID) +"')");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }


        //添加角色信息
        public void AddRoleMessageData(RoleMessageModel model)
        {
            // Adds one role-to-message-type row; this method does not check whether the same pair
            // is already stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_RoleMessage(");
            strSql.Append("ROLE_ID,MESS_TYPE)");
            strSql.Append(" values (");
            strSql.Append(":ROLE_ID,:MESS_TYPE)");
            OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2),
					new OracleParameter(":MESS_TYPE", OracleDbType.Varchar2)};
            parameters[0].Value = model.ROLE_ID;
            parameters[1].Value = model.MESSAGE_TYPE;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        //更新角信息
        public void UpdateRoleMessageData(RoleMessageModel model)
        {
            // Sets MESS_TYPE on every row of the role, not on one chosen row; the parameter array
            // lists MESS_TYPE before ROLE_ID, matching the order of the placeholders in the SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_RoleMessage set ");
            strSql.Append("MESS_TYPE=:MESS_TYPE");
            strSql.Append(" where ROLE_ID=:ROLE_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":MESS_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.MESSAGE_TYPE;
            parameters[1].Value = model.ROLE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        //删除角色信息
        public void DeleteRoleMessageData(string model)
        {
            // The string argument is the role ID, and every message-type row for that role is
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_RoleMessage ");
            strSql.Append(" where ROLE_ID=:ROLE_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2)
        
            };
            parameters[0].Value = model;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }


        //根据角色查询出要发送的消息信息
        public DataTable GetMessageByRole(string user_id)
        {
            // Takes a user ID, not a role ID: it finds that user's roles in T_BASE_ROLE that have
            // at least one message assignment, collects their message types, and returns every
            // t_Base_Message row of those types.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("  select * from t_Base_Message where mess_type in (   select distinct MEss_type\r\n       from T_BASE_ROLEMESSAGE\r\n      where role_id in\r\n            ((select Role_id\r\n               from T_BASE_ROLE\r\n              where user_id = '" + EscapeSql(user_id) +"'\r\n                and role_id in\r\n                    (select distinct Role_id from t_Base_Rolemessage))))");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Same quoting helper as in RoleDictionaryData: null becomes an empty string and each '
        /// becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
