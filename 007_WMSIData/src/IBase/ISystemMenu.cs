/*
 * An empty interface: implementing it requires no members whatsoever.
 */
namespace WMS.IData.IBase
{
    public interface ISystemMenu
    {
    }
}
