/*
 * Add, update, delete and filtered list lookup for WorkTypeModel records.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IWorkType
    {
        void Add(WorkTypeModel model);
        void Update(WorkTypeModel model);
        void Delete(WorkTypeModel model);
        DataTable GetList(WorkTypeModel model);
    }
}
