/*
 * A single parameterless query that returns pallet status rows as a DataTable.
 */
using System.Data;

namespace WMS.IData.IBase
{
    public interface IPalletStatus
    {
        DataTable GetPalletStatusData();
    }
}
