/*
 * Declares data access for counting detail rows: add, update, DataTable listing, and delete either
 * by model or by COUNT_ID, GOODS_ID and STO_SEAT.
 */
using WMS.Model.Stock;
using System.Data;

namespace WMS.IData.IStock
{
    public interface ICountingInfo
    {
        void Add(CountingInfoModel model);
        void Update(CountingInfoModel model);
        void Delete(string COUNT_ID,string GOODS_ID,string STO_SEAT);
        void Delete(CountingInfoModel model);
        DataTable GetList(CountingInfoModel model);
    }
}
