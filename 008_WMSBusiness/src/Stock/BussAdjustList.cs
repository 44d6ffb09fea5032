/*
 * Reads, saves, approves and deletes stock adjustment documents. Each document is a header
 * (AdjustListModel) with detail rows (AdjustListInfoModel) tied to it by the header's List_id. All
 * data access goes through DataProvider.Instance, and query tables are turned into model lists by
 * ConvertHelper. Saving and approval run inside a TransactionScope, so the header, detail and
 * stock changes complete together. Write methods catch every exception and return its message, or
 * an empty string on success.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 库存调整单业务；写操作成功返回空串，否则返回错误信息
    /// </summary>
    public class BussAdjustList
    {
        #region 查询
        public List<AdjustListModel> GetAdjustList(AdjustListModel model)
        {
            return ConvertHelper<AdjustListModel>.ConvertToList(DataProvider.Instance.AdjustList.GetAdjustList(model));
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存调整单及明细：flag 0 新增，strValue 返回新单号；1 修改，明细按传入的重写，strValue 返回错误信息
        /// </summary>
        public string InsertUpdate(AdjustListModel model, List<AdjustListInfoModel> infoList, int flag, ref string strValue)
        {
            try
            {
                // Work done inside this scope is rolled back when the scope is disposed without
                // reaching Complete, for example after an exception.
                using (TransactionScope scope = new TransactionScope())
                {
                    if (flag == 0)
                    {
                        // The new number is "TZ", then the current date as eight digits in
                        // yyyyMMdd form, then the value from GetSerialNum appended as text.
                        model.List_id = "TZ" + DateTime.Now.ToString("yyyyMMdd") + DataProvider.Instance.AdjustListInfo.GetSerialNum();
                        DataProvider.Instance.AdjustList.ExecListAdd(model);
                        strValue = model.List_id;
                    }
                    else
                    {
                        DataProvider.Instance.AdjustList.ExecListUpdate(model);
                        AdjustListInfoModel where = new AdjustListInfoModel();
                        where.LIST_ID = model.List_id;
                        // On update, all stored details are deleted here and re-added from
                        // infoList below, so any detail missing from infoList is gone after
                        // saving.
                        DataProvider.Instance.AdjustListInfo.DelList(where);
                    }
                    foreach (AdjustListInfoModel info in infoList)
                    {
                        // Stamps every detail with the header's number; for a new document that
                        // number was only just generated.
                        info.LIST_ID = model.List_id;
                        DataProvider.Instance.AdjustListInfo.ExecListAdd(info);
                    }
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                // For an update, the error is also reported through strValue; the same message is
                // returned in both cases.
                if (flag == 1)
                    strValue = ex.Message;
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 保存调整单主信息(确认、作废)：flag 0 新增，1 修改
        /// </summary>
        public string ExecInsertUpdate(AdjustListModel model, int flag)
        {
            // No transaction scope here, because only a single header insert or update is done.
            try
            {
                if (flag == 0)
                    DataProvider.Instance.AdjustList.ExecListAdd(model);
                else
                    DataProvider.Instance.AdjustList.ExecListUpdate(model);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 审核
        /// </summary>
        public string Check(AdjustListModel model, string userId)
        {
            try
            {
                // Status "2", the checker and the check time are written onto the caller's model
                // before saving.
                model.Status = "2";
                model.List_checkper = userId;
                model.List_checkdate = DateTime.Now;
                using (TransactionScope scope = new TransactionScope())
                {
                    DataProvider.Instance.AdjustList.Check(model);
                    AdjustListInfoModel where = new AdjustListInfoModel();
                    where.LIST_ID = model.List_id;
                    // For each stored detail, builds a stock record from its putin, goods,
                    // location and storage ids, sets SHELVES_NUM to NEWCOUNT, and passes the
                    // record to UpdateMIStockNum.
                    foreach (AdjustListInfoModel info in ConvertHelper<AdjustListInfoModel>.ConvertToList(DataProvider.Instance.AdjustListInfo.GetAdjustList(where)))
                    {
                        MIStockModel stock = new MIStockModel();
                        stock.PUTIN_ID = info.PUTIN_ID;
                        stock.GOODS_ID = info.LIST_INFO_GOODSID;
                        stock.LOCATION_ID = info.LOC_ID;
                        stock.STORAGE_ID = info.Storage_id;
                        stock.SHELVES_NUM = info.NEWCOUNT;
                        DataProvider.Instance.MIStock.UpdateMIStockNum(stock);
                    }
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 删除调整单及明细
        /// </summary>
        public string DelList(AdjustListModel model)
        {
            try
            {
                AdjustListInfoModel where = new AdjustListInfoModel();
                where.LIST_ID = model.List_id;
                // Details matching the header's List_id are deleted first, then the header. No
                // TransactionScope wraps these two calls.
                DataProvider.Instance.AdjustListInfo.DelList(where);
                DataProvider.Instance.AdjustList.DelList(model);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }
        #endregion
    }
}
