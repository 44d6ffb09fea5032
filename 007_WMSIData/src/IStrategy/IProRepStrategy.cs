/*
 * Declares access for ProRepStrategyModel headers and their ProRepStrategyInfoModel rows. It has
 * separate header and info operations and combined header-with-info insert, update and delete. It
 * also has a next-number getter and an existence check by strategy ID that returns a string.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IProRepStrategy
    {
        string GetNextValNum();
        DataTable GetProRepStrategyData(ProRepStrategyModel model);
        void AddProRepStrategyData(ProRepStrategyModel model);
        void UpdateProRepStrategyData(ProRepStrategyModel model);
        void DelProRepStrategyData(string strategyID);
        void InsertStrategyDataAndInfo(ProRepStrategyModel model, List<ProRepStrategyInfoModel> list);
        void UpdateStrategyDataAndInfo(ProRepStrategyModel model, List<ProRepStrategyInfoModel> list);
        void DeleteStrategyDataAndInfo(string strategy_id);
        DataTable GetProRepInfoData(ProRepStrategyInfoModel model);
        void AddStrategyInfo(List<ProRepStrategyInfoModel> list);
        void UpdateStrategyInfo(List<ProRepStrategyInfoModel> list);
        /// <summary>
        /// Info rows are deleted by both strategy ID and storage ID together.
        /// </summary>
        void DeleteStrategyInfo(string STRATEGY_ID, string STORAGE_ID);
        string Exists(string StrategyID);
    }
}
