/*
 * Declares role lookups by role ID that return typed lists: roles, their users, and menu functions
 * filtered by type.
 */
using System.Collections.Generic;
using WMS.Model.Base;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface ISysRole
    {
        List<RoleModel> GetRole(string strRoleId);
        List<UserDataModel> GetRoleUser(string strRoleId);
        List<RoleMenuFunModel> GetRoleMenuFun(string strRoleId, string strType);
    }
}
