using System;
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 实物库存业务
    /// </summary>
    public class BussMIStock
    {
        /// <summary>
        /// 按仓库、库区、库位(段)、商品查询库存
        /// </summary>
        public List<MIStockModel> GetMIStockList(MIStockModel model)
        {
            List<MIStockModel> list = ConvertHelper<MIStockModel>.ConvertToList(DataProvider.Instance.MIStock.GetMIStockDT(model));
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
                list = list.FindAll(r => r.STORAGE_ID == model.STORAGE_ID);
            return list;
        }

        /// <summary>
        /// 批量写入库存(期初)；成功返回空串
        /// </summary>
        public string AddMIStockList(List<MIStockModel> list)
        {
            try
            {
                foreach (MIStockModel model in list)
                {
                    DataProvider.Instance.MIStock.InsertMIStock(model);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }
    }
}
