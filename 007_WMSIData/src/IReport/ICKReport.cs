/*
 * Two report queries: one by CKReportModel, the other between two date strings.
 */
using System.Data;
using WMS.Model.Report;

namespace WMS.IData.IReport
{
    public interface ICKReport
    {
        DataTable GetReport(CKReportModel model);
        DataTable GetReport2(string date1, string date2);
    }
}
