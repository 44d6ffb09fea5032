/*
 * An empty interface, so implementers owe no members at all.
 */
namespace WMS.IData.ICK
{
    public interface IOrderDetail
    {
    }
}
