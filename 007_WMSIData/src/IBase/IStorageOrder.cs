/*
 * Storage-order query and insert, plus deletes scoped by area or by storage, each passing a
 * StorageOrderModel.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IStorageOrder
    {
        DataTable GetStorOrderDT(StorageOrderModel model);
        void InsertStorageOrder(StorageOrderModel model);
        void DeleteStorageOrderByAreaID(StorageOrderModel model);
        void DeleteStorageOrderByStorageID(StorageOrderModel model);
    }
}
