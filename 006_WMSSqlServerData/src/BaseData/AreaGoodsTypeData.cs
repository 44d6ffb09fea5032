/*
 * Maintains T_BASE_AREA_GOODSTYPE, which pairs a storage area id with a goods type id and a parent
 * id. The list query joins in the area and goods type names. The two existence checks return raw
 * rows for a goods type, or for a goods type within one area, and leave the row-count test to the
 * caller. Insert uses bind parameters, while the query filters and the delete build their values
 * into the SQL text with single quotes doubled.
 */
using System.Data;
using WMS.Common;
using WMS.IData;
using WMS.IData.IBase;
using Oracle.ManagedDataAccess.Client;
using System;
using WMS.DBUtility;
using System.Text;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    public class AreaGoodsTypeData : IAreaGoodsType
    {

        /// <summary>
        /// 取得表列表
        /// </summary>
        /// <param name="model">查询条件</param>
        public DataTable GetAreaGoodsTypeDT(AreaGoodsTypeModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Left joins keep a pairing row even when its area or goods type has no matching row;
            // the corresponding name column is then null.
            strSql.AppendLine("select a.AREA_ID,a.GOODS_TYPE_ID,a.PARENT_ID,b.storage_area_name,c.GOODS_TYPE_NAME");
            strSql.AppendLine(" FROM t_Base_Area_Goodstype a left join t_base_storage_area b on a.AREA_ID = b.storage_area_id");
            strSql.AppendLine(" left join t_base_goods_type c on a.GOODS_TYPE_ID = c.GOODS_TYPE_ID");
            strSql.AppendLine("where 1=1");

            //查询条件
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                // Both filters are optional; with neither set, all pairings in the table are
                // returned.
                strSql.AppendLine(" and a.AREA_ID = '" + model.AREA_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_TYPE_ID))
            {
                strSql.AppendLine(" and a.GOODS_TYPE_ID = '" + model.GOODS_TYPE_ID.Replace("'", "''") + "' ");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 插入单条数据
        /// </summary>
        /// <param name="model"></param>
        public void InsertAreaGoodsType(AreaGoodsTypeModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into t_base_area_goodstype(");
            strSql.Append("AREA_ID,GOODS_TYPE_ID,PARENT_ID)");
            strSql.Append(" values (");
            strSql.Append(":AREA_ID,:GOODS_TYPE_ID,:PARENT_ID)");

            OracleParameter[] parameters = {
						new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
						new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2),
						new OracleParameter(":PARENT_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.AREA_ID;
            parameters[1].Value = model.GOODS_TYPE_ID;
            parameters[2].Value = model.PARENT_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }


        

        /// <summary>
        /// 根据参数删除货物类型表中符合参数的记录
        /// </summary>
        /// <param name="model">库位ID与货物类型ID</param>
        public void DeleteAreaGoodsType(AreaGoodsTypeModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from t_base_area_goodstype ");

            // When both AREA_ID and GOODS_TYPE_ID are empty, nothing follows where 1=1, so the
            // statement deletes every row of the table. Callers must set at least one of the two
            // fields to limit it.
            strSql.AppendLine("where 1=1");
            //查询条件
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and AREA_ID = '" + model.AREA_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_TYPE_ID))
            {
                strSql.AppendLine(" and GOODS_TYPE_ID = '" + model.GOODS_TYPE_ID.Replace("'", "''") + "' ");
            }
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }



        /// <summary>
        /// 判断该货物类型是否存在
        /// </summary>
        /// <param name="goodId"></param>
        /// <returns></returns>
        public DataTable GetAreaGoodsData(string goodId)
        {
            // A null id is turned into an empty string before Replace, so the call does not throw
            // on null.
            string sql = "select * from t_base_area_goodstype where GOODS_TYPE_ID='" + (goodId ?? "").Replace("'", "''") + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        /// <summary>
        /// 判断区域是否可放重复货物类型
        /// </summary>
        /// <param name="area_id"></param>
        /// <param name="goods_type"></param>
        /// <returns></returns>
        public DataTable GetAreaGoodsTypeData(string area_id, string goods_type)
        {
            // Both values must match exactly; a non-empty result means this goods type is already
            // recorded for the area.
            string sql = "select * from t_base_area_goodstype           where GOODS_TYPE_ID='" + (goods_type ?? "").Replace("'", "''") + "' and AREA_ID='" + (area_id ?? "").Replace("'", "''") + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
    }
}
