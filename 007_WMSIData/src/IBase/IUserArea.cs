/*
 * User-area add, update, delete and lookup over UserAreaModel, plus a work-kind user query.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IUserArea
    {
        DataTable GetWorkKindUserData(WMS.Model.Base.UserAreaModel mo);
        void AddUserAreaData(UserAreaModel model);
        void UpdateUserAreaData(UserAreaModel model);
        void DeleteUserAreaData(UserAreaModel model);
        DataTable GetUserAreaData(UserAreaModel model);
    }
}
