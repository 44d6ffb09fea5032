/*
 * An empty interface that requires no members from implementers.
 */
namespace WMS.IData.IStock
{
    public interface IAreaRepOut
    {
    }
}
