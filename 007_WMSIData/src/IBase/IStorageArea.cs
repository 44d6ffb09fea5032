/*
 * A single lookup of storage-area rows, filtered by a StorageAreaModel.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IStorageArea
    {
        DataTable GetAreaInfoDS(StorageAreaModel model);
    }
}
