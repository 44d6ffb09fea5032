/*
 * Location-area contract: query, insert and delete, each taking a LocAreaModel.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface ILocArea
    {
        DataTable GetLocAreaDT(LocAreaModel model);
        void InsertLocArea(LocAreaModel model);
        void DeleteLocArea(LocAreaModel model);
    }
}
