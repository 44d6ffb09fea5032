/*
 * An empty interface that places no required members on implementers.
 */
namespace WMS.IData.IBase
{
    public interface IStorageType
    {
    }
}
