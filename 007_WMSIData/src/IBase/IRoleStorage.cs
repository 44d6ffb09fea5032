namespace WMS.IData.IBase
{
    public interface IRoleStorage
    {
    }
}
