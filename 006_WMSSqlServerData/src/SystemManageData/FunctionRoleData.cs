/*
 * Maps rows of T_BASE_FUNCTIONROLE, which link a function id to a role, user and menu, to and from
 * FunctionRoleModel, and hands each statement to SystemDataObject.Instance. Add and Update bind
 * every field, and Update locates its row by ID. Delete instead matches on role, menu and function
 * together. GetList joins in the function and menu names and filters by role and menu when these
 * are given.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.Model.SystemManage;
using WMS.IData.ISystemManage;
////功能权限表（登陆设定、菜单、按钮功能实现）
using WMS.IData;
namespace WMS.SqlServerData.SystemManageData
{
    public class FunctionRoleData : IFunctionRole
    {
        #region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(FunctionRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_FUNCTIONROLE(");
            strSql.Append("ID,FUN_ID,ROLE_ID,USER_ID,MENU_ID)");
            strSql.Append(" values (");
            // ID is bound from the model and not generated here, so the caller supplies it.
            strSql.Append(":ID,:FUN_ID,:ROLE_ID,:USER_ID,:MENU_ID)");
            OracleParameter[] parameters = { 
					new OracleParameter(":ID", OracleDbType.Decimal),
					new OracleParameter(":FUN_ID", OracleDbType.Varchar2),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2),
					new OracleParameter(":MENU_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ID;
            parameters[1].Value = model.FUN_ID;
            parameters[2].Value = model.ROLE_ID;
            parameters[3].Value = model.USER_ID;
            parameters[4].Value = model.MENU_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(FunctionRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every non-key column is overwritten, so the model must hold the full set of values,
            // not just the changed ones, and ID picks the row.
            strSql.Append("update T_BASE_FUNCTIONROLE set ");
            strSql.Append("FUN_ID=:FUN_ID,");
            strSql.Append("USER_ID=:USER_ID,");
            strSql.Append("MENU_ID=:MENU_ID,");
            strSql.Append("ROLE_ID=:ROLE_ID");
            strSql.Append(" where ");
            strSql.Append("ID=:ID");                        
            
            // The 20 given for the text parameters is the size set on each Varchar2 parameter.
            OracleParameter[] parameters = { 
					new OracleParameter(":FUN_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":USER_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":MENU_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ID", OracleDbType.Decimal)};
					
            parameters[0].Value = model.FUN_ID;            
            parameters[1].Value = model.USER_ID;            
            parameters[2].Value = model.MENU_ID;            
            parameters[3].Value = model.ROLE_ID;
            parameters[4].Value = model.ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(FunctionRoleModel model)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_FUNCTIONROLE ");
            strSql.Append(" where ");
            // The match is on role, menu and function, not on ID, and USER_ID is not checked, so
            // every row sharing those three values is removed whatever its user.
            strSql.Append(" ROLE_ID=:ROLE_ID and MENU_ID=:MENU_ID and FUN_ID=:FUN_ID");
            OracleParameter[] parameters = { 
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
				    new OracleParameter(":MENU_ID", OracleDbType.Varchar2,20),
                    new OracleParameter(":FUN_ID", OracleDbType.Varchar2,20) 
                                           };
            parameters[0].Value = model.ROLE_ID;
            parameters[1].Value = model.MENU_ID;
            parameters[2].Value = model.FUN_ID ;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 得到列表数据
        /// </summary>
        public DataTable GetList(FunctionRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.ID,");
            strSql.Append("t.FUN_ID,");
            strSql.Append("e.FUN_DICTORY FUN_DICTORY,");
            strSql.Append("t.ROLE_ID,");
            strSql.Append("t.USER_ID,");
            strSql.Append("t.MENU_ID, ");
            strSql.Append("a.MENU_NAME MENU_NAME");
            strSql.Append(" FROM T_BASE_FUNCTIONROLE t");
            // The left joins keep every role row even when no function or menu matches, and
            // FUN_DICTORY or MENU_NAME are then null. Function info is matched on both FUN_ID and
            // MENU_ID, so the same function id under another menu is not picked up.
            strSql.Append(" LEFT JOIN t_Base_Functioninfo e ON e.FUN_ID = t.FUN_ID and e.MENU_ID = t.MENU_ID");
            strSql.Append(" LEFT JOIN t_base_menu a ON a.MENU_ID = t.MENU_ID");
            strSql.Append(" where 1=1 ");
            // Each filter is added only when its value is non-empty, so with neither filter set
            // every row comes back. Quotes are doubled to keep the value inside the literal.
            if (!string.IsNullOrEmpty(model.ROLE_ID))
            {
                strSql.Append(" and  t.ROLE_ID ='" + model.ROLE_ID.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(model.MENU_ID))
            {
                strSql.Append(" and  t.MENU_ID ='" + model.MENU_ID.Replace("'", "''") + "'");
            }

            // With no order by, the database chooses the row order.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        #endregion  ExtensionMethod
    }
}
