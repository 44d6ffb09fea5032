/*
 * Declares query, insert, and delete by DOWNSTRATEGY_ID for DownStyctsModel rows.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IDownStycts
    {
        DataTable GetDownStyctsDT(DownStyctsModel model);
        void InsertDownStycts(DownStyctsModel model);
        void DeleteDownStycts(string DOWNSTRATEGY_ID);
    }
}
