/*
 * Declares ProviderData as an IProvider implementation with no members of its own.
 */
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    public class ProviderData : IProvider
    {
    }
}
