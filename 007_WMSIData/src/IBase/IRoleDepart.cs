/*
 * An empty interface: implementers take on no required members at all.
 */
namespace WMS.IData.IBase
{
    public interface IRoleDepart
    {
    }
}
