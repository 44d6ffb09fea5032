/*
 * Declares move-order header access; BussMoveLoc archives an order by calling InsertMoveLocBack
 * and then DeleteMoveLoc with the same ID.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IMoveLoc
    {
        DataTable GetMoveLocDT(MoveLocModel model);
        string InsertMoveLoc(MoveLocModel model);
        void UpdateMoveLoc(MoveLocModel model);
        void UpdateMoveLocState(MoveLocModel model);
        void DeleteMoveLoc(string ID);
        void InsertMoveLocBack(string moveLocID);
    }
}
