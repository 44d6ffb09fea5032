/*
 * Picking-wave queries by single model or list of models, an insert returning a string, two update
 * overloads, and delete and back-up by picking id.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.CK;

namespace WMS.IData.ICK
{
    public interface IPickingWave
    {
        DataTable GetPickingWaveDT(PickingWaveModel model);
        DataTable GetPickingWaveListDT(List<PickingWaveModel> list);
        string InsertPickingWave(PickingWaveModel model);
        void UpdatePickingWave(string pickingid, string status);
        void UpdatePickingWave(PickingWaveModel model);
        void DeletePickingWave(string pickingID);
        void InsertPickingWaveBack(string pickingID);
    }
}
