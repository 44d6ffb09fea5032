/*
 * Storage-info query, insert-or-update and deletes, plus a company update that takes a
 * StorageInfoModel.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IStorageInfo
    {
        void UpCompanyStorageInfo(StorageInfoModel storageInfoModel);
        DataTable GetStorageInfoDS(StorageInfoModel storageInfoModel);
        /// <summary>
        /// Returns a string, and the int flag is its only input beyond the model.
        /// </summary>
        string InsOrUpdStorageInfo(StorageInfoModel storageInfoModel, int flag);
        void DeleteStorageInfo(string strStorageInfoID);
        void DeleteStorageInfoByStorageTypeID(string strStorageTypeID);
    }
}
