/*
 * An empty interface: implementing it adds no required members.
 */
namespace WMS.IData.IBase
{
    public interface IProvider
    {
    }
}
