/*
 * Reads role-to-storage rows from the data layer and converts the DataTable into a list of
 * RoleStorageModel.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Base;

namespace WMS.Business.Base
{
    /// <summary>
    /// 角色仓库权限业务
    /// </summary>
    public class BussRoleStorage
    {
        /// <summary>
        /// 角色可用的仓库
        /// </summary>
        public List<RoleStorageModel> GetList(RoleStorageModel model)
        {
            return ConvertHelper<RoleStorageModel>.ConvertToList(DataProvider.Instance.RoleStorage.GetList(model));
        }
    }
}
