/*
 * Factory for the SKU move report: it tags the display name with (SKU) and the MOVELOC_ID and
 * binds the passed line list as its data source.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using WMS.Model.Stock;

namespace WMS.FrmStock
{
    /// <summary>
    /// 移位单报表(SKU)
    /// </summary>
    public class ReportMoveLocSKU : XtraReport
    {
        public static ReportMoveLocSKU GetInstance(MoveLocModel model, List<MoveLocTabModel> list)
        {
            ReportMoveLocSKU report = new ReportMoveLocSKU();
            report.DisplayName = "移位单(SKU) " + model.MOVELOC_ID;
            report.DataSource = list;
            return report;
        }
    }
}
