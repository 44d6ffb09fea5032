/*
 * Reads the move-order issue, finish and lot interface tables. The issue and finish queries ignore
 * their model and return only status 1 rows. The lot query narrows its result to one request and
 * line taken from the model.
 */
using System.Data;
using System.Text;
using WMS.Model.SC;
using WMS.IData.ISC;
using Oracle.ManagedDataAccess.Client;

using WMS.IData;
namespace WMS.SqlServerData.SCData
{
	public class CUX_WMS_MOVE_ORDER_ISSU_ITF : ICUX_WMS_MOVE_ORDER_ISSU_ITF
	{
		//读取调拨领料接口表数据
		public DataTable Get_CUX_WMS_MOVE_ORDER_ISSU_ITF(Mod_CUX_WMS_MOVE_ORDER_ISSU_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_MOVE_ORDER_ISSU_ITF t  ");
			strSql.Append(" where t.status=1   ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		public DataTable Get_CUX_WMS_MOVE_ORDER_FINISH_ITF(Mod_CUX_WMS_MOVE_ORDER_FINISH_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_MOVE_ORDER_FINISH_ITF t  ");
			strSql.Append(" where t.status=1   ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

		/// <summary>
		/// Lot rows are selected by the pair of request number and line number, so a caller must
		/// set both on the model.
		/// </summary>
		public DataTable Get_CUX_WMS_MOVE_ORDER_LOT_ITF(Mod_CUX_WMS_MOVE_ORDER_LOT_ITF model) {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from CUX_WMS_MOVE_ORDER_LOT_ITF t  ");
			strSql.Append(" where t.REQUEST_NUMBER=" + model.REQUEST_NUMBER + " ");
			strSql.Append(" AND  t.LINE_NUMBER=" + model.LINE_NUMBER.ToString() + " ");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}

	}
}
