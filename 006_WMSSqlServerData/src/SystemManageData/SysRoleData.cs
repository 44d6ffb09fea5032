/*
 * Reads role data for the system-management screens by building SQL text, running it through
 * SystemDataObject.Instance.GetDataTable and converting the returned table into model lists with
 * ConvertHelper. GetRole and GetRoleUser filter by role id only when the id is non-empty.
 * GetRoleMenuFun escapes the id once through SafeSql and then picks one of four query builders by
 * a type string. Each builder returns a flat list of tree rows with the same six columns (IDS,
 * NAMES, PID, FLAG, ISCHECK, VID): PID links a row to its parent's IDS, and ISCHECK is '1' for
 * entries linked to the role and '0' otherwise. Every public method returns an empty list when no
 * table comes back.
 */
using System.Collections.Generic;
using WMS.Model.Base;
using WMS.Common;
using WMS.IData;
using WMS.IData.ISystemManage;
using WMS.Model.SystemManage;
using System.Data;

namespace WMS.SqlServerData.SystemManageData
{
    /// <summary>
    /// Holds no fields, so each call builds and runs its own query independently of earlier calls.
    /// </summary>
    public class SysRoleData : ISysRole
    {
        /// <summary>
        /// Returns every role when strRoleId is empty, or only the role whose Role_Id matches,
        /// sorted by role id.
        /// </summary>
        public List<RoleModel> GetRole(string strRoleId)
        {
            List<RoleModel> roleList = new List<RoleModel>();
            // The always-true 1 = 1 lets the optional filter below be appended with a leading
            // "and" whether or not it is used.
            string sql = "select * from T_BASE_ROLEDICTIONARY where 1 = 1 ";
            // A null id is not treated as empty here. It passes this check, SafeSql returns null,
            // and C# concatenation turns that null into nothing, so the filter becomes Role_Id =
            // ''.
            if (strRoleId != "")
            {
                // Quotes in the id are doubled before being spliced between quotes. For example,
                // ab'c becomes the literal 'ab''c'.
                sql = sql + " and Role_Id = '" + SafeSql(strRoleId) + "'";
            }
            // The order clause must come after the optional filter, because it has to end the
            // statement.
            sql = sql + " order by role_id asc";

            DataTable dtRole = SystemDataObject.Instance.GetDataTable(sql);
            // When no table comes back, the empty list created above is returned instead of null.
            if (dtRole != null)
            {
                roleList = ConvertHelper<RoleModel>.ConvertToList(dtRole);
            }
            return roleList;
        }

        /// <summary>
        /// Lists the users attached to a role through T_BASE_ROLE, with each user's company name
        /// added as COM_NAME.
        /// </summary>
        public List<UserDataModel> GetRoleUser(string strRoleId)
        {
            List<UserDataModel> userList = new List<UserDataModel>();
            // The left outer joins keep every T_BASE_ROLE row even when no user or company
            // matches; those columns are then null. Without a role filter there is one row per
            // T_BASE_ROLE row, so a user in two roles appears twice.
            string sql = @"select 
                                  T_BASE_USERINFO.* ,T_BASE_COMPANY.COM_NAME
                                from 
                                  T_BASE_ROLE
                                left outer join
                                  T_BASE_USERINFO on T_BASE_ROLE.USER_ID = T_BASE_USERINFO.USER_ID
                                left outer join
                                  T_BASE_COMPANY on T_BASE_USERINFO.COM_ID = T_BASE_COMPANY.COM_ID
                                where 1 = 1 ";
            if (strRoleId != "")
            {
                sql = sql + " and T_BASE_ROLE.ROLE_ID = '" + SafeSql(strRoleId) + "'";
            }
            DataTable dtRoleUser = SystemDataObject.Instance.GetDataTable(sql);
            if (dtRoleUser != null)
            {
                userList = ConvertHelper<UserDataModel>.ConvertToList(dtRoleUser);
            }
            return userList;
        }

        /// <summary>
        /// Builds the permission tree for one role, with strType choosing which kind of entries the
        /// tree covers. An empty strRoleId gives the full tree with every row unchecked.
        /// </summary>
        public List<RoleMenuFunModel> GetRoleMenuFun(string strRoleId, string strType)
        {
            List<RoleMenuFunModel> roleFunList = new List<RoleMenuFunModel>();
            string sql = "";
            // The id is escaped once here, and the four builders splice it in as is. A caller of
            // those builders must therefore pass an already escaped value.
            strRoleId = SafeSql(strRoleId);
            // Matching is exact and case-sensitive. Any other strType leaves sql as the empty
            // string.
            switch (strType)
            {
                case "MenuFun":
                    sql = GetMenuFunSql(strRoleId);
                    break;
                case "GoodsType":
                    sql = GetGoodsTypeSql(strRoleId);
                    break;
                case "Provider":
                    sql = GetProviderSql(strRoleId);
                    break;
                case "Storage":
                    sql = GetStorageSql(strRoleId);
                    break;
            }
            // Every builder returns the same column names, so one RoleMenuFunModel conversion
            // serves all four kinds.
            DataTable dtRoleMenuFun = SystemDataObject.Instance.GetDataTable(sql);
            if (dtRoleMenuFun != null)
            {
                roleFunList = ConvertHelper<RoleMenuFunModel>.ConvertToList(dtRoleMenuFun);
            }
            return roleFunList;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. Null stays
        /// null and "" stays "", so the callers' != "" checks give the same result before and after
        /// escaping.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Produces a four-level tree: one root row, storage types under it (PID '-1'), storages
        /// under their type, and areas under their storage. Each level has its own FLAG code.
        /// </summary>
        private string GetStorageSql(string strRoleId)
        {
            string sql = "";
            if (strRoleId != "")
            {
                // With a role id, each level is queried twice, once with NOT IN and ISCHECK '0'
                // and once with IN and ISCHECK '1', against T_BASE_STORAGE_ROLE. Each type,
                // storage or area thus appears once, either checked or unchecked.
                sql = @"select '-1' as IDS,'全部' as NAMES,'0' as PID,'QB' as FLAG,'0' as ISCHECK,'' as VID from dual
                            union all
                            select STORAGE_TYPE_ID as IDS,STORAGE_TYPE_NAME as NAMES,'-1' as PID,'FL' as FLAG,'0' as ISCHECK,STORAGE_TYPE_ID as VID from T_BASE_STORAGE_TYPE
                            where STORAGE_TYPE_ID not in (select STORAGE_TYPE_ID from T_BASE_STORAGE_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select STORAGE_ID as IDS,STORAGE_NAME as NAMES,STORAGE_TYPE_ID as PID,'CK' as FLAG,'0' as ISCHECK,STORAGE_ID as VID from T_BASE_STORAGEINFO
                            where 
                            STORAGE_ID not in (select STORAGE_ID from T_BASE_STORAGE_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select STORAGE_AREA_ID as IDS,STORAGE_AREA_NAME as NAME,STORAGE_ID as PID,'KQ' as FLAG,'0' as ISCHECK,STORAGE_AREA_ID as VID from T_BASE_STORAGE_AREA
                            where 
                            STORAGE_AREA_ID not in (select STORAGE_AREA_ID from T_BASE_STORAGE_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select STORAGE_TYPE_ID as IDS,STORAGE_TYPE_NAME as NAMES,'-1' as PID,'FL' as FLAG,'1' as ISCHECK,STORAGE_TYPE_ID as VID from T_BASE_STORAGE_TYPE
                            where STORAGE_TYPE_ID in (select STORAGE_TYPE_ID from T_BASE_STORAGE_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select STORAGE_ID as IDS,STORAGE_NAME as NAMES,STORAGE_TYPE_ID as PID,'CK' as FLAG,'1' as ISCHECK,STORAGE_ID as VID from T_BASE_STORAGEINFO
                            where
                            STORAGE_ID in (select STORAGE_ID from T_BASE_STORAGE_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select STORAGE_AREA_ID as IDS,STORAGE_AREA_NAME as NAME,STORAGE_ID as PID,'KQ' as FLAG,'1' as ISCHECK,STORAGE_AREA_ID as VID from T_BASE_STORAGE_AREA
                            where 
                            STORAGE_AREA_ID in (select STORAGE_AREA_ID from T_BASE_STORAGE_ROLE where ROLE_ID = '" + strRoleId + @"')";

            }
            else
            {
                // Without a role id, the same four levels are returned with every ISCHECK at '0'.
                sql = @"select '-1' as IDS,'全部' as NAMES,'0' as PID,'QB' as FLAG,'0' as ISCHECK,'' as VID from dual
                            union all
                            select STORAGE_TYPE_ID as IDS,STORAGE_TYPE_NAME as NAMES,'-1' as PID,'FL' as FLAG,'0' as ISCHECK,STORAGE_TYPE_ID as VID from T_BASE_STORAGE_TYPE
                            union all
                            select STORAGE_ID as IDS,STORAGE_NAME as NAMES,STORAGE_TYPE_ID as PID,'CK' as FLAG,'0' as ISCHECK,STORAGE_ID as VID from T_BASE_STORAGEINFO
                            union all
                            select STORAGE_AREA_ID as IDS,STORAGE_AREA_NAME as NAME,STORAGE_ID as PID,'KQ' as FLAG,'0' as ISCHECK,STORAGE_AREA_ID as VID from T_BASE_STORAGE_AREA";
            }
            return sql;
        }

        /// <summary>
        /// Produces a three-level tree: a root row, provider types under it (PID '-1'), and
        /// providers under their PRO_TYPE_ID. The root row shares FLAG 'FL' with the type rows, so
        /// it is told apart by its IDS '-1'.
        /// </summary>
        private string GetProviderSql(string strRoleId)
        {
            string sql = "";
            if (strRoleId != "")
            {
                // Checked and unchecked rows are split by IN and NOT IN against
                // T_BASE_PROVIDER_ROLE, the same way as the storage tree.
                sql = @"select '-1' as IDS,'全部' as NAMES,'0' as PID,'FL' as FLAG,'0' as ISCHECK,'' as VID from dual
                            union all
                            select PRO_TYPE_ID as IDS,PRO_TYPE_NAME as NAMES,'-1' as PID,'FL' as FLAG,'0' as ISCHECK,PRO_TYPE_ID as VID from t_base_provider_type
                            where PRO_TYPE_ID not in (select PRO_TYPE_ID from T_BASE_PROVIDER_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select PROVIDER_ID as IDS,PROVIDER_NAME as NAMES,PRO_TYPE_ID as PID,'GYS' as FLAG,'0' as ISCHECK,PROVIDER_ID as VID from t_base_provider_dictionary 
                            where PROVIDER_ID not in (select PROVIDER_ID from T_BASE_PROVIDER_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select PRO_TYPE_ID as IDS,PRO_TYPE_NAME as NAMES,'-1' as PID,'FL' as FLAG,'1' as ISCHECK,PRO_TYPE_ID as VID from t_base_provider_type
                            where PRO_TYPE_ID in (select PRO_TYPE_ID from T_BASE_PROVIDER_ROLE where ROLE_ID = '" + strRoleId + @"')
                            union all
                            select PROVIDER_ID as IDS,PROVIDER_NAME as NAMES,PRO_TYPE_ID as PID,'GYS' as FLAG,'1' as ISCHECK,PROVIDER_ID as VID from t_base_provider_dictionary 
                            where PROVIDER_ID in (select PROVIDER_ID from T_BASE_PROVIDER_ROLE where ROLE_ID = '" + strRoleId + @"')";
            }
            else
            {
                // Unfiltered variant: the root, all types and all providers, all unchecked.
                sql = @"select '-1' as IDS,'全部' as NAMES,'0' as PID,'FL' as FLAG,'0' as ISCHECK,'' as VID from dual
                            union all
                            select PRO_TYPE_ID as IDS,PRO_TYPE_NAME as NAMES,'-1' as PID,'FL' as FLAG,'0' as ISCHECK,PRO_TYPE_ID as VID from t_base_provider_type
                            union all
                            select PROVIDER_ID as IDS,PROVIDER_NAME as NAMES,PRO_TYPE_ID as PID,'GYS' as FLAG,'0' as ISCHECK,PROVIDER_ID as VID from t_base_provider_dictionary ";
            }
            return sql;
        }

        /// <summary>
        /// Goods types form their own tree through PARENT_ID, so the rows need no separate root or
        /// type level.
        /// </summary>
        private string GetGoodsTypeSql(string strRoleId)
        {
            string sql = "";
            if (strRoleId != "")
            {
                // Lines starting with -- are SQL comments, so this query returns only goods-type
                // rows, with no root row. Each type is split into checked and unchecked rows by
                // its presence in t_base_goods_role for the role.
                sql = @"--select '-1' as IDS,'全部' as NAMES,'0' as PID,'FL' as FLAG,'0' as ISCHECK,'' as VID from dual
                            --union all
                            select GOODS_TYPE_ID as IDS,GOODS_TYPE_NAME as NAMES,PARENT_ID as PID,'FL' as FLAG,'0' as ISCHECK,GOODS_TYPE_ID as VID from T_BASE_GOODS_TYPE 
                            where GOODS_TYPE_ID not in (select GOODS_TYPE_ID from t_base_goods_role where ROLE_ID ='" + strRoleId + @"')
                            union all
                            select GOODS_TYPE_ID as IDS,GOODS_TYPE_NAME as NAMES,PARENT_ID as PID,'FL' as FLAG,'1' as ISCHECK,GOODS_TYPE_ID as VID from T_BASE_GOODS_TYPE 
                            where GOODS_TYPE_ID in (select GOODS_TYPE_ID from t_base_goods_role where ROLE_ID ='" + strRoleId + @"')";
            }
            else
            {
                // Without a role id, every goods type is returned unchecked.
                sql = @"--select '-1' as IDS,'全部' as NAMES,'0' as PID,'FL' as FLAG,'0' as ISCHECK,'' as VID from dual
                            --union all
                            select GOODS_TYPE_ID as IDS,GOODS_TYPE_NAME as NAMES,PARENT_ID as PID,'FL' as FLAG,'0' as ISCHECK,GOODS_TYPE_ID as VID from T_BASE_GOODS_TYPE";
            }
            return sql;

        }

        /// <summary>
        /// Produces a tree with a root row (IDS '0', PID '-1'), menus linked by P_MENU_ID, and
        /// function rows hanging under their MENU_ID.
        /// </summary>
        private string GetMenuFunSql(string strRoleId)
        {
            string sql = "";
            if (strRoleId != "")
            {
                // Menus are checked by T_BASE_MENUROLE. For functions, the two IN tests against
                // T_BASE_FUNCTIONROLE are independent: a function is checked when its menu has any
                // function row for the role and its FUN_ID is granted under any menu. The
                // unchecked branch negates both with OR, so each function falls in exactly one
                // branch. A function's IDS joins its ids, for example FUN_ID F01 and MENU_ID 0102
                // give FUN:F01:0102.
                sql = @"  select '0' as IDS,'操作权限' as NAMES,'-1' as PID,'MENU' as FLAG,'0' as ISCHECK,'' as VID from dual
                                union all
                                select MENU_ID as IDS,MENU_NAME as NAMES,P_MENU_ID as PID,'MENU' as FLAG,'1' as IsCheck,MENU_ID as VID from T_BASE_MENU 
                                where MENU_ID in (select MENU_ID from T_BASE_MENUROLE where ROLE_ID = '" + strRoleId + @"')
                                union all 
                                select MENU_ID as IDS,MENU_NAME as NAMES,P_MENU_ID as PID,'MENU' as FLAG,'0' as IsCheck,MENU_ID as VID from T_BASE_MENU 
                                where MENU_ID not in (select MENU_ID from T_BASE_MENUROLE where ROLE_ID = '" + strRoleId + @"')
                                union all                                
                                select 'FUN:' + FUN_ID + ':' + MENU_ID as IDS,FUN_DICTORY as NAMES,MENU_ID as PID,'FUN' as FLAG,'1' as IsCheck,FUN_ID as VID from T_BASE_FUNCTIONINFO 
                                where MENU_ID in (select MENU_ID from T_BASE_FUNCTIONROLE where ROLE_ID = '" + strRoleId + @"') and FUN_ID in (select FUN_ID from T_BASE_FUNCTIONROLE where ROLE_ID = '" + strRoleId + @"') and length(menu_id)>2 and FUN_VISIBLE
='1'
                                union all
                                select 'FUN:' + FUN_ID +':' + MENU_ID as IDS,FUN_DICTORY as NAMES,MENU_ID as PID,'FUN' as FLAG,'0' as IsCheck,FUN_ID as VID from T_BASE_FUNCTIONINFO 
                                where (MENU_ID not in (select MENU_ID from T_BASE_FUNCTIONROLE where ROLE_ID = '" + strRoleId + @"') or FUN_ID not in (select FUN_ID from T_BASE_FUNCTIONROLE where ROLE_ID = '" + strRoleId + @"')) and length(menu_id)>2 and FUN_VISIBLE
='1'";
            }
            else
            {
                // Unfiltered variant: the root, every menu and every visible function, all
                // unchecked. The same length(menu_id)>2 filter keeps a menu id such as 0102 and
                // drops one such as 01.
                sql = @"select '0' as IDS,'操作权限' as NAMES,'-1' as PID,'MENU' as FLAG,'0' as ISCHECK,'' as VID from dual
                                union all
                                select MENU_ID as IDS,MENU_NAME as NAMES,P_MENU_ID as PID,'MENU' as FLAG,'0' as IsCheck,MENU_ID as VID from T_BASE_MENU 
                                union all                                
                                select 'FUN:' + FUN_ID + ':' + MENU_ID as IDS,FUN_DICTORY as NAMES,MENU_ID as PID,'FUN' as FLAG,'0' as IsCheck,FUN_ID as VID from T_BASE_FUNCTIONINFO where length(menu_id)>2 and FUN_VISIBLE
='1'";
            }
            return sql;
        }
    }
}
