/*
 * Reads material-requisition interface data. The header query returns headers created within a
 * caller-given time window and translates coded columns into Chinese display labels inside the
 * SQL. The line, completion-line and lot queries each fetch the rows for one MAT_REQ_HEADER_ID
 * taken from the model. That same column is selected by the header query, so it links header rows
 * to those per-header queries.
 */
using System;
using System.Data;
using System.Text;
using WMS.Model.SC;
using WMS.IData.ISC;
using Oracle.ManagedDataAccess.Client;


using WMS.IData;


namespace WMS.SqlServerData.SCData
{
	public class CUX_WMS_ISSUE_HEADER_ITF: ICUX_WMS_ISSUE_HEADER_ITF
	{
		//读取备料单接口表表头数据
		public DataTable Get_CUX_WMS_ISSUE_HEADER_ITF(Mod_CUX_WMS_ISSUE_HEADER_ITF model,string startTime,string endTime) {

			// Each CASE maps stored codes to labels and has no ELSE, so an unlisted code yields
			// NULL. MAT_ISSUE_TYPE and STATUS are matched as numbers, while IO_TYPE and
			// MAT_REQ_STATUS are matched as strings, so IO_TYPE '35' shows as WIP发料. Because the
			// WHERE keeps only MAT_ISSUE_TYPE=2, the first CASE always yields 拉式领料 here.
			String sql = @"select 
                            CASE T.MAT_ISSUE_TYPE WHEN 1 THEN '推式领料' WHEN 2 THEN '拉式领料' WHEN 3 THEN '非BOM领料'  END MAT_ISSUE_TYPE,
                            T.MAT_REQ_HEADER_ID,T.MAT_REQ_NUM,T.MAT_REQ_DATE,
                            T.MAT_NUMBER,T.ITEM_TYPE_NAME,
                            CASE T.IO_TYPE WHEN '35' THEN 'WIP发料' WHEN '43' THEN 'WIP退料' WHEN '34' THEN '工单补料' 
                            WHEN '1' THEN '拉式发料' WHEN '2' THEN '拉式退料' WHEN '11' THEN '非BOM出库' WHEN '21' THEN '非BOM入库' 
                            WHEN '12' THEN '报废出' WHEN '22' THEN '报废入' WHEN '13' THEN '盘亏调整' WHEN '23' THEN '盘盈调整' 
                            WHEN '31' THEN 'VMI转仓' WHEN '32' THEN '子库转移' WHEN '33' THEN '跨组织直接转移' END IO_TYPE,
                            T.DEPARTMENT_NAME,T.ORGANIZATION_CODE_APPLY,
                            T.ORGANIZATION_CODE_ISSUE,T.VENDOR_ID,T.ORGANIZATION_ID_APPLY,T.ORGANIZATION_ID_ISSUE,T.MAT_ISSUE_DATE,
                            CASE T.MAT_REQ_STATUS WHEN '3' THEN '已审批' WHEN '5' THEN '已发放' WHEN '6' THEN '已取消' END  MAT_REQ_STATUS ,
                            T.LAST_UPDATE_DATE,T.LAST_UPDATED_BY,T.CREATION_DATE,T.CREATED_BY,
                            CASE T.STATUS WHEN 1 THEN '未处理' WHEN 2 THEN '错误' WHEN 3 THEN '成功' END STATUS
                            from CUX_WMS_ISSUE_HEADER_ITF_ZH T WHERE T.MAT_ISSUE_TYPE=2 AND creation_date between to_date('" + EscapeSql(startTime) + @"', 'yyyy-MM-dd HH24:mi:ss') and to_date('" + EscapeSql(endTime) + @"', 'yyyy-MM-dd HH24:mi:ss') ";

			return SystemDataObject.Instance.GetDataTable(sql.ToString());
		}
		//读取备料单接口表行数据
		public DataTable Get_CUX_WMS_ISSUE_LINE_ITF(Mod_CUX_WMS_ISSUE_LINE_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_ISSUE_LINE_ITF_ZH t  ");
			// The id is appended without quotes, so a header id of 1001 produces where
			// t.MAT_REQ_HEADER_ID=1001. The two completion queries below build the same filter.
			strSql.Append(" where t.MAT_REQ_HEADER_ID=" + model.MAT_REQ_HEADER_ID.ToString() + " ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		//读取备料单按操作完成接口表数据
		public DataTable Get_CUX_WMS_COMPLETE_HEADERS_ITF(Mod_CUX_WMS_COMPLETE_HEADERS_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_COMPLETE_HEADERS_ITF_ZH t  ");
			// Unlike the line queries, this one takes nothing from the model and returns every
			// status 1 row of the completion header table.
			strSql.Append(" where t.status=1   ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}


		//读取备料单按操作完成接口行表数据
		public DataTable Get_CUX_WMS_COMPLETE_LINES_ITF(Mod_CUX_WMS_COMPLETE_LINES_ITF model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_COMPLETE_LINES_ITF_ZH t  ");
			strSql.Append(" where t.MAT_REQ_HEADER_ID=" + model.MAT_REQ_HEADER_ID.ToString() + " ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		//读取备料单按操作完成批级接口行表数据
		public DataTable Get_CUX_WMS_COMPLETE_LOT_ITF(Mod_CUX_WMS_COMPLETE_LOT_ITF model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_COMPLETE_LOT_ITF_ZH t  ");
			strSql.Append(" where t.MAT_REQ_HEADER_ID=" + model.MAT_REQ_HEADER_ID.ToString() + " ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		}
	}
