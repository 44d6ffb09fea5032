namespace WMS.IData.ICommon
{
    public interface ICommon
    {
    }
}
