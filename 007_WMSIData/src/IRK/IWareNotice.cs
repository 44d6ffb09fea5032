/*
 * Ware-notice lookups by status or model, plus insert, review, a string-returning update, state
 * change, and back-up and delete by id.
 */
using System.Data;
using WMS.Model.RK;

namespace WMS.IData.IRK
{
    public interface IWareNotice
    {
        void DelOrderData(string PURCHASE_ID);
        /// <summary>
        /// Takes the same single PURCHASE_ID input as DelOrderData above.
        /// </summary>
        void DelOrderData2(string PURCHASE_ID);
        DataTable GetWareNoticeDataSts(string sts);
        DataTable GetWareNoticeDT(WareNoticeModel model);
        void InsertWareNotice(WareNoticeModel model);
        void RevieWareNotiec(WareNoticeModel model);
        string UpdateWareNotice(WareNoticeModel model);
        void updateWareNoticeState(WareNoticeModel model);
        void InsertWareNoticeBack(string WareNoticeID);
        void DeleteWareNotice(string ID);
    }
}
