/*
 * Storage-lot contract: add lot and info rows, update with or without info lines, cancel, delete
 * with a bool flag, set a status by lot id, and several DataTable lookups.
 */
using System.Data;
using System.Collections.Generic;
using WMS.Model.RK;

namespace WMS.IData.IRK
{
    public interface IStorageLot
    {
        void AddLotData(StorageLotModel model);
        void AddLotInfo(StorageLotInfoModel infoModel);
        void UpDateNotice(StorageLotModel model);
        void Update(StorageLotModel model);
        void Update(StorageLotModel model, List<StorageLotInfoModel> infoModelList);
        void Cancel(StorageLotModel model);
        void Delete(StorageLotModel model, List<StorageLotInfoModel> listModel, bool flag);
        void SetDocStatus(string status, string lotId);
        DataTable GetStorageList(StorageLotModel model);
        /// <summary>
        /// GetInfoList takes a raw strWhere string rather than a model.
        /// </summary>
        DataTable GetInfoList(string strWhere);
        DataTable GetStorageInfoList(StorageLotInfoModel model);
        DataTable GetLotStatusFinish(string flag, string area_id);
        /// <summary>
        /// Uses the same three-list shape as receiving, with update, insert and delete lists in one
        /// call.
        /// </summary>
        void newStorageLotInfoFuc(List<StorageLotInfoModel> upFuc, List<StorageLotInfoModel> insertFuc, List<StorageLotInfoModel> delFuc);
    }
}
