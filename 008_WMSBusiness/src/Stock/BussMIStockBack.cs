/*
 * Reads stock ledger rows and converts the DataTable into MIStockBackModel objects.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 库存流水业务
    /// </summary>
    public class BussMIStockBack
    {
        public List<MIStockBackModel> GetList(MIStockBackModel model)
        {
            return ConvertHelper<MIStockBackModel>.ConvertToList(DataProvider.Instance.MIStockBack.GetList(model));
        }
    }
}
