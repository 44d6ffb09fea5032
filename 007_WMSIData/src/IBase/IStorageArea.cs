namespace WMS.IData.IBase
{
    public interface IStorageArea
    {
    }
}
