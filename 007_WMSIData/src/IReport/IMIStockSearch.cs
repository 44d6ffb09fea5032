/*
 * Stock lookups, month and day report queries, and parameterless reference lists. It also covers
 * reason add and delete, and move-lot lookups by row, cln, layer and area.
 */
using System;
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IReport
{
    public interface IMIStockSearch
    {
        DataTable GetMiStockForLookUp(MIStockModel model);
        DataTable GetMiStockForLookUp(MIStockModel model, String tasksts);
        DataTable MonthReportData(MIStockBackModel mo);
        DataTable DayReportData(MIStockBackModel mo);
        DataTable GetVendorsSite();
        DataTable GetVendors();
        DataTable GetSubinventory();
        DataTable GetItems();
        DataTable GetReason();
        string DeleteReason(string id, string reason);
        void AddReason(string id, string reason);
        DataTable GetMoveLot(string row, string cln, string layer,string area);
        /// <summary>
        /// Takes the same inputs as GetMoveLot plus ABC_ID.
        /// </summary>
        DataTable GetMoveLot2(string row, string cln, string layer,string area,string ABC_ID);
    }
}
