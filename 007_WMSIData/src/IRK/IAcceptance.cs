/*
 * Acceptance contract: DataTable lookups, single and list updates, and a combined update across
 * acceptance, storage-lot and storage-lot-info lists. It also covers list-based back-up and
 * delete, and a string-returning next number.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.RK;

namespace WMS.IData.IRK
{
    public interface IAcceptance
    {
        DataTable GetAcceptanceData(AcceptanceModel model);
        DataTable GetStorageLotInfoDistanct(string lot_ID);
        void AddAcceptance(AcceptanceModel model);
        void UpdateAcceptance(AcceptanceModel model);
        /// <summary>
        /// Takes three lists together, so one call covers acceptance, lot and lot-info rows.
        /// </summary>
        void UpdateAcceptanceStorageData(List<AcceptanceModel> listmodel, List<StorageLotModel> stolist, List<StorageLotInfoModel> infolist);
        void UpdateAcceptance(List<AcceptanceModel> listmodel);
        void UpdateStorage(List<StorageLotModel> listmodel);
        void UpdateStorageData(List<StorageLotModel> listmodel, List<StorageLotInfoModel> listinfo);
        void InsertAcceptanceBack(List<AcceptanceModel> listmodel);
        void DeleteAcceptance(List<AcceptanceModel> listmodel);
        string GetNextValNum();
        void UpdateInData(string wareid,string status);
        DataTable GetWriteBackData(AcceptanceModel model);
    }
}
