/*
 * Picking-info lookup by pick and goods id, insert from a PickngWaveInfo, and delete by picking
 * and location.
 */
using System.Data;
using WMS.Model.CK;

namespace WMS.IData.ICK
{
    public interface IPickingWaveInfo
    {
        DataTable GetPickInfo(string pickId,string goosid);
        void InsertPickingInfo(PickngWaveInfo info);
        void DelePickingInfo(string picking,string locId);
    }
}
