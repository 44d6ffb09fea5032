/*
 * CRUD over WorkTypeContackModel plus lookups by storage id and by UserAreaModel, each returning a
 * DataTable.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IWorkTypeContack
    {
        void Add(WorkTypeContackModel model);
        void Update(WorkTypeContackModel model);
        void Delete(WorkTypeContackModel model);
        DataTable GetList(WorkTypeContackModel model);
        DataTable GetWorkkindDataByStorageID(string storage_id);
        DataTable GetWorkKindUserData(UserAreaModel mo);
    }
}
