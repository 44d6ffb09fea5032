/*
 * Saves stock-count headers and their detail rows through the Counting and CountingInfo data
 * access, one call per row. Each write method runs its steps in order inside one try block. It
 * returns the first exception's message, with earlier writes left in place, or an empty string on
 * success. Details are rewritten by deleting every row of the count and adding the passed list.
 * Deletes remove the details before the header.
 */
using System;
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 库存盘点单业务；写操作成功返回空串，否则返回错误信息
    /// </summary>
    public class BussCounting
    {
        #region 查询
        public List<CountingModel> GetCountingList(CountingModel model)
        {
            return ConvertHelper<CountingModel>.ConvertToList(DataProvider.Instance.Counting.GetList(model));
        }

        public string GetSerialNum()
        {
            return DataProvider.Instance.Counting.GetSerialNum();
        }
        #endregion

        #region 保存
        /// <summary>
        /// 新增盘点单及明细
        /// </summary>
        public string AddAndInfo(CountingModel model, List<CountingInfoModel> infoList)
        {
            try
            {
                // The header is written before its details; the detail rows keep whatever COUNT_ID
                // the caller set, since it is not assigned here.
                DataProvider.Instance.Counting.Add(model);
                AddInfo(infoList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 修改盘点单，明细按传入的重写
        /// </summary>
        public string UpdateAndInfo(CountingModel model, List<CountingInfoModel> infoList)
        {
            try
            {
                DataProvider.Instance.Counting.Update(model);
                // Old details are removed first, then each passed row is stamped with the header's
                // COUNT_ID and added. Rows missing from infoList disappear, and an empty list
                // leaves the count with no details.
                DeleteInfo(model.COUNT_ID);
                foreach (CountingInfoModel info in infoList)
                {
                    info.COUNT_ID = model.COUNT_ID;
                }
                AddInfo(infoList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 删除盘点单及明细
        /// </summary>
        public string DeleteAndInfo(CountingModel model)
        {
            try
            {
                // Details go first, so the header is deleted only after its rows are gone.
                DeleteInfo(model.COUNT_ID);
                DataProvider.Instance.Counting.Delete(model);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 复盘：保存原单状态，新增复盘单及明细
        /// </summary>
        public string ReCount(CountingModel oriModel, CountingModel model, List<CountingInfoModel> infoList)
        {
            try
            {
                // The original header is updated before the recount header and its rows are added;
                // the new rows' COUNT_ID is not assigned here.
                DataProvider.Instance.Counting.Update(oriModel);
                DataProvider.Instance.Counting.Add(model);
                AddInfo(infoList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// One Add call per row in list order; an empty list writes nothing.
        /// </summary>
        private static void AddInfo(List<CountingInfoModel> infoList)
        {
            foreach (CountingInfoModel info in infoList)
            {
                DataProvider.Instance.CountingInfo.Add(info);
            }
        }

        private static void DeleteInfo(string countId)
        {
            CountingInfoModel where = new CountingInfoModel();
            where.COUNT_ID = countId;
            //明细查询按单号模糊匹配，只删本单的
            foreach (CountingInfoModel info in ConvertHelper<CountingInfoModel>.ConvertToList(DataProvider.Instance.CountingInfo.GetList(where)))
            {
                // Rows the query returns under another COUNT_ID are skipped; an empty result
                // deletes nothing.
                if (info.COUNT_ID == countId)
                    DataProvider.Instance.CountingInfo.Delete(info);
            }
        }
        #endregion
    }
}
