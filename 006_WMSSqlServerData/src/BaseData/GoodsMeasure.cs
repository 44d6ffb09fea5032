/*
 * Stores goods measure rows in T_BASE_GOODS_MEASURE by building SQL text and handing it to
 * Instance.ExecuteSql, or to Instance.GetDataTable for the one query. Each value goes inside
 * single quotes after Literal doubles any quote in it, and numbers are first turned to text with
 * ToString. A row is keyed by GOODS_ID plus UNIT_ID: updates and single-unit deletes match on
 * both, while the delete and the backup by goods act on every unit row of that goods. A caller
 * that wants the rows kept must call AddGoodsMeaSureBak before DelGoodsMeaSure, since the backup
 * reads the very rows the delete removes.
 */
using System;
using System.Linq;
using static WMS.IData.SystemDataObject;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 商品计量
    /// </summary>
    public class GoodsMeasure : WMS.IData.IBase.IGoodsMeasure
    {
        /// <summary>
        /// 添加商品计量
        /// </summary>
        /// <param name="Measure"></param>
        public void AddGoodsMeasure(WMS.Model.Base.GoodsMeasureModel Measure)
        {
            string strSql = "";

            // The column list fixes the order the values below must follow; a value appended out
            // of step lands in the wrong column.
            strSql = @"insert into T_BASE_GOODS_MEASURE(
                        GOODS_ID,UNIT_ID,CONVERSION_RATIO,
                        STORAGE_LOCATION,CASES_STORED,BOX_CASES_STORED,GLONG,GWIDTH,GHEIGHT,GVOLUME,
                        REMARK,CREATE_MAN,CREATE_DATE,VERSION,GOODS_MEASURE_NAME,GOODS_MEASURE_ID )";

            strSql += " values (";
            strSql = strSql + "'" + Literal(Measure.GOODS_ID) + "',";
            strSql = strSql + "'" + Literal(Measure.UNIT_ID) + "',";
            // Numeric fields are sent as quoted text and left to SQL Server to convert to the
            // column type, so a ratio of 2.5 is written as '2.5'.
            strSql = strSql + "'" + Literal(Measure.CONVERSION_RATIO.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.STORAGE_LOCATION.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.CASES_STORED.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.BOX_CASES_STORED.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GLONG.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GWIDTH.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GHEIGHT.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GVOLUME.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.REMARK) + "',";
            strSql = strSql + "'" + Literal(Measure.CREATE_MAN) + "',";
            // CREATE_DATE is taken from the database server clock via getdate(), not from the
            // model.
            strSql += "getdate(),";
            // These three values line up with VERSION, GOODS_MEASURE_NAME and GOODS_MEASURE_ID,
            // the last three names in the column list.
            strSql = strSql + "'" + Literal(Measure.VERSION) + "','" + Literal(Measure.GOODS_MEASURE_NAME) + "','" + Literal(Measure.GOODS_MEASURE_ID) + "'";
            strSql += ")";
            Instance.ExecuteSql(strSql);

        }

        /// <summary>
        /// 修改商品计量
        /// </summary>
        /// <param name="Measure"></param>
        public void UpGoodsMeaSure(WMS.Model.Base.GoodsMeasureModel Measure)
        {
            string strSql = "";

            strSql = @" Update  T_BASE_GOODS_MEASURE set ";
            // GOODS_ID and UNIT_ID are set to the same values the where clause matches, so the key
            // never changes; GOODS_MEASURE_NAME, GOODS_MEASURE_ID and the create columns keep
            // their stored values.
            strSql = strSql + "GOODS_ID = '" + Literal(Measure.GOODS_ID) + "',";
            strSql = strSql + "UNIT_ID = '" + Literal(Measure.UNIT_ID) + "',";
            strSql = strSql + "CONVERSION_RATIO = '" + Literal(Measure.CONVERSION_RATIO.ToString()) + "',";
            strSql = strSql + "STORAGE_LOCATION = '" + Literal(Measure.STORAGE_LOCATION.ToString()) + "',";
            strSql = strSql + "CASES_STORED = '" + Literal(Measure.CASES_STORED.ToString()) + "',";
            strSql = strSql + "BOX_CASES_STORED = '" + Literal(Measure.BOX_CASES_STORED.ToString()) + "',";
            strSql = strSql + "GLONG = '" + Literal(Measure.GLONG.ToString()) + "',";
            strSql = strSql + "GWIDTH = '" + Literal(Measure.GWIDTH.ToString()) + "',";
            strSql = strSql + "GHEIGHT = '" + Literal(Measure.GHEIGHT.ToString()) + "',";
            strSql = strSql + "GVOLUME = '" + Literal(Measure.GVOLUME.ToString()) + "',";
            strSql = strSql + "REMARK = '" + Literal(Measure.REMARK) + "',";
            strSql = strSql + "UPDATE_MAN = '" + Literal(Measure.UPDATE_MAN) + "',";
            strSql += "UPDATE_DATE = getdate(),";
            strSql = strSql + "VERSION = '" + Literal(Measure.VERSION) + "'";
            // Both key parts must match; if no row has this goods and unit, the statement changes
            // nothing and raises no error here.
            strSql += " where GOODS_ID = '" + Literal(Measure.GOODS_ID) + "' and UNIT_ID = '" + Literal(Measure.UNIT_ID) + "'";
            Instance.ExecuteSql(strSql);
        }

        /// <summary>
        /// 删除商品计量
        /// </summary>
        /// <param name="strGoodsID"></param>
        public void DelGoodsMeaSure(string strGoodsID)
        {
            // Removes every unit row of the goods at once; DelGoodsOneMeaSure removes a single
            // unit.
            string strSql = "delete from T_BASE_GOODS_MEASURE where GOODS_ID = '" + Literal(strGoodsID) + "' ";
            Instance.ExecuteSql(strSql);
        }

        /// <summary>
        /// 删除商品中具体的某个单位
        /// </summary>
        /// <param name="strGoodsID"></param>
        /// <param name="unitId"></param>
        public void DelGoodsOneMeaSure(string strGoodsID, string unitId)
        {

            string strSql = "delete from T_BASE_GOODS_MEASURE where GOODS_ID = '" + Literal(strGoodsID) + "' and UNIT_ID='" + Literal(unitId) + "'";
            Instance.ExecuteSql(strSql);
        }

        /// <summary>
        ///  备份单位计量
        /// </summary>
        /// <param name="strGoodsId"></param>
        public void AddGoodsMeaSureBak(string strGoodsId)
        {
            // select * copies columns by position, so T_BASE_GOODS_MEASURE_BACK needs the same
            // column count and order as the source table.
            string strSql = "insert into T_BASE_GOODS_MEASURE_BACK select * from T_BASE_GOODS_MEASURE where GOODS_ID='" + Literal(strGoodsId) + "'";

            Instance.ExecuteSql(strSql);
        }



        /// <summary>
        /// 获取商品作为原料被引用的次数
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public System.Data.DataTable GetCtGoodsMeaSure(string goodsID)
        {
            // Yields one row with one column named a, holding how many material rows use this
            // goods as MATERIAL_ID; 0 means it is used nowhere.
            string strSql = " select  count(*)a from [dbo].[T_SC_GOODS_MATERIAL] where MATERIAL_ID = '" + Literal(goodsID) + "' ";

            return Instance.GetDataTable(strSql);
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null, and doubling each apostrophe keeps it
        /// inside the quoted literal: O'Neil becomes O''Neil.
        /// </summary>
        private static string Literal(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''") ?? string.Empty;
        }
    }
}
