/*
 * Declares data access for ProvideRepModel headers and their ProvideRepInfoModel detail lists. It
 * offers a next-number getter and header and detail queries as DataTable. Inserts, updates and
 * deletes take a single header, a detail list, or lists of ID strings.
 */
using System.Data;
using System.Collections.Generic;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IProvideRep
    {
        string GetNextValNum();
        DataTable GetProvideRepData(ProvideRepModel proModel);
        DataTable GetProvideRepInfoData(string proID);
        void InsertProvideRepData(ProvideRepModel model, List<ProvideRepInfoModel> listmodel);
        void UpdateProvideRepData(ProvideRepModel model, List<ProvideRepInfoModel> listmodel);
        void DeleteProvideRepData(List<string> listmodel);
        void Add(List<ProvideRepInfoModel> list);
        void Delete(List<ProvideRepInfoModel> lsit);
        /// <summary>
        /// Takes the header plus three detail lists, named for update, insert and delete, in a
        /// single call.
        /// </summary>
        void NewProvideRepInfoFuc(ProvideRepModel model, List<ProvideRepInfoModel> upFuc, List<ProvideRepInfoModel> insertFuc, List<ProvideRepInfoModel> delFuc);
        /// <summary>
        /// DeleteProvideRep and DeleteProvideRepInfo each have one overload taking models and one
        /// taking ID strings.
        /// </summary>
        void DeleteProvideRep(List<ProvideRepModel> listmodel);
        void DeleteProvideRepInfo(List<ProvideRepInfoModel> listmodel);
        void InsertProvideRep(ProvideRepModel model);
        void InsertProvideRepInfo(List<ProvideRepInfoModel> listmodel);
        void UpdateProvideRep(ProvideRepModel model);
        void UpdateProvideRepInfo(List<ProvideRepInfoModel> listmodel);
        void DeleteProvideRep(List<string> listmodel);
        void DeleteProvideRepInfo(List<string> listmodel);
    }
}
