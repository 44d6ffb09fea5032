/*
 * Two report queries: one by RKReportModel, the other by two date strings.
 */
using System.Data;
using WMS.Model.Report;

namespace WMS.IData.IReport
{
    public interface IRKReport
    {
        DataTable GetRKReportDT(RKReportModel model);
        DataTable GetRKReportDT2(string DATE1,string DATE2);
    }
}
