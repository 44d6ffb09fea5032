/*
 * Ware-notice tab contract: print and box-code lookups keyed by order and goods ids, and print
 * status updates. It also covers insert-or-update with an int Flag, back-up, delete and a list
 * lookup by strListID.
 */
using System.Data;

namespace WMS.IData.IRK
{
    public interface IWareNoticeTab
    {
        DataTable GetCtPringCs(string orderId, string GoodsId);
        DataTable GetPrintData(string orderId, string goodsId);
        void DelOrderData(string PURCHASE_ID);
        void UpdateStsMp(string orderId, string goodId, string sts);
        void UpdatePrint(string orderId, string GoodsId);
        /// <summary>
        /// Mixes string ids with a string GOODSVOLUME and an int BOXCT.
        /// </summary>
        void UpdatePrintSts(string measureID, string orderId, string GoodsId, string GOODSVOLUME, int BOXCT);
        DataTable GetWareNoticeTabDT(Model.RK.WareNoticeTabModel model);
        void InsertOrUpdateWareNoticeTab(Model.RK.WareNoticeTabModel model, int Flag);
        void InsertWareNoticeTabBack(string WareNoticeID);
        DataTable GetWareNoticeCt(string wareID);
        void DeleteWareNoticeTab(WMS.Model.RK.WareNoticeTabModel model);
        DataTable GetWareNoticeTabByList(string strListID);
        /// <summary>
        /// GetPrintBoxData is overloaded: by barcode alone here, or by order and goods id further
        /// down.
        /// </summary>
        DataTable GetPrintBoxData(string barcode);
        void AddPrintBoxData(Model.RK.BoxCodeModel data);
        void DelPrintBoxData(string warId, string goodsId);
        DataTable GetPrintBoxData(string orderId, string gooidsId);
        void UpBoxCodeSts(string orderId, string barcode);
    }
}
