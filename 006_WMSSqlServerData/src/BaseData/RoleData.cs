/*
 * Builds SQL Server queries over the role tables and runs them through the shared
 * SystemDataObject.Instance. It reads the role dictionary, a role's users, menus and functions,
 * and a user's role list with a check flag. It also reads the next role id and runs batches of
 * insert statements. The private builder methods only return SQL text: role ids are quoted through
 * EscapeSql, and a filter is added only when the id is not empty. The public methods run that text
 * and return DataTables or a DataSet. Most builders widen to every role when given an empty role
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using WMS.DBUtility;
using WMS.IData;
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    public class RoleData:WMS.IData.IBase.IRole
    {
        #region 角色
        #region 角色
        public DataTable GetRoleInfo()
        {
            // Returns every column of the role dictionary, ordered by Role_Id.
            string strSQL = @"select * from t_base_roledictionary order by Role_Id ";

            return SystemDataObject.Instance.GetDataTable(strSQL);
        }

        /// <summary>
        /// 根据角色获得该角色所在用户的数据，角色所能查看的菜单，角色所能查看的功能
        /// </summary>
        public DataSet GetRoleRelevanceInfo(string RoleId)
        {
            // Tables are added in a fixed order, so callers read them by position: users at index
            // 0, menus at 1 and functions at 2.
            DataSet result = new DataSet();

            string strSQL = GetRoleUser(RoleId);      //用户集合
            string strSQLs = GetRoleMenu(RoleId);     //菜单集合
            string strSQLss = GetRoleFun(RoleId);     //功能集合
            string strSQLsss = GetRoleFun(RoleId);    //主功能集合

            DataTable dt = SystemDataObject.Instance.GetDataTable(strSQL);
            DataTable dts = SystemDataObject.Instance.GetDataTable(strSQLs);
            // The third table runs strSQLsss, which is built by the same GetRoleFun call as
            // strSQLss, so it holds the role's function rows.
            DataTable dtss = SystemDataObject.Instance.GetDataTable(strSQLsss);
            result.Tables.Add(dt);
            result.Tables.Add(dts);
            result.Tables.Add(dtss);

            return result;
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its SQL literal, so a'b becomes a''b.
            // A null value stays null, and C# concatenation turns null into nothing, so a null
            // role id produces the filter Role_ID = ''.
            return value == null ? null : value.Replace("'", "''");
        }

        //用户集合
        private string GetRoleUser(string RoleId)
        {
            // DISTINCT collapses the repeated rows a user would get from having several role rows.
            // The left join to the company table keeps users with no company, and their COM_NAME
            // is null.
            string strSQL = @"select 
                                  distinct
                                  COM_NAME,
                                  t_base_UserInfo.User_Id,
                                  t_base_UserInfo.Name
                            from 
                                  t_base_UserInfo
                            left outer join   
                                  T_BASE_ROLE
                                  on t_base_UserInfo.User_Id = t_Base_Role.User_Id
                            left outer join
                                  t_base_Company
                                  on t_base_UserInfo.Com_Id = t_base_Company.Com_Id
                            where 1 = 1 ";
            // The role filter tests a column of the left-joined role table, so users with no role
            // row drop out. An empty id leaves every user in the result.
            if (RoleId != "")
            {
                strSQL += " and T_BASE_ROLE.Role_ID = '" + EscapeSql(RoleId) + "'";
            }
            return strSQL;
        }

        //菜单集合
        private string GetRoleMenu(string RoleId)
        {
            // With an empty role id, this default lists every menu linked to at least one role.
            string strSQL = "select MENU_ID,MENU_NAME,P_MENU_ID,MENU_LEVEL,MENU_SORT,STATUS from t_base_menu where Menu_Id in (select Menu_Id from t_base_menurole )";
            if (RoleId != "")
            {
                strSQL = "select MENU_ID,MENU_NAME,P_MENU_ID,MENU_LEVEL,MENU_SORT,STATUS from t_base_menu where Menu_Id in (select Menu_Id from t_base_menurole where Role_Id = '" + EscapeSql(RoleId) + "')";
            }
            return strSQL;
        }

        //功能集合
        private string GetRoleFun(string RoleId)
        {
            // The left join keeps function-role links with no matching function record, and Fun_Id
            // and Fun_Name are null on those rows. With an empty role id, the links of all roles
            // are merged by DISTINCT.
            string strSQL = @" select distinct
                                   t_base_FunctionInfo.Fun_Id,--功能编号
                                   t_base_FunctionInfo.Fun_Name,--功能名称                                                              
                                   t_base_FunctionRole.Menu_Id,
                                   t_base_FunctionInfo.FUN_DICTORY
                            from 
                                   t_base_functionrole
                            left outer join
                                   t_base_FunctionInfo
                                   on t_base_functionrole.Fun_Id = t_base_FunctionInfo.Fun_Id ";
            if (RoleId != "")
            {
                strSQL = @" select distinct
                                   t_base_FunctionInfo.Fun_Id,--功能编号
                                   t_base_FunctionInfo.Fun_Name,--功能名称                                                                
                                   t_base_FunctionRole.Menu_Id,
                                   t_base_FunctionInfo.fun_dictory
                            from 
                                   t_base_functionrole
                            left outer join
                                   t_base_FunctionInfo
                                   on t_base_functionrole.Fun_Id = t_base_FunctionInfo.Fun_Id
                                   where t_base_functionrole.role_id = '" + EscapeSql(RoleId) + "'";
            }
            return strSQL;
        }

        //价格权限
        private string GetRolePrice(string RoleId)
        {
            string strSQL = @" select PRICE_ID,PRICE_NAME from t_base_priceinfo where 1 = 1 ";
            if (RoleId != "")
            {
                // The id is placed inside an IN subquery, so a role with no price rows returns no
                // prices, not all of them.
                strSQL += " and Price_Id in (select Price_Id from t_base_Price where Role_Id = '" + EscapeSql(RoleId) + "')";
            }
            return strSQL;
        }

        //供应商权限
        private string GetRoleGYS(string RoleId)
        {
            string strSQL = "select * from T_BASE_GYSROLE where 1 = 1 ";
            if (RoleId != "")
            {
                // There are no parentheses, and SQL applies AND before OR, so this reads (1 = 1
                // and ID in provider types) or ID in providers. A row matches when its ID is
                // either a provider type id or a provider id tied to the role.
                strSQL += " and ID in (select PRO_TYPE_ID from t_base_Provider where Role_Id = '" + EscapeSql(RoleId) + "') or ID in (select Provider_Id from t_base_Provider where Role_Id = '" + EscapeSql(RoleId) + "')";
            }
            return strSQL;
        }

        //客户权限
        private string GetRoleKh(string RoleId)
        {
            string strSQL = "select * from CUSTOMER_ROLE where 1 = 1 ";
            if (RoleId != "")
            {
                // The same AND/OR grouping applies: an ID matches as either a customer type id or
                // a customer id held by the role.
                strSQL += " and ID in (select CUS_TYPE_ID from t_base_Customer where ROLE_ID = '" + EscapeSql(RoleId) + "') or ID in (select CUS_ID from t_base_Customer where ROLE_ID = '" + EscapeSql(RoleId) + "')";
            }
            return strSQL;
        }

        //店铺权限
        private string GetRoleDP(string RoleId)
        {
            string strSQL = "select * from SHOP_ROLE where 1 = 1 ";
            if (RoleId != "")
            {
                // An ID matches as either a shop id or a shop type id tied to the role, under the
                // same AND/OR grouping.
                strSQL += " and ID in (select SHOP_ID from t_base_shop where Role_Id = '" + EscapeSql(RoleId) + "') or ID in (select SHOP_TYPE_ID from t_base_shop where Role_Id = '" + EscapeSql(RoleId) + "')";
            }
            return strSQL;
        }

        //仓库权限
        private string GetRoleCK(string RoleId)
        {
            string strSQL = "select * from STORAGE_ROLE where 1 = 1 ";
            if (RoleId != "")
            {
                // An ID matches as either a storage id or an area id from the role's area rows.
                strSQL += " and ID in (select Storage_Id from t_base_Area where ROLE_ID = '" + EscapeSql(RoleId) + "') or ID in (select Area_id from t_base_Area where ROLE_ID = '" + EscapeSql(RoleId) + "')";
            }
            return strSQL;
        }

        //商品分类权限
        private string GetRoleSPFL(string RoleId)
        {
            // The first row is a fixed entry with ID '-1', NAME '全部' and PID ''. The filter
            // appended below attaches to the category select after UNION ALL, so the fixed row
            // stays even when the role has no categories.
            string strSQL = @"select '-1' ID,'全部' NAME,'' PID from dual
                            union all 
                            select GOO_SORT_ID ID,GOO_SORT_NAME NAME,FID PID from T_BASE_GOODS_CATEGORY where 1 = 1 ";
            if (RoleId != "")
            {
                strSQL += " and GOO_SORT_ID in (select GOO_SORT_ID from t_base_GoodsType where Role_Id = '" + EscapeSql(RoleId) + "') ";
            }
            return strSQL;
        }

        private string GetMENU()
        {
            // Returns the full menu list with no role filter.
            string strSQL = "select MENU_ID,MENU_NAME,P_MENU_ID,MENU_LEVEL,MENU_SORT from t_base_menu";
            return strSQL;
        }

        private string GetFUN()
        {
            // Returns the full function list with P_FUN_ID, with no role filter.
            string strSQL = "select FUN_ID,FUN_NAME,P_FUN_ID from t_base_functioninfo";
            return strSQL;
        }

        /// <summary>
        /// 插入角色
        /// </summary>
        public int InsertRole(List<string> list, ref string msg)
        {

            try
            {
                // A failure is caught and not rethrown, and its message is written to msg. The
                // method returns 0 whether or not the batch succeeded, so callers must check msg
                // to detect an error.
                SystemDataObject.Instance.ExecuteList(list);
            }
            catch (Exception e)
            {
                msg = e.Message;

            }
            return 0;
        }

        /// <summary>
        /// 取得角色编号
        /// </summary>
        public string GetRoleId()
        {
            // NEXT VALUE FOR is SQL Server sequence syntax, and each call advances SEQ_ROLE_ID.
            // The value is read as text from the first column of the first row.
            string strSQL = "select NEXT VALUE FOR SEQ_ROLE_ID ";
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSQL);

            return dt.Rows[0][0].ToString();
        }

        public DataTable GetUserRole(string strUserID)
        {
            StringBuilder builder = new StringBuilder();
            // Roles the user holds get isCheck 1.
            builder.AppendLine("select ROLE_ID,ROLE_NAME,1 as isCheck from T_BASE_ROLEDICTIONARY where ROLE_ID in (select ROLE_ID from T_BASE_ROLE where USER_ID = '" + EscapeSql(strUserID) + "')");
            builder.AppendLine("union all");
            // The remaining dictionary roles get isCheck 0, and UNION ALL joins both parts into
            // one list with a check flag.
            builder.AppendLine("select ROLE_ID,ROLE_NAME,0 as isCheck from T_BASE_ROLEDICTIONARY where ROLE_ID not in (select ROLE_ID from T_BASE_ROLE where USER_ID = '" + EscapeSql(strUserID) + "')");
            DataTable dt = SystemDataObject.Instance.GetDataTable(builder.ToString());
            return dt;
        }

        public DataTable GetRoleDataByComIDAndUserID(string userId, string com_id)
        {
            StringBuilder builder = new StringBuilder();
            // Append adds no separators, so the leading spaces in each fragment keep SQL words
            // apart; " where  " followed by "  ROle_id" stays valid.
            builder.Append(" select ROLE_ID, ROLE_NAME, 1 as isCheck");
            builder.Append(" from T_BASE_ROLEDICTIONARY");
            builder.Append(" where  ");
            builder.Append("  ROle_id in (select role_id from t_Base_Role where user_id = '" + EscapeSql(userId) + "')");
            builder.Append(" union all");
            builder.Append(" select ROLE_ID, ROLE_NAME, 0 as isCheck");
            builder.Append(" from T_BASE_ROLEDICTIONARY");
            builder.Append(" where");
            builder.Append("  ROle_id not in");
            builder.Append(" (select role_id from t_Base_Role where user_id = '" + EscapeSql(userId) + "')");

            // The result has the same columns and check rule as GetUserRole, and the filter uses
            // only userId.
            return SystemDataObject.Instance.GetDataTable(builder.ToString());
        }
        #endregion
        #endregion
    }
}
