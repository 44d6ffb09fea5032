/*
 * Factory for a move report: it names the report after the model's MOVELOC_ID and binds the given
 * line list as its data source.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using WMS.Model.Stock;

namespace WMS.FrmStock
{
    /// <summary>
    /// 移位单报表
    /// </summary>
    public class ReportMoveLoc : XtraReport
    {
        public static ReportMoveLoc GetInstance(MoveLocModel model, List<MoveLocTabModel> list)
        {
            ReportMoveLoc report = new ReportMoveLoc();
            report.DisplayName = "移位单 " + model.MOVELOC_ID;
            report.DataSource = list;
            return report;
        }
    }
}
