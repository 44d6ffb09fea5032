/*
 * Reads stock-count detail rows and converts the DataTable into CountingInfoModel objects.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 库存盘点明细业务
    /// </summary>
    public class BussCountingInfo
    {
        public List<CountingInfoModel> GetList(CountingInfoModel model)
        {
            return ConvertHelper<CountingInfoModel>.ConvertToList(DataProvider.Instance.CountingInfo.GetList(model));
        }
    }
}
