/*
 * Receiving-document contract: add a header and its info lines, update with or without lines,
 * delete with a bool flag, cancel, list lookups and a string serial number.
 */
using WMS.Model.RK;
using System.Collections.Generic;
using System.Data;

namespace WMS.IData.IRK
{
    public interface IReceve
    {
        void UpdateErpDoc(ReceivingModel model);
        void AddReciveGoods(ReceivingModel model);
        void AddGodsInfodList(ReceivingInfoModel infoModel);
        void Update(ReceivingModel model);
        void Update(ReceivingModel model, List<ReceivingInfoModel> infoModelList);
        void Delete(ReceivingModel model, List<ReceivingInfoModel> listModel, bool flag);
        void Cancel(ReceivingModel model);
        DataTable GetList(ReceivingModel model);
        DataTable GetInfoList(string strWhere);
        /// <summary>
        /// Takes three lists in one call: rows to update, rows to insert and rows to delete.
        /// </summary>
        void newReceivingInfoFuc(List<ReceivingInfoModel> upFuc, List<ReceivingInfoModel> insertFuc, List<ReceivingInfoModel> delFuc);
        string GetSerialNum();
    }
}
