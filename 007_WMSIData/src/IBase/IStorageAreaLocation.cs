/*
 * Location data contract. Queries, keyed mostly by string ids, return a DataTable or DataSet. Void
 * commands update status, volume and area links, or insert, delete and close locations. Deletes
 * are offered per location, per area, per storage and per storage type, and closes per storage and
 * per area.
 */
using System.Data;

namespace WMS.IData.IBase
{
    public interface IStorageAreaLocation
    {
        DataTable GetLocHgh(string locid, string STORAGE_ID);
        void UpdateLocSts(string loc, string sts);
        void UpdateLoc(WMS.Model.Base.StorageAreaLocationModel mData);
        System.Data.DataTable GetCtLocData(string STORAGE_ID, string locId);
        DataTable GetLocData(string decid, string row);
        DataSet GetTableDecId(string decId,string STORAGE_ID);
        void UpdateAgeId(string STORAGE_AREA_ID, string locID);
        DataTable GetLocationStatus(string hgh);
        DataTable GetLocationInfoBeginEnd(string staorgid, string strAreaInfoID);
        DataTable GetLocationInfoDS(WMS.Model.Base.StorageAreaLocationModel locationInfoModel);
        /// <summary>
        /// This parameterless overload takes no filter, unlike the StorageAreaLocationModel
        /// overload above it.
        /// </summary>
        DataTable GetLocationInfoDS();
        DataTable GetLocStsData(string decID);
        void UpdLocationInfo(WMS.Model.Base.StorageAreaLocationModel locationInfoModel);
        void InsLocationInfo(WMS.Model.Base.StorageAreaLocationModel locationInfoModel);
        void UpdateLocHasVolume(WMS.Model.Base.StorageAreaLocationModel locationInfoModel);
        void DeleteLocationInfo(string strLocationInfoId, string strStorageInfoID);
        void DeleteLocationInfoByAreaInfoID(string strAreaInfoID);
        void DeleteLocationInfoByStorageInfoID(string strStorageInfoID);
        /// <summary>
        /// The int flag passes through with no meaning fixed by the signature, and
        /// CloseLocationInfoByAreaInfoID below has the same shape.
        /// </summary>
        void CloseLocationInfoByStorageInfoID(string strStorageInfoID, int flag);
        void CloseLocationInfoByAreaInfoID(string strAreaInfoID, int flag);
        void DeleteLocationInfoByStorageTypeID(string strStorageTypeID);
    }
}
