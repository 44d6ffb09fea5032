/*
 * Keeps the links between users and departments in T_BASE_USERDEPART, with a filtered read, a
 * batch insert and a delete of one link. The read enriches each link with the user's name from
 * t_base_userinfo. It also adds company fields from T_BASE_COMPANY, joined on DEP_ID = com_id.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IBase;
using WMS.IData;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    public class UserDepartData : IUserDepart
    {
        public DataTable GetList(UserDepartModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select a.DEP_ID,a.USER_ID,b.name,c.com_name,c.GROUP_ID,c.COM_DPC,c.COM_TYPE ");
            strSql.Append(" FROM T_BASE_USERDEPART a  ");
            // Left joins keep a link even when its user or company row is missing. The joined
            // columns then come back null.
            strSql.Append(" left join t_base_userinfo b on a.user_id=b.user_id  ");
            strSql.Append(" left join T_BASE_COMPANY c on a.dep_id = c.com_id where 1=1 ");
            // Both filters are optional, so with both ids empty every link is returned. Only the
            // first table of the returned DataSet is handed back.
            if(!string.IsNullOrEmpty(model.DEP_ID))
            {
                strSql.Append(" and a.DEP_ID ='"+model.DEP_ID.Replace("'", "''")+"'");
            }
            if(!string.IsNullOrEmpty(model.USER_ID))
            {
                strSql.Append(" and a.USER_ID ='"+model.USER_ID.Replace("'", "''")+"'");
            }
            return WMS.IData.SystemDataObject.Instance.GetDataSet(strSql.ToString()).Tables[0];
        }
 
        /// <summary>
        /// 用户部门绑定
        /// </summary>
        /// <param name="list"></param>
        public void AddRoleDepart(List<UserDepartModel> list)
        {
            StringBuilder strSql=new StringBuilder();
            List<string> lsql=new List<string>();
            List<OracleParameter[]> param=new List<OracleParameter[]>();
            // Each model adds one insert text to lsql and one parameter array to param at the same
            // index. ExecuteList therefore receives two lists that pair up by position. An empty
            // input list sends two empty lists.
            foreach(UserDepartModel model in list)
            {
                strSql=new StringBuilder();
                strSql.Append("insert into T_BASE_USERDEPART(");
                strSql.Append("USER_ID,DEP_ID)");
                strSql.Append(" values (");
                strSql.Append(":USER_ID,:DEP_ID)");
                OracleParameter[] parameters = {
                    new OracleParameter(":USER_ID",OracleDbType.Varchar2),
                    new OracleParameter(":DEP_ID",OracleDbType.Varchar2)};
                parameters[0].Value = model.USER_ID;
                parameters[1].Value = model.DEP_ID;
                lsql.Add(strSql.ToString());
                param.Add(parameters);
            }
            WMS.IData.SystemDataObject.Instance.ExecuteList(lsql,param);
        }

        public void DeleteRoleDepart(UserDepartModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_USERDEPART ");
            // Both ids must match, so only this user's link to this department is removed. The
            // user's other departments are left in place.
            strSql.Append(" where DEP_ID=:DEP_ID and USER_ID=:USER_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":DEP_ID", OracleDbType.Varchar2),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.DEP_ID;
            parameters[1].Value = model.USER_ID;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

	}
}
