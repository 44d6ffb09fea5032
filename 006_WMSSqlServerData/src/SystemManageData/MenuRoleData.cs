/*
 * Maintains which menus each role may use, as rows of T_BASE_MENUROLE reached through the shared
 * SystemDataObject.Instance. AddRole, Update and Delete send parameterized statements to
 * ExecuteSql. GetList returns a role's menu links as a DataTable, with menu names and parent menu
 * ids joined in and sorted by parent and then menu. The methods keep no state between calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.Model.SystemManage;
using WMS.IData.ISystemManage;
////菜单权限表
using WMS.IData;
namespace WMS.SqlServerData.SystemManageData
{
    public class MenuRoleData : IMenuRole
    {
        #region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddRole(MenuRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_MENUROLE(");
            strSql.Append("MENU_ID,ROLE_ID)");
            strSql.Append(" values (");
            strSql.Append(":MENU_ID,:ROLE_ID)");
            // MENU_ID is listed first to match its placeholder position in the statement, and both
            // values are Varchar2 of size 20.
            OracleParameter[] parameters = { 
					new OracleParameter(":MENU_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)};
            parameters[0].Value = model.MENU_ID;
            parameters[1].Value = model.ROLE_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(MenuRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_MENUROLE set ");
            strSql.Append("MENU_ID=:MENU_ID");
            strSql.Append(" where ");
            // Matching on ROLE_ID alone sets the same MENU_ID on every row of that role.
            strSql.Append("ROLE_ID=:ROLE_ID");                        
            
            OracleParameter[] parameters = { 
					new OracleParameter(":MENU_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)};
					
            parameters[0].Value = model.MENU_ID;            
            parameters[1].Value = model.ROLE_ID;            
            
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(MenuRoleModel model)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_MENUROLE ");
            strSql.Append(" where ");
            // Only rows of this exact menu and role pair are removed, and the role's other menus
            // stay.
            strSql.Append("MENU_ID=:MENU_ID and ROLE_ID=:ROLE_ID ");
            OracleParameter[] parameters = { 
					new OracleParameter(":MENU_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)			};
            parameters[0].Value = model.MENU_ID;
            parameters[1].Value = model.ROLE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 得到菜单列表
        /// </summary>
        public DataTable GetList(MenuRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.ID,");
            strSql.Append("t.MENU_ID,");
            strSql.Append("e.MENU_NAME MENU_NAME,e.P_MENU_ID,");
            strSql.Append("t.ROLE_ID ");
            strSql.Append(" FROM T_BASE_MENUROLE t");
            // The status test sits in the join condition rather than the where clause. Links to
            // menus whose status is not '1' are still returned, but with MENU_NAME and P_MENU_ID
            // null.
            strSql.Append(" LEFT JOIN t_base_menu e ON e.MENU_ID = t.MENU_ID and e.status='1'");
            strSql.Append(" where 1=1");
            if (!string.IsNullOrEmpty(model.ROLE_ID))
            {
                // Quotes are doubled before the role is placed into the text, so A'1 becomes
                // 'A''1'. A null or empty ROLE_ID returns every role's links.
                strSql.Append(" and  ROLE_ID ='" + model.ROLE_ID.Replace("'", "''") + "'");
            }
            // Rows are grouped by parent menu and then by menu id. In Oracle's default ascending
            // order, rows with a null P_MENU_ID come last, and this includes those left unmatched
            // by the status test.
            strSql.Append(" order by e.P_MENU_ID, e.MENU_ID");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        #endregion  ExtensionMethod
    }
}
