/*
 * Declares data access for StorageRepModel headers and their StorageRepInfoModel detail lists. It
 * offers a next-number getter and header and detail queries as DataTable. Inserts, updates and
 * deletes take a single header, a detail list, or lists of ID strings.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IStorageRep
    {
        string GetNextValNum();
        DataTable GetStorageRepData(StorageRepModel stoModel);
        DataTable GetStorageRepInfoData(string stoid);
        void InsertStorageRepData(StorageRepModel model, List<StorageRepInfoModel> listmodel);
        void UpdateStorageRepData(StorageRepModel model, List<StorageRepInfoModel> listmodel);
        void DeleteStorageRepData(List<string> listmodel);
        void Add(List<StorageRepInfoModel> list);
        /// <summary>
        /// Takes the header plus three detail lists, named for update, insert and delete, in a
        /// single call.
        /// </summary>
        void NewStorageRepInfoFuc(StorageRepModel stM, List<StorageRepInfoModel> upFuc, List<StorageRepInfoModel> insertFuc, List<StorageRepInfoModel> delFuc);
        void Delete(List<StorageRepInfoModel> list);
        /// <summary>
        /// DeleteStorageRep and DeleteStorageRepInfo each have one overload taking models and one
        /// taking ID strings.
        /// </summary>
        void DeleteStorageRep(List<StorageRepModel> listmodel);
        void DeleteStorageRepInfo(List<StorageRepInfoModel> listmodel);
        void InsertStorageRep(StorageRepModel model);
        void InsertStorageRepInfo(List<StorageRepInfoModel> listmodel);
        void UpdateStorageRep(StorageRepModel model);
        void UpdateStorageRepInfo(List<StorageRepInfoModel> listmodel);
        void DeleteStorageRep(List<string> listmodel);
        void DeleteStorageRepInfo(List<string> listmodel);
    }
}
