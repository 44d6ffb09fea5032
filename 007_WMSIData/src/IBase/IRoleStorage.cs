/*
 * A single filtered lookup of role-storage rows, driven by a RoleStorageModel.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IRoleStorage
    {
        DataTable GetList(RoleStorageModel model);
    }
}
