/*
 * Adjust-list line lookup, add, update and delete by model, a string lookup by LOCATION_ID, and a
 * string serial number.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IAdjustListInfo
    {
        DataTable GetAdjustList(AdjustListInfoModel model);
        void ExecListAdd(AdjustListInfoModel list);
        void ExecListUpdate(AdjustListInfoModel model);
        string Get_StrLoc(string LOCATION_ID);
        void DelList(AdjustListInfoModel model);
        string GetSerialNum();
    }
}
