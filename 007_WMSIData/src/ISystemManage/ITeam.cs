/*
 * Declares add, update, delete and DataTable listing for TeamModel rows.
 */
using WMS.Model.SystemManage;
using System.Data;

namespace WMS.IData.ISystemManage
{
    public interface ITeam
    {
        void Add(TeamModel model);
        void Update(TeamModel model);
        void Delete(TeamModel model);
        DataTable GetList(TeamModel model);
    }
}
