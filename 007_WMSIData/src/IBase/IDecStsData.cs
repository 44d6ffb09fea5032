/*
 * Device and station status contract: reads by device, station, IP, description or storage. It
 * also has a status update returning an int, a location read by device and row returning a
 * DataSet, and a mode write.
 */
using System.Data;

namespace WMS.IData.IBase
{
    public interface IDecStsData
    {
        DataTable GetDecDataTable();
        DataTable GetStationRk(string stand);
        DataTable GetStationErpCong(string desciption);
        DataTable GetDecIPDecData(string pcIp);
        int UpdateDecStsSet(string decID, string LedIp, string pcip, string dec, string optype);
        DataTable GetDecStsData();
        DataTable GetDecSts(string decId);
        DataTable GetLogError(string STORAGE_ID);
        DataSet GetDecLocSts(string decid, string row);
        void WriteCayMode(string mode,string decID);
    }
}
