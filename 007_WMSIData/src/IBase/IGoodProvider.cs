/*
 * IGoodProvider is an empty interface, and GoodProvider implements it without members.
 */
namespace WMS.IData.IBase
{
    public interface IGoodProvider
    {
    }
}
