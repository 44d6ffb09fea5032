/*
 * Reads stock adjustment detail rows and converts the DataTable into AdjustListInfoModel objects.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 库存调整明细业务
    /// </summary>
    public class BussAdjustListInfo
    {
        public List<AdjustListInfoModel> GetAdjustList(AdjustListInfoModel model)
        {
            return ConvertHelper<AdjustListInfoModel>.ConvertToList(DataProvider.Instance.AdjustListInfo.GetAdjustList(model));
        }
    }
}
