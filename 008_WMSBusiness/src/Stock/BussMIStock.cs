/*
 * Reads physical stock rows as typed lists and bulk-inserts rows one at a time. A failing row is
 * reported by its list position instead of stopping the batch.
 */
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
            // Rows are narrowed in memory to an exact STORAGE_ID match when one is given; a null
            // or empty STORAGE_ID keeps every row the data layer returned.
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
                list = list.FindAll(r => r.STORAGE_ID == model.STORAGE_ID);
            return list;
        }

        /// <summary>
        /// 库存查看：按仓库、库区、库位、商品、条码、类别查询
        /// </summary>
        public List<MIStockModel> GetMiStockForLookUp(MIStockModel model)
        {
            return ConvertHelper<MIStockModel>.ConvertToList(DataProvider.Instance.MIStock.GetMiStockForLookUp(model));
        }

        /// <summary>
        /// 批量写入库存(期初、导入)；逐条写入，返回未写入行的序号(JSON数组，全部成功为"[]")
        /// </summary>
        public string AddMIStockList(List<MIStockModel> list)
        {
            List<int> invalidRows = new List<int>();
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    DataProvider.Instance.MIStock.InsertMIStock(list[i]);
                }
                catch (Exception)
                {
                    invalidRows.Add(i);
                }
            }
            // Positions are zero-based. For example, failures at rows 1 and 3 give "[1,3]", and an
            // empty input list gives "[]".
            return "[" + string.Join(",", invalidRows) + "]";
        }
    }
}
