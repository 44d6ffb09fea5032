/*
 * Lookup, add, update and delete of ProBreakModel records, each passing the model.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface IProBreak
    {
        DataTable GetProBreak(ProBreakModel model);
        void AddProBreak(ProBreakModel model);
        void UpdateProBreak(ProBreakModel model);
        void DeleteProBreak(ProBreakModel model);
    }
}
