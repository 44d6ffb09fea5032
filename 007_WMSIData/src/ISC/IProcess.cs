/*
 * Lookup, update, add and delete of ScProcessModel records, each passing the model.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface IProcess
    {
        DataTable GetProcess(ScProcessModel model);
        void UpdateProcess(ScProcessModel model);
        void AddProcess(ScProcessModel model);
        void DeleteProcess(ScProcessModel model);
    }
}
