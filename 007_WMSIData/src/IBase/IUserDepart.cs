/*
 * User-department lookup, a batch add from a list, and a single delete by model.
 */
using System.Data;
using System.Collections.Generic;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IUserDepart
    {
        DataTable GetList(UserDepartModel model);
        void AddRoleDepart(List<UserDepartModel> list);
        void DeleteRoleDepart(UserDepartModel model);
    }
}
