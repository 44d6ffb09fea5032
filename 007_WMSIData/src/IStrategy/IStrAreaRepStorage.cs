/*
 * Declares query, insert, and delete by STRATEGY_ID for StrAreaRepStorageModel rows.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IStrAreaRepStorage
    {
        DataTable GetStrAreaRepStorageDT(StrAreaRepStorageModel model);
        void InsertStrAreaRepStorage(StrAreaRepStorageModel model);
        void DeleteStrAreaRepStorage(string STRATEGY_ID);
    }
}
