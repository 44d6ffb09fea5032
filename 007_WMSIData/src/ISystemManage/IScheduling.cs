/*
 * Declares add, update, delete, DataTable listing and a serial-number string for SchedulingModel
 * rows.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IScheduling
    {
        void Add(SchedulingModel model);
        void Update(SchedulingModel model);
        void Delete(SchedulingModel model);
        DataTable GetList(SchedulingModel model);
        string GetSerialNum();
    }
}
