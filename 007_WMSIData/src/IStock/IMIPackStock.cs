/*
 * Declares add, update, delete and DataTable listing for MIPackStockModel rows, plus a weight
 * string looked up by EXPRESSNO.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IMIPackStock
    {
        void Add(MIPackStockModel model);
        void Update(MIPackStockModel model);
        void Delete(MIPackStockModel model);
        DataTable GetList(MIPackStockModel model);
        string GetWeight(string EXPRESSNO);
    }
}
