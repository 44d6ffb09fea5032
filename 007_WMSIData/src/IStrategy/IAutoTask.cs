/*
 * Declares query, add, update and delete for AutoTaskModel rows, with the query returned as a
 * DataTable.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IAutoTask
    {
        DataTable GetAutoTask(AutoTaskModel model);
        void AddAutoTask(AutoTaskModel model);
        void UpdateAutoTask(AutoTaskModel model);
        void DeleteAutoTask(AutoTaskModel model);
    }
}
