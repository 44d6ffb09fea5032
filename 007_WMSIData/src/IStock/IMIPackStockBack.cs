/*
 * Declares add, update, delete and DataTable listing for MIPackStockBackModel rows, plus
 * GetSerialNum returning a serial string.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IMIPackStockBack
    {
        void Add(MIPackStockBackModel model);
        void Update(MIPackStockBackModel model);
        void Delete(MIPackStockBackModel model);
        DataTable GetList(MIPackStockBackModel model);
        string GetSerialNum();
    }
}
