/*
 * Declares add, update, delete and DataTable listing for GoodsRoleModel rows.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IGoodsRole
    {
        void Add(GoodsRoleModel model);
        void Update(GoodsRoleModel model);
        void Delete(GoodsRoleModel model);
        DataTable GetList(GoodsRoleModel model);
    }
}
