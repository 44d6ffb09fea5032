/*
 * Material lookup, add and update for a single WorkingTaskModel and for a list, and delete for a
 * single model only.
 */
using System.Data;
using System.Collections.Generic;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface IWorkingTask
    {
        DataTable GetMaterialList(WorkingTaskModel model);
        void AddMaterialByModel(WorkingTaskModel model);
        void AddMaterialList(List<WorkingTaskModel> list);
        void UpdateMaterialByModel(WorkingTaskModel model);
        void UpdateMaterialList(List<WorkingTaskModel> list);
        void DeleteMaterialByModel(WorkingTaskModel model);
    }
}
