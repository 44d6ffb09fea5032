/*
 * Declares move-order detail access; BussMoveLoc builds new order IDs from GetSerialNum and
 * deletes details by order ID.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IMoveLocTab
    {
        string GetSerialNum();
        void InsertMoveLocTab(MoveLocTabModel model);
        void DeleteMoveLocTab(string moveLocId);
        DataTable GetMoveLocTabDT(MoveLocTabModel model);
    }
}
