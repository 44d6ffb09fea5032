/*
 * Declares add, update, delete and DataTable listing of MIStockBackModel rows, plus a
 * serial-number string getter.
 */
namespace WMS.IData.IStock
{
    public interface IMIStockBack
    {
        void AddBMiStockack(WMS.Model.Stock.MIStockBackModel model);
        void Update(WMS.Model.Stock.MIStockBackModel model);
        void Delete(WMS.Model.Stock.MIStockBackModel model);
        System.Data.DataTable GetList(WMS.Model.Stock.MIStockBackModel model);
        string GetSerialNum();
    }
}
