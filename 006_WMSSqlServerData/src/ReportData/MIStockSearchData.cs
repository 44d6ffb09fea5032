/*
 * Reads stock, stock-movement and lookup data for reports and writes the scrap-reason table, each
 * method building one SQL string and handing it to SystemDataObject.Instance, which returns a
 * DataTable or executes the statement. The methods share no state and need no call order. Text
 * that goes inside quoted literals passes through EscapeSql, and numbers placed bare in arithmetic
 * pass through SqlNumber. GetMoveLot and GetMoveLot2 rank free storage locations by how near they
 * are to a given area and column.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;
using WMS.Model.Stock;
using WMS.IData.IReport;
using WMS.IData;
namespace WMS.SqlServerData.ReportData
{
	public class MIStockSearchData : IMIStockSearch
	{
		//查询
		public DataTable GetMiStockForLookUp(MIStockModel model)
		{
			StringBuilder sb = new StringBuilder();
			// The CASE maps STS '0' and '1' to display labels, and any other STS value yields
			// NULL. The WHERE 1 = 1 filters nothing, so every stock row comes back, newest
			// WARE_DATE first.
			sb.Append("select t.*,(case t.STS when '0' then '正常库存' when '1' then '冻结库存' end )as STS from t_mi_stock t where  1 = 1  ");
			sb.AppendLine(" order by WARE_DATE desc");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}
		//查询
		public DataTable GetMiStockForLookUp(MIStockModel model, String tasksts)
		{
			StringBuilder sb = new StringBuilder();
			// Rows are limited to one fixed storage_id. A status of '9' gets the pre-outbound
			// location label and every other status gets the normal-location label.
			sb.Append(" select t.*,(case t.STS when '0' then '正常库存' when '1' then '冻结库存' end )as locsts ,(case t.status when '9' then '预出库库位' else '正常库位' end )as locstatus  from T_VIEW_MISTOCKSEARCH t where storage_id='JXJWYCK'and 1 = 1 ");
			sb.AppendLine(" order by WARE_DATE desc");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}
		//月报
		public DataTable MonthReportData(MIStockBackModel mo)
		{
			StringBuilder sb = new StringBuilder();
			// The range is half-open, from TIMESTART up to midnight after TIMEEND's date, so the
			// whole end day counts whatever time TIMEEND holds. For an end day D the upper bound
			// is D+1 with "<". Change amounts are summed per operator_date.
			sb.Append(@"select operator_date Dat,sum(change_num) NumC from T_MI_STOCK_BACK where goods_id='" + EscapeSql(mo.GOODS_ID) + @"'  
                            and operator_date >= convert(varchar(100),'" + mo.TIMESTART.ToString("yyyy-MM-dd") + @"','23') and operator_date < convert(varchar(100),'" + mo.TIMEEND.Date.AddDays(1).ToString("yyyy-MM-dd") + @"','23')
                            group by operator_date ");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}

		//日报
		public DataTable DayReportData(MIStockBackModel mo)
		{
			StringBuilder sb = new StringBuilder();
			// BETWEEN includes both ends, and the bounds carry the full date and time of TIMESTART
			// and TIMEEND, so here the times matter. It returns the raw view rows, not sums.
			sb.Append(@"  select * from T_VIEW_MISTOCKBACKSEARCH where goods_id='" + EscapeSql(mo.GOODS_ID) + @"'  
                                        and operator_date between convert(varchar(100),'" + mo.TIMESTART.ToString() + @"',20) and convert(varchar(100),'" + mo.TIMEEND.ToString() + @"',20) ");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}
		//取入库GetVendorsSite
		public DataTable GetVendorsSite()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(@"select * from cux_wms_po_vendor_sites_itf_zh");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}
		//取入库GetVendors
		public DataTable GetVendors()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(@"select * from cux_wms_po_vendors_intf_zh");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}

		//取子库存
		public DataTable GetSubinventory()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(@"select * from cux_wms_subinventory_itf_zh");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}
		//取物料
		public DataTable GetItems()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(@"select * from cux_wms_system_items_intf_zh");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}

		//报废原因
		public DataTable GetReason()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(@"select * from t_scrap_reason");
			return SystemDataObject.Instance.GetDataTable(sb.ToString());
		}
		//删除报废原因
		public string DeleteReason(string id, string reason)
		{
			string flag = string.Empty;
			string sql = string.Empty;
			try
			{
				// Returns an empty string on success and the full exception text on failure, so
				// callers test for empty rather than catching. Only rows matching both id and
				// reason are deleted.
				sql = "delete from t_scrap_reason where id = '" + EscapeSql(id) + "' and reason='" + EscapeSql(reason) + "'";
				SystemDataObject.Instance.ExecuteSqlCommit(sql);
			}
			catch (System.Exception ex)
			{
				flag = ex.ToString();
			}

			return flag;
		}
		//添加原因
		public void AddReason(string id, string reason)
		{
			string sql = string.Empty;
		
				// Unlike DeleteReason, any database exception goes straight to the caller.
				sql = "insert into t_scrap_reason (id,reason) values('" + EscapeSql(id) + "','" + EscapeSql(reason) + "')";
				SystemDataObject.Instance.ExecuteSqlCommit(sql);
		}

		//转移储位
		public DataTable GetMoveLot(string row, string cln, string layer,string area)
		{
			// Candidates are free locations (status '0', OUTSTAND1 '0', not holding stock) on the
			// same layer but in another column. They are ordered by distance of remark from area,
			// then column distance, then sort. With cln 5 and area 3, a location at remark 3, cln
			// 7 (a=0, c=2) ranks before remark 4, cln 6 (a=1).
			string sql = @"select location_id,abs(cln-" + SqlNumber(cln) + ") as c,abs(remark-"+SqlNumber(area)+") as a from T_BASE_STORAGE_AREA_LOCATION where cln!='" + EscapeSql(cln) + "'"
				+ " and layer1='" + EscapeSql(layer) + "' and status='0'" + "  and location_id  not in (select location_id from t_mi_stock where location_id is not null) AND OUTSTAND1='0' order by a asc,c asc ,sort asc ";

			return SystemDataObject.Instance.GetDataTable(sql.ToString());
		}

		//转移储位
		public DataTable GetMoveLot2(string row, string cln, string layer,string area,string ABC_ID)
		{
			string sql = "";
			// For ABC_ID "A" only locations whose remark is above area are kept, and for any other
			// value, including null, only those below. Ranking is the same as in GetMoveLot.
			if (ABC_ID == "A") {
				sql = @"select location_id,abs(cln-" + SqlNumber(cln) + ") as c,abs(remark-" + SqlNumber(area) + ") as a from T_BASE_STORAGE_AREA_LOCATION where remark>'" + EscapeSql(area) + "'"
				+ " and layer1='" + EscapeSql(layer) + "' and status='0'" + "  and location_id  not in (select location_id from t_mi_stock where location_id is not null) AND OUTSTAND1='0' order by a asc,c asc ,sort asc ";
			}else{
				sql = @"select location_id,abs(cln-" + SqlNumber(cln) + ") as c,abs(remark-" + SqlNumber(area) + ") as a from T_BASE_STORAGE_AREA_LOCATION where remark<'" + EscapeSql(area) + "'"
				+ " and layer1='" + EscapeSql(layer) + "' and status='0'" + "  and location_id  not in (select location_id from t_mi_stock where location_id is not null) AND OUTSTAND1='0' order by a asc,c asc ,sort asc ";
			}

			return SystemDataObject.Instance.GetDataTable(sql.ToString());
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside one quoted literal, e.g. O'Neil
		/// becomes O''Neil. A null input gives null, which concatenates as nothing.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Parses with the invariant culture and wraps the result in parentheses, so "-2" gives
		/// "cln-(-2)" and "1e2" gives "(100)". Non-numeric text throws FormatException and null
		/// throws ArgumentNullException, so the query is never run.
		/// </summary>
		private static string SqlNumber(string value)
		{
			return "(" + decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ")";
		}
	}
}
