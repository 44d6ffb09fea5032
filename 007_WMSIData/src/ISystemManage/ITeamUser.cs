/*
 * Declares add, update, delete and DataTable listing for TeamUserModel rows.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface ITeamUser
    {
        void Add(TeamUserModel model);
        void Update(TeamUserModel model);
        void Delete(TeamUserModel model);
        DataTable GetList(TeamUserModel model);
    }
}
