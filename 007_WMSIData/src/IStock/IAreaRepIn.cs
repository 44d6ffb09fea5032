/*
 * An empty interface that asks nothing of its implementers.
 */
namespace WMS.IData.IStock
{
    public interface IAreaRepIn
    {
    }
}
