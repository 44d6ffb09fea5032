/*
 * Maintains the mapping between storage locations and storage areas in T_BASE_LOC_AREA through
 * SystemDataObject.Instance, which is imported statically and so is called simply as Instance. The
 * lookup and the delete build SQL text with optional filters whose values pass through Literal.
 * The insert binds its three values as Oracle parameters.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
using WMS.DBUtility;
using WMS.Model.Base;
using static WMS.IData.SystemDataObject;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 库位对应区
    /// </summary>
    public class LocAreaData : WMS.IData.IBase.ILocArea
    {
        /// <summary>
        /// 查询库位区对应
        /// </summary>
        /// <param name="model">库位实体</param>
        /// <returns></returns>
        public DataTable GetLocAreaDT(LocAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select a.STORAGE_AREA_ID,a.LOCATION_ID,b.storage_area_name");
            // The left join keeps mappings whose area has no row in t_base_storage_area; for those
            // rows storage_area_name is null.
            strSql.AppendLine(" FROM T_BASE_LOC_AREA a left join t_base_storage_area b on a.storage_area_id = b.storage_area_id");
            strSql.AppendLine("where 1=1");
            // Each non-empty field narrows the result, and with both empty every mapping is
            // returned. The model must not be null, because its properties are read directly.
            if (!string.IsNullOrEmpty(model.STORAGE_AREA_ID))
            {
                strSql.AppendLine(" and a.STORAGE_AREA_ID = '" + Literal(model.STORAGE_AREA_ID) + "' ");
            }

            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and a.LOCATION_ID = '" + Literal(model.LOCATION_ID) + "' ");
            }

            DataTable dt = Instance.GetDataTable(strSql.ToString());
            return dt;
        }

        /// <summary>
        /// 添加库位区对应
        /// </summary>
        /// <param name="model">库位实体</param>
        public void InsertLocArea(LocAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_LOC_AREA(");
            strSql.Append("STORAGE_AREA_ID,LOCATION_ID,STORAGE_ID)");
            strSql.Append(" values (");
            // The :name placeholders are bound by the parameter array below, in the same order as
            // the values assigned to param[0] through param[2].
            strSql.Append(":STORAGE_AREA_ID,:LOCATION_ID,:STORAGE_ID)");
            OracleParameter[] param = {
                                                   new OracleParameter(":STORAGE_AREA_ID",OracleDbType.Varchar2),
                                                   new OracleParameter(":LOCATION_ID",OracleDbType.Varchar2),
                                                   new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2)
                                        };
            param[0].Value = model.STORAGE_AREA_ID;
            param[1].Value = model.LOCATION_ID;
            param[2].Value = model.STORAGE_ID;
            Instance.ExecuteSqlCommit(strSql.ToString(), param);
        }

        /// <summary>
        /// 删除库位区对应
        /// </summary>
        /// <param name="model">库位实体</param>
        public void DeleteLocArea(LocAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_LOC_AREA ");
            // The trailing space in the previous line separates the table name from where. If area
            // and location are both empty, only 1=1 remains and the delete covers every row in the
            // table.
            strSql.AppendLine("where 1=1");
            if (!string.IsNullOrEmpty(model.STORAGE_AREA_ID))
            {
                strSql.AppendLine(" and STORAGE_AREA_ID = '" + Literal(model.STORAGE_AREA_ID) + "' ");
            }

            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and LOCATION_ID = '" + Literal(model.LOCATION_ID) + "' ");
            }

            Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// Same quote doubling as in GoodsTypeData: a value like it's is written as it''s, and null
        /// is written as an empty string.
        /// </summary>
        private static string Literal(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''") ?? string.Empty;
        }
    }
}
