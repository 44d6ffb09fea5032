/*
 * An empty interface with no members for implementers to provide.
 */
namespace WMS.IData.IBase
{
    public interface ISystemMenuFuc
    {
    }
}
