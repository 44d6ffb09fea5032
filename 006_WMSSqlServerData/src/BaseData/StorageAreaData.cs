using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    public class StorageAreaData : IStorageArea
    {
    }
}
