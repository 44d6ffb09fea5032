/*
 * Empty SQL-side class that satisfies the IGoodProvider contract, declaring no members.
 */
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    public class GoodProvider : IGoodProvider
    {
    }
}
