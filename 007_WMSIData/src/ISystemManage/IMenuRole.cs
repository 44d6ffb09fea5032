/*
 * Declares add (AddRole), update, delete and DataTable listing for MenuRoleModel rows.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IMenuRole
    {
        void AddRole(MenuRoleModel model);
        void Update(MenuRoleModel model);
        void Delete(MenuRoleModel model);
        DataTable GetList(MenuRoleModel model);
    }
}
