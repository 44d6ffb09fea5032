/*
 * Declares get, insert, update and delete for MIStockOccupyModel rows, with queries returned as a
 * DataTable.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IMIStockOccupy
    {
        DataTable GetMIStockOccupyDT(MIStockOccupyModel model);
        void InsertMIStockOccupy(MIStockOccupyModel model);
        void UpdateMIStockOccupy(MIStockOccupyModel model);
        void DeleteMIStockOccupy(MIStockOccupyModel model);
    }
}
