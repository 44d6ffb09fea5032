/*
 * Declares DownStrategyModel access. Insert returns a string, delete takes DOWNSTRATEGY_ID, and a
 * second query filters by storage ID alone.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IDownStrategy
    {
        DataTable GetDownStrategyDT(DownStrategyModel model);
        DataTable GetDownStrategyDTByStorage(string storageID);
        string InsertDownStrategy(DownStrategyModel model);
        void UpdateDownStrategy(DownStrategyModel model);
        void DeleteDownStrategy(string DOWNSTRATEGY_ID);
    }
}
