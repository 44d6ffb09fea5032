/*
 * Reads and writes goods-type rows in t_base_goods_type by building SQL text and passing it to
 * SystemDataObject.Instance. Queries come back as a DataTable, and write statements are executed
 * and committed. Every caller-supplied value goes through Literal, which doubles single quotes
 * before the value is placed between quotes in the SQL. The insert path may first draw IDs from a
 * database sequence until it finds one not already in the table. Update and delete find the row by
 * GOODS_TYPE_ID.
 */
using System;
using System.Data;
using WMS.IData;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
using WMS.Common;
using WMS.DBUtility;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 商品分类
    /// </summary>
    public class GoodsTypeData : WMS.IData.IBase.IGoodsType
    {
        /// <summary>
        /// 获取启用的商品分类
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoodsTypeData()
        {
            // Returns only the ID and name columns of rows whose status is '1', ordered by the
            // sort column.
            string strSql = "select GOODS_TYPE_ID, GOODS_TYPE_NAME from t_base_goods_type where status='1' order by sort";
            return SystemDataObject.Instance.GetDataTable(strSql);
        }

        /// <summary>
        /// 商品分类查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoodsTypeDataTable(GoodsTypeModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select									      ");
            strSql.AppendLine("     a.GOODS_TYPE_ID,--商品分类编号            ");
            strSql.AppendLine("     a.GOODS_TYPE_NAME,--商品分类名称          ");
            strSql.AppendLine("     a.GOODS_TYPE_SHORT_NAME,--商品分类简称    ");
            strSql.AppendLine("     a.PY_NAME,                                ");
            strSql.AppendLine("     a.PARENT_ID,--父编号                      ");
            strSql.AppendLine("     a.SORT,--排序                             ");
            strSql.AppendLine("     a.STATUS,--Status标识                       ");
            strSql.AppendLine("     b.VC_DICTIONARY_NAME as STATUSNAME,--Status ");
            strSql.AppendLine("     a.REMARK,--备注                           ");
            strSql.AppendLine("     a.VERSION--版本号                         ");
            strSql.AppendLine("from                                           ");
            strSql.AppendLine("     t_base_goods_type a --商品分类表          ");
            strSql.AppendLine("left join                                      ");
            strSql.AppendLine("     t_sys_dictionary_tab b --字典类型明细表   ");
            // The left join keeps goods types that have no dictionary entry of type
            // good_type_status; for those rows STATUSNAME comes back null.
            strSql.AppendLine("on a.status = b.VC_CHAR_VALUE and b.vc_dictionary_type = 'good_type_status'");
            // The always-true 1 = 1 lets each optional filter below begin with and, whichever of
            // them apply.
            strSql.AppendLine("where 1 = 1                                    ");

            // A null model adds no filters, so every goods type is returned with its status name.
            if (model != null)
            {
                //商品分类编码
                if (!string.IsNullOrEmpty(model.GOODS_TYPE_ID))
                {
                    strSql.AppendLine("and a.GOODS_TYPE_ID = '" + Literal(model.GOODS_TYPE_ID) + "'");
                }

                //父编码
                if (!string.IsNullOrEmpty(model.PARENT_ID))
                {
                    strSql.AppendLine("and a.PARENT_ID = '" + Literal(model.PARENT_ID) + "'");
                }

                //商品分类名称
                if (!string.IsNullOrEmpty(model.GOODS_TYPE_NAME))
                {
                    // Name and short name are matched as substrings: a search for box becomes like
                    // '%box%' and also matches shoebox.
                    strSql.AppendLine("and a.GOODS_TYPE_NAME like '%" + Literal(model.GOODS_TYPE_NAME) + "%'");
                }

                //商品分类简称
                if (!string.IsNullOrEmpty(model.GOODS_TYPE_SHORT_NAME))
                {
                    strSql.AppendLine("and a.GOODS_TYPE_SHORT_NAME like '%" + Literal(model.GOODS_TYPE_SHORT_NAME) + "%'");
                }

                //Status
                if (!string.IsNullOrEmpty(model.STATUS))
                {
                    strSql.AppendLine("and a.STATUS = '" + Literal(model.STATUS) + "'");
                }
            }

            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            return dt;
        }
        public void AddGoodsTypeInfo(GoodsTypeModel model)
        {
            string strGoodsTypeID = string.Empty;
            string strFirstsql = string.Empty;
            DataTable dtNext = new DataTable();
            bool bol = true;
            // When the caller gives no ID, one is generated; a given ID is used as is, with no
            // check that it already exists.
            if (string.IsNullOrEmpty(model.GOODS_TYPE_ID))
            {
                while (bol)
                {

                    // Each pass takes the next value of SEQ_BASE_GOODS_TYPE_ID and prefixes it
                    // with SPFL, so a sequence value of 15 gives SPFL15.
                    strFirstsql = "select NEXT VALUE FOR SEQ_BASE_GOODS_TYPE_ID";
                    dtNext = SystemDataObject.Instance.GetDataTable(strFirstsql);
                    strGoodsTypeID = "SPFL" + dtNext.Rows[0][0].ToString();
                    string strFirstsql1 = "select * from t_base_goods_type where GOODS_TYPE_ID = '" + Literal(strGoodsTypeID) + "'";
                    // If a row with that ID already exists, the loop draws another sequence value;
                    // it stops at the first ID the lookup does not find.
                    if (SystemDataObject.Instance.GetDataTable(strFirstsql1).Rows.Count == 0)
                    {
                        bol = false;
                    }
                }
            }
            else
            {
                strGoodsTypeID = model.GOODS_TYPE_ID;
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert ");
            strSql.AppendLine("into ");
            strSql.AppendLine("t_base_goods_type");
            strSql.AppendLine("(");
            strSql.AppendLine("GOODS_TYPE_ID,");
            strSql.AppendLine("GOODS_TYPE_NAME,");
            strSql.AppendLine("GOODS_TYPE_SHORT_NAME,");
            strSql.AppendLine("PY_NAME,");
            strSql.AppendLine("PARENT_ID,");
            strSql.AppendLine("SORT,");
            strSql.AppendLine("STATUS,");
            strSql.AppendLine("REMARK,");
            strSql.AppendLine("VERSION");
            strSql.AppendLine(")");
            strSql.AppendLine("values");
            strSql.AppendLine("(");
            strSql.AppendLine("'" + Literal(strGoodsTypeID) + "',");
            strSql.AppendLine("'" + Literal(model.GOODS_TYPE_NAME) + "',");
            strSql.AppendLine("'" + Literal(model.GOODS_TYPE_SHORT_NAME) + "',");
            strSql.AppendLine("'" + Literal(model.PY_NAME) + "',");
            strSql.AppendLine("'" + Literal(model.PARENT_ID) + "',");
            // SORT is turned into its string form and quoted like the text columns.
            strSql.AppendLine("'" + Literal(model.SORT.ToString()) + "',");
            strSql.AppendLine("'" + Literal(model.STATUS) + "',");
            strSql.AppendLine("'" + Literal(model.REMARK) + "',");
            // VERSION is written only on insert; UpdateGoodsTypeInfo does not change it.
            strSql.AppendLine("'" + Literal(model.VERSION) + "'");
            strSql.AppendLine(")");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }
        /// <summary>
        /// Overwrites every editable column of the row whose GOODS_TYPE_ID matches
        /// model.GOODS_TYPE_ID; model fields left null are written as empty strings, because
        /// Literal turns null into an empty string.
        /// </summary>
        public void UpdateGoodsTypeInfo(GoodsTypeModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update ");
            strSql.AppendLine("     t_base_goods_type ");
            strSql.AppendLine("set ");
            strSql.AppendLine("     GOODS_TYPE_NAME = '" + Literal(model.GOODS_TYPE_NAME) + "',");
            strSql.AppendLine("     GOODS_TYPE_SHORT_NAME = '" + Literal(model.GOODS_TYPE_SHORT_NAME) + "',");
            strSql.AppendLine("     PY_NAME = '" + Literal(model.PY_NAME) + "',");
            strSql.AppendLine("     PARENT_ID = '" + Literal(model.PARENT_ID) + "',");
            strSql.AppendLine("     SORT = '" + Literal(model.SORT.ToString()) + "',");
            strSql.AppendLine("     STATUS = '" + Literal(model.STATUS) + "',");
            strSql.AppendLine("     REMARK = '" + Literal(model.REMARK) + "'");

            strSql.AppendLine("where GOODS_TYPE_ID = '" + Literal(model.GOODS_TYPE_ID) + "'");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }
        /// <summary>
        /// Removes the goods type with the given ID; an ID that matches nothing deletes no rows.
        /// </summary>
        public void DeleteGoodsTypeInfo(string strGoodsTypeID)
        {
            string strSql = "delete from t_base_goods_type where GOODS_TYPE_ID = '" + Literal(strGoodsTypeID) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(strSql);
        }

        /// <summary>
        /// Converts the value to text and doubles each single quote so it stays inside the
        /// surrounding quoted SQL literal, e.g. it's becomes it''s; null yields an empty string.
        /// </summary>
        private static string Literal(object value)
        {
            return Convert.ToString(value)?.Replace("'", "''") ?? string.Empty;
        }
    }
}
