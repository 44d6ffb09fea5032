/*
 * Manages move orders and their detail rows while keeping stock reservations in step with them.
 * While an order is not in state "2", each detail reserves its PLAN_NUM on the batch's stock row
 * at OLD_LOC_ID. GiveBack releases those reservations from the stored details before they are
 * rewritten or the order is closed. Saving in state "2" moves REAL_NUM from the old location to
 * the new one and archives the order, after which Stored returns null and further saves are
 * refused.
 */
using System;
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Base;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 移位单业务；写操作成功返回空串，否则返回错误信息
    /// </summary>
    public class BussMoveLoc
    {
        #region 查询
        public List<MoveLocModel> GetMoveLocList(MoveLocModel model)
        {
            return ConvertHelper<MoveLocModel>.ConvertToList(DataProvider.Instance.MoveLoc.GetMoveLocDT(model));
        }

        public List<MoveLocTabModel> GetMoveLocTabList(MoveLocTabModel model)
        {
            return ConvertHelper<MoveLocTabModel>.ConvertToList(DataProvider.Instance.MoveLocTab.GetMoveLocTabDT(model));
        }
        #endregion

        #region 保存
        /// <summary>
        /// 新增移位单及明细，单号在此生成
        /// </summary>
        public string InsertMoveLocAndTab(MoveLocModel model, List<MoveLocTabModel> tabList, List<SKUTabModel> skuList)
        {
            try
            {
                // The ID is "YW", eight date digits from the local clock, then the serial from
                // MoveLocTab.GetSerialNum. It is set on the caller's model before anything is
                // written.
                model.MOVELOC_ID = "YW" + DateTime.Now.ToString("yyyyMMdd") + DataProvider.Instance.MoveLocTab.GetSerialNum();
                DataProvider.Instance.MoveLoc.InsertMoveLoc(model);
                AddTab(model, tabList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 修改(含完成)移位单，明细按传入的重写；完成时移动库存并转入历史表
        /// </summary>
        public string UpdateMoveLocAndTab(MoveLocModel model, List<MoveLocTabModel> tabList, List<SKUTabModel> skuList)
        {
            try
            {
                // An archived order is refused before any write, with a message string that starts
                // with a colon.
                if (Stored(model) == null)
                {
                    return "：该移位单已完成或已关闭";
                }
                // Reservations are released from the stored details before those details are
                // deleted. Once deleted they could no longer be read back, and their PLAN_NUM
                // would stay reserved.
                GiveBack(model);
                DataProvider.Instance.MoveLoc.UpdateMoveLoc(model);
                DataProvider.Instance.MoveLocTab.DeleteMoveLocTab(model.MOVELOC_ID);
                // AddTab reserves again for the new details unless STATE is "2", so a completed
                // order ends with none of its plan reserved.
                AddTab(model, tabList);
                if (model.STATE == "2")
                {
                    foreach (MoveLocTabModel tab in tabList)
                    {
                        MIStockModel oldStock = GetStock(model, tab, tab.OLD_LOC_ID);
                        // For example, 50 shelved with a REAL_NUM of 20 writes 30 to the old row.
                        oldStock.SHELVES_NUM -= tab.REAL_NUM;
                        DataProvider.Instance.MIStock.UpdateMIStockNum(oldStock);
                        MIStockModel newStock = GetStock(model, tab, tab.NEW_LOC_ID);
                        // An existing batch row at NEW_LOC_ID is increased by REAL_NUM, so 5
                        // becomes 25.
                        if (newStock != null)
                        {
                            newStock.SHELVES_NUM += tab.REAL_NUM;
                            DataProvider.Instance.MIStock.UpdateMIStockNum(newStock);
                        }
                        else
                        {
                            // Otherwise the old row object, already written, serves as a template
                            // for a new row at NEW_LOC_ID holding REAL_NUM with nothing reserved.
                            oldStock.LOCATION_ID = tab.NEW_LOC_ID;
                            oldStock.SHELVES_NUM = tab.REAL_NUM;
                            oldStock.OCCUPY_NUM = 0;
                            DataProvider.Instance.MIStock.InsertMIStock(oldStock);
                        }
                    }
                    // The order is copied to history before it is deleted, so later Stored lookups
                    // return null.
                    DataProvider.Instance.MoveLoc.InsertMoveLocBack(model.MOVELOC_ID);
                    DataProvider.Instance.MoveLoc.DeleteMoveLoc(model.MOVELOC_ID);
                }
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
        public string UpdateMoveLocState(MoveLocModel model)
        {
            try
            {
                // Only the state change is passed on; reservations and details are left as they
                // are.
                DataProvider.Instance.MoveLoc.UpdateMoveLocState(model);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 关闭：归还未完成移位单的计划占用，移位单转入历史表，明细按单号留在明细表
        /// </summary>
        public string MoveMoveLocAndTabIntoBack(MoveLocModel model)
        {
            try
            {
                // Reservations are released before archiving, so closing frees the planned
                // quantities; the state written is whatever the caller set on model.
                GiveBack(model);
                DataProvider.Instance.MoveLoc.UpdateMoveLocState(model);
                DataProvider.Instance.MoveLoc.InsertMoveLocBack(model.MOVELOC_ID);
                DataProvider.Instance.MoveLoc.DeleteMoveLoc(model.MOVELOC_ID);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 打印后库中移位单的打印次数加一，其余不变
        /// </summary>
        public string PrintOK(MoveLocModel model)
        {
            try
            {
                // The stored row is read again, so only PRINT_COUNT changes. An archived order
                // gives null here, and the call returns the exception message.
                MoveLocModel stored = Stored(model);
                stored.PRINT_COUNT++;
                DataProvider.Instance.MoveLoc.UpdateMoveLoc(stored);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 库中未完成的移位单，已完成或关闭(已转入历史表)时为null
        /// </summary>
        private MoveLocModel Stored(MoveLocModel model)
        {
            MoveLocModel where = new MoveLocModel();
            where.MOVELOC_ID = model.MOVELOC_ID;
            where.CREATE_TIME = where.CONFIRM_TIME = where.MOVE_TIME = new DateTime();
            return GetMoveLocList(where).Find(p => p.MOVELOC_ID == model.MOVELOC_ID);
        }

        /// <summary>
        /// 写入明细；未完成的移位单按计划数占用库存
        /// </summary>
        private static void AddTab(MoveLocModel model, List<MoveLocTabModel> tabList)
        {
            for (int i = 0; i < tabList.Count; i++)
            {
                // Each detail gets the order ID, and its own ID is the order ID plus its 1-based
                // position in three digits. For example, order M gives M001 and M002, and a 1000th
                // row gives M1000.
                tabList[i].MOVELOC_ID = model.MOVELOC_ID;
                tabList[i].MOVELOC_TAB_ID = model.MOVELOC_ID + (i + 1).ToString("000");
                DataProvider.Instance.MoveLocTab.InsertMoveLocTab(tabList[i]);
                if (model.STATE != "2")
                {
                    Occupy(model, tabList[i], tabList[i].PLAN_NUM);
                }
            }
        }

        /// <summary>
        /// 归还库中移位单明细的计划占用
        /// </summary>
        private void GiveBack(MoveLocModel model)
        {
            MoveLocTabModel where = new MoveLocTabModel();
            where.MOVELOC_ID = model.MOVELOC_ID;
            // Reads the details stored for the order, not the caller's list, and sends each
            // PLAN_NUM negated, so a plan of 20 sends -20.
            foreach (MoveLocTabModel tab in GetMoveLocTabList(where))
            {
                Occupy(model, tab, -tab.PLAN_NUM);
            }
        }

        /// <summary>
        /// 明细批次在原库位上的库存占用增减
        /// </summary>
        private static void Occupy(MoveLocModel model, MoveLocTabModel tab, decimal num)
        {
            MIStockModel stock = new MIStockModel();
            stock.PUTIN_ID = tab.PUTIN_ID;
            stock.GOODS_ID = tab.GOODS_ID;
            stock.LOCATION_ID = tab.OLD_LOC_ID;
            stock.STORAGE_ID = model.STORAGE_ID;
            // OCCUPY_NUM carries the signed amount given. The batch row is keyed by PUTIN_ID,
            // GOODS_ID, OLD_LOC_ID and the order's STORAGE_ID.
            stock.OCCUPY_NUM = num;
            DataProvider.Instance.MIStock.UpdateMIStockOccupyNum(stock);
        }

        /// <summary>
        /// 明细批次在库位上的库存行，没有时为null
        /// </summary>
        private static MIStockModel GetStock(MoveLocModel model, MoveLocTabModel tab, string locationId)
        {
            // Rows for the location, goods and storage are narrowed to the detail's PUTIN_ID, and
            // the first match is returned.
            return ConvertHelper<MIStockModel>.ConvertToList(DataProvider.Instance.MIStock.GetMisDataOut(locationId, tab.GOODS_ID, model.STORAGE_ID))
                .Find(p => p.PUTIN_ID == tab.PUTIN_ID && p.STORAGE_ID == model.STORAGE_ID);
        }
        #endregion
    }
}
