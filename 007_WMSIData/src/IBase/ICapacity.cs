/*
 * Capacity data contract: add, update, delete by id, and a filtered list by model.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface ICapacity
    {
        void Add(CapacityModel model);
        void Update(CapacityModel model);
        void Delete(string id);
        DataTable GetList(CapacityModel model);
    }
}
