namespace WMS.IData.IStock
{
    public interface IMoveLocTab
    {
    }
}
