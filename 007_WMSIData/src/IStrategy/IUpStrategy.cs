/*
 * Declares UpStrategyModel access together with its condition rows (UpStrateyCtsModel) and storage
 * rows (UpStrateyStgModel), plus an area-info lookup; queries return DataTable.
 */
using System.Data;
using WMS.Model.Base;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IUpStrategy
    {
        DataTable GetAreaInfoData(string areaInfoID);
        /// <summary>
        /// GetUpStrategy has three overloads: no filter, warehouse and storage IDs, or name, state
        /// and strategy ID.
        /// </summary>
        DataTable GetUpStrategy(string warhousId, string STORAGE_ID);
        DataTable GetStrategy(string strategyid);
        DataTable GetUpStrategy();
        DataTable GetUpStrategy(string strUpStrategyName, string strState, string strUpStrategyID);
        void AddUpStrategy(UpStrategyModel model);
        void AddStrategyCdtion(UpStrateyCtsModel model);
        void UpdateUpStrategy(UpStrategyModel model);
        void DeleteUpStrategy(string strUpStrategyID);
        void DelUpStrategy(UpStrateyCtsModel model);
        void AddUpStystage(UpStrateyStgModel model);
        void DelUpStystage(UpStrateyStgModel model);
        DataTable GetUpStystage(UpStrateyStgModel model);
    }
}
