/*
 * Area-rep lookup, an insert returning a string, update and state update, delete by ID, and
 * back-up by AreaRepID.
 */
using WMS.Model.Stock;
using System.Data;

namespace WMS.IData.IStock
{
    public interface IAreaRep
    {
        DataTable GetAreaRepDT(AreaRepModel model);
        string InsertAreaRep(AreaRepModel model);
        void UpdateAreaRep(AreaRepModel model);
        void UpdateAreaRepState(AreaRepModel model);
        void DeleteAreaRep(string ID);
        void InsertAreaRepBack(string AreaRepID);
    }
}
