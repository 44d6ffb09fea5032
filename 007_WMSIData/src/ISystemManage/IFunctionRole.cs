/*
 * Declares add, update, delete and DataTable listing for FunctionRoleModel rows.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IFunctionRole
    {
        void Add(FunctionRoleModel model);
        void Update(FunctionRoleModel model);
        void Delete(FunctionRoleModel model);
        DataTable GetList(FunctionRoleModel model);
    }
}
