/*
 * Declares add, update, delete and DataTable listing for ProviderRoleModel rows.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IProviderRole
    {
        void Add(ProviderRoleModel model);
        void Update(ProviderRoleModel model);
        void Delete(ProviderRoleModel model);
        DataTable GetList(ProviderRoleModel model);
    }
}
