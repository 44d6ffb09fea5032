/*
 * Adjust-list lookup, add, update, delete and check by model. It also adds inventory from plcId,
 * loc and sation strings, with a parameterless GetIncertory lookup.
 */
using WMS.Model.Stock;
using System.Data;

namespace WMS.IData.IStock
{
    public interface IAdjustList
    {
        DataTable GetAdjustList(AdjustListModel model);
        void ExecListAdd(AdjustListModel model);
        void AddInvertory(string plcId, string loc, string sation);
        DataTable GetIncertory();
        void ExecListUpdate(AdjustListModel model);
        void DelList(AdjustListModel model);
        void Check(AdjustListModel model);
    }
}
