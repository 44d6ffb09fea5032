/*
 * Builds a counting report from two JSON strings: the header supplies COUNT_ID for the display
 * name, and the lines become the data source.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using WMS.Model.Stock;

namespace WMS.FrmStock
{
    /// <summary>
    /// 盘点单报表
    /// </summary>
    public class ReportCount : XtraReport
    {
        public ReportCount(string headerJson, string linesJson)
        {
            CountingModel header = JsonConvert.DeserializeObject<CountingModel>(headerJson);
            // A JSON null header still yields a name, just with an empty ID.
            DisplayName = "盘点单 " + (header == null ? string.Empty : header.COUNT_ID);
            DataSource = JsonConvert.DeserializeObject<List<CountingInfoModel>>(linesJson);
        }
    }
}
