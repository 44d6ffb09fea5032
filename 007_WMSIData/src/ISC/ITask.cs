/*
 * Add, update, delete and list lookup over TaskModel records.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface ITask
    {
        void Add(TaskModel model);
        void Update(TaskModel model);
        void Delete(TaskModel model);
        DataTable GetList(TaskModel model);
    }
}
