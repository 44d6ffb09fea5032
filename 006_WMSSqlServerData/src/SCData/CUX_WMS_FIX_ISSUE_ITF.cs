/*
 * Reads three fixed-issue interface tables with select * queries through
 * SystemDataObject.Instance.GetDataTable. The first two methods ignore their model argument, and
 * only the lot query filters, using the model's WIP_ENTITY_NAME.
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
	public class CUX_WMS_FIX_ISSUE_ITF : ICUX_WMS_FIX_ISSUE_ITF
	{
		//读取制令非bom领料表接口表数据
		public DataTable Get_CUX_WMS_FIX_ISSUE_ITF(Mod_CUX_WMS_FIX_ISSUE_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_FIX_ISSUE_ITF t  ");
			strSql.Append(" where t.status=1   ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}
        //读取制令领料按操作完成表数据
		public DataTable Get_CUX_WMS_FIX_FINISH_ITF(Mod_CUX_WMS_FIX_FINISH_ITF model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_FIX_FINISH_ITF t  ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		//读取制令领料批级信息表数据
		public DataTable Get_CUX_WMS_FIX_LOT_ITF(Mod_CUX_WMS_FIX_LOT_ITF model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_FIX_LOT_ITF t  ");
			// The name is compared as a quoted string literal after EscapeSql doubles any single
			// quotes inside it.
			strSql.Append(" where t.WIP_ENTITY_NAME='" + EscapeSql(model.WIP_ENTITY_NAME) + "' ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

	}
}
