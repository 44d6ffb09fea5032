/*
 * Builds Oracle SQL text for two outbound-completion report queries and runs it through
 * SystemDataObject.Instance.GetDataTable, which returns the DataTable. Text parameters pass
 * through EscapeSql before they are spliced into the query.
 */
using System;
using System.Data;
using WMS.IData;
using WMS.IData.IReport;
using WMS.Model.Report;
namespace WMS.SqlServerData.ReportData
{
	public class CKReportData:ICKReport
	{
		//出库完成报表
		public DataTable GetReport(CKReportModel model)
		{
			String sql = @"select * from 
                                view_ckreport where 1=1 and ";


			if (model != null)
			{

				// The .NET format string and the to_date mask describe the same layout, so a 2:05
				// PM time is written as 14:05:00 and parses back unchanged. The between test
				// includes both ends.
				sql += " ware_date between to_date('" + model.StartDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "', 'yyyy-MM-dd HH24:mi:ss') and to_date('" + model.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "', 'yyyy-MM-dd HH24:mi:ss')";
				if (!string.IsNullOrEmpty(model.GOOD_ID))
				{
					sql += " and goods_id = '" + EscapeSql(model.GOOD_ID) + "'";
				}
				if (!string.IsNullOrEmpty(model.Storage_id))
				{
					sql += " and storage_id = '" + EscapeSql(model.Storage_id) + "'";
				}
				sql += " ORDER BY ware_DATE DESC ";
			}
			DataTable Dt = SystemDataObject.Instance.GetDataTable(sql);
			return Dt;
		}
		//出库完成报表2
		public DataTable GetReport2(string date1, string date2)
		{
			String sql = @"select * from 
                                T_CK_PICKINGWAVEGOODS_BACK where 1=1 and ";


			// date1 and date2 are used as given apart from quote doubling, so they must already
			// match the yyyy-MM-dd HH24:mi:ss mask.
			sql += " ware_date between to_date('" + EscapeSql(date1) + "', 'yyyy-MM-dd HH24:mi:ss') and to_date('" + EscapeSql(date2) + "', 'yyyy-MM-dd HH24:mi:ss')";
			
			sql += " ORDER BY ware_DATE DESC ";
			DataTable Dt = SystemDataObject.Instance.GetDataTable(sql);
			return Dt;
		}

		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
