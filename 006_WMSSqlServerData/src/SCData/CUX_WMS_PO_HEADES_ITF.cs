/*
 * Reads purchase-order, receipt-notice, subinventory, return and ASN data through
 * SystemDataObject.Instance.GetDataTable. The time-window queries take start and end strings that
 * Oracle's to_date parses with the yyyy-MM-dd HH24:mi:ss mask. The line queries filter by a
 * numeric header id, and GetRKctl joins receiving-notice headers to their lines for one purchase
 * id.
 */
using System;
using System.Data;
using System.Text;
using WMS.Model.SC;
using WMS.IData.ISC;


using WMS.IData;

namespace WMS.SqlServerData.SCData
{
	public class CUX_WMS_PO_HEADES_ITF: ICUX_WMS_PO_HEADES_ITF
	{
		//从表CUX_WMS_PO_HEADES_ITF读取数据
		public DataTable GetCUX_WMS_PO_HEADES_ITF(string startTime,string endTime)
		{
			StringBuilder strSql = new StringBuilder();
			// Returns only headers whose closed_code is OPEN and whose creation_date falls within
			// the window, with both ends included.
			strSql.Append(@"select * from CUX_WMS_PO_HEADES_ITF_ZH t where t.closed_code='OPEN' and    creation_date between to_date('" + EscapeSql(startTime) + "', 'yyyy-MM-dd HH24:mi:ss') and to_date('" + EscapeSql(endTime) + "', 'yyyy-MM-dd HH24:mi:ss')");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}
		//取入库完成表单
		public DataTable GetRKctl(string purchase_id)
        {
            // The comma join on warehousing_id yields one row per notice line, so a purchase with
            // two notices of three lines each returns six rows.
            string sql = @"select a.warehousing_id,b.line_num,b.goods_id,b.goods_name,b.amount,
                            b.arramount,b.package_id from  t_rk_ware_notice a,t_rk_ware_notice_tab b 
                            where a.warehousing_id=b.warehousing_id and a.purchase_id='" + EscapeSql(purchase_id) + "'";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        //取子库列表
        public DataTable Get_cux_wms_subinventory_itf_zh()
        {
            // distinct collapses rows that repeat the same code and description, and the list
            // comes back sorted by SUBINVENTORY_CODE.
            string sql = @"select  distinct T.SUBINVENTORY_CODE,T.SUBINVENTORY_DESC 
                                from cux_wms_subinventory_itf_zh T order by t.SUBINVENTORY_CODE";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }

		//读取采购单行
		public DataTable GetCUX_WMS_PO_LINES_ITF(Mod_CUX_WMS_PO_LINES_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_PO_LINES_ITF_ZH t  ");
			strSql.Append(" where t.po_header_id=" + model.PO_HEADER_ID.ToString() + " ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}
		

		public DataTable GetCUX_WMS_PO_RETURN_ITF(Mod_CUX_WMS_PO_RETURN_ITF model, string startTime, string endTime) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from cux_wms_po_return_itf_zh t  ");
			strSql.Append(" WHERE CREATION_DATE between to_date('" + EscapeSql(startTime) + "', 'yyyy-MM-dd HH24:mi:ss') and to_date('" + EscapeSql(endTime) + "', 'yyyy-MM-dd HH24:mi:ss') ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		public DataTable GetCUX_WMS_ASN_HEADES_ITF_ZH(string startTime, string endTime) {
			string sql = @"select * from CUX_WMS_ASN_HEADES_ITF_ZH t where    
                        CREATION_DATE between to_date('" + EscapeSql(startTime) + @"', 'yyyy-MM-dd HH24:mi:ss') and to_date('" + EscapeSql(endTime) +
						@"', 'yyyy-MM-dd HH24:mi:ss')";
			return SystemDataObject.Instance.GetDataTable(sql.ToString());
		}
		public DataTable Getcux_wms_asn_lines_itf_zh(int asn_header_id) {
			// asn_header_id is an int, so its text holds only digits and an optional minus sign
			// and goes into the query unquoted.
			string sql = @"select * from cux_wms_asn_lines_itf_zh t where  t.asn_header_id=" + asn_header_id.ToString();
			return SystemDataObject.Instance.GetDataTable(sql.ToString());
		}

		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
