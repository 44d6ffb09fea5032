/*
 * Reads and writes goods master data in an Oracle database: the goods table, its per-unit measure
 * rows, goods–provider links, material composition rows and two backup tables. Each method with a
 * body builds one SQL statement and passes it to the shared Instance helper, using GetDataTable
 * for queries that return a DataTable and ExecuteSql for changes. Some statements bind values
 * through OracleParameter with Oracle's colon placeholders. The others splice values into the SQL
 * text, and those values go through Literal first. The class keeps no state, so callers decide the
 * order of calls, such as copying a goods row to a backup table before deleting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WMS.DBUtility;
using System.Text;
using WMS.Model.Base;
using Oracle.ManagedDataAccess.Client;
using System.Data.OleDb;
using WMS.Common;
using static WMS.IData.SystemDataObject;

namespace WMS.SqlServerData.BaseData {
    /// <summary>
    /// 商品档案
    /// </summary>
    public class GoodsData : WMS.IData.IBase.IGoods {
        //获取商品组装成分
        public DataTable GetGoodsSts() {
            // Grouping by GOODS_ID returns one row per goods that has at least one material row,
            // so a goods with five components still appears only once.
            string strSql = "select   GOODS_ID from T_SC_GOODS_MATERIAL  group by GOODS_ID ";

            return Instance.GetDataTable(strSql);
        }
        // 更改成品
        public void UpGoodsCtData(string goodsId) {
            // Sets SEMISTS to '1' on the matching goods row; an ID that matches no row changes
            // nothing.
            string strSql = " update T_BASE_GOODS set SEMISTS='1' where GOODS_ID=:GOODS_ID";
            // The parameter name must match the :GOODS_ID placeholder in the text for Oracle to
            // bind it; its value is set on the following line.
            OracleParameter[] cmdParam = {
                                                 new OracleParameter(":GOODS_ID", OracleDbType.Varchar2)
                                            };
            cmdParam[0].Value = goodsId;
            Instance.ExecuteSql(strSql, cmdParam);
        }


        /// <summary>
        /// 根据ID集合获取商品档案
        /// </summary>
        /// <param name="goodsIDList"></param>
        /// <returns></returns>
        public DataTable GetGoodsDTByIDList(List<string> goodsIDList) {

            StringBuilder strSql = new StringBuilder();
            // Returns every goods column plus a readable name for each coded column, so callers
            // can show names without a second lookup.
            strSql.AppendLine( "select ");
            strSql.AppendLine( "     T_BASE_GOODS.* , ");
            strSql.AppendLine( "     T_BASE_GOODS_TYPE.GOODS_TYPE_NAME, ");
            strSql.AppendLine( "     a.Vc_Dictionary_Name SCALE_UNIT_NAME, ");
            strSql.AppendLine( "     b.Vc_Dictionary_Name UNIT_NAME, ");
            strSql.AppendLine( "     T_BASE_PROVIDER_DICTIONARY.PROVIDER_NAME, ");
            strSql.AppendLine("     c.Vc_Dictionary_Name ABC_NAME,");
            strSql.AppendLine("     d.Vc_Dictionary_Name STORED_NAME,");
            strSql.AppendLine("     e.Vc_Dictionary_Name PERIODUNIT_NAME,");
            strSql.AppendLine("     f.Vc_Dictionary_Name SEASON_NAME,");
            strSql.AppendLine("     g.Vc_Dictionary_Name STATUS_NAME,");
            // HAZARDOUS values '' and '0' give 否 and '1' gives 是; any value not listed leaves
            // HAZARDOUS_NAME null.
            strSql.AppendLine("     case when HAZARDOUS in ('','0') then '否' when HAZARDOUS = '1' then '是' end HAZARDOUS_NAME");
            strSql.AppendLine("from");
            strSql.AppendLine("     T_BASE_GOODS");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_BASE_GOODS_TYPE");
            strSql.AppendLine("     on T_BASE_GOODS.GOODS_TYPE_ID = T_BASE_GOODS_TYPE.GOODS_TYPE_ID");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB a --商品重量UNIT");
            // Each dictionary join puts its Vc_Dictionary_Type filter in the ON clause rather than
            // in WHERE. A goods whose code has no dictionary entry is therefore still returned,
            // with a null name, instead of being dropped. The type filter also picks which code
            // list of the shared dictionary table the code is read against.
            strSql.AppendLine("     on T_BASE_GOODS.SCALE_UNIT = a.VC_CHAR_VALUE and a.Vc_Dictionary_Type = 'kg_unit'");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB b --商品UNIT");
            strSql.AppendLine("     on  T_BASE_GOODS.UNIT = b.VC_CHAR_VALUE and b.Vc_Dictionary_Type = 'vc_uom'");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_BASE_PROVIDER_DICTIONARY --供应商");
            strSql.AppendLine("     on T_BASE_GOODS.PROVIDER_ID = T_BASE_PROVIDER_DICTIONARY.PROVIDER_ID");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB c --ABC等级");
            strSql.AppendLine("     on  T_BASE_GOODS.Abc = c.VC_CHAR_VALUE and c.Vc_Dictionary_Type = 'loc_adc_class'");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB d --存储条件");
            strSql.AppendLine("     on  T_BASE_GOODS.STORED = d.VC_CHAR_VALUE and d.Vc_Dictionary_Type = 'loc_storage'");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB e --保质期");
            strSql.AppendLine("     on  T_BASE_GOODS.PERIODUNIT = e.VC_CHAR_VALUE and e.Vc_Dictionary_Type = 'qg_unit'");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB f --季节");
            strSql.AppendLine("     on  T_BASE_GOODS.SEASON = f.VC_CHAR_VALUE and f.Vc_Dictionary_Type = 'loc_season'");
            strSql.AppendLine("left outer join");
            strSql.AppendLine("     T_SYS_DICTIONARY_TAB g --Status");
            strSql.AppendLine("     on  T_BASE_GOODS.Status = g.VC_CHAR_VALUE and g.Vc_Dictionary_Type = 'good_status' ");
            // The condition starts out false so that each ID can be appended as its own OR. For
            // ["A","B"] the clause becomes where 1 = 0 or GOODS_ID = 'A' or GOODS_ID = 'B'. An
            // empty list leaves only 1 = 0 and returns no rows.
            strSql.AppendLine("where 1 = 0");

            //集合
            foreach (string goodsID in goodsIDList) {
                // Each ID becomes a quoted literal built through Literal, so a quote inside an ID
                // is doubled and stays within the literal.
                strSql.AppendLine(" or T_BASE_GOODS.GOODS_ID = '" + Literal(goodsID) + "' ");
            }

            return Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        ///  备份商品主档
        /// </summary>
        /// <param name="goodsId"></param>
        public void AddGoodsDataBak(string goodsId) {
            // The whole row is copied with select *, so T_BASE_GOODS_BACK must have the same
            // columns as T_BASE_GOODS, in the same number and order. InsertGoodsBak does the same
            // copy into T_BASE_GOODS_BAK, a different table.
            string strSql = "insert into T_BASE_GOODS_BACK select * from T_BASE_GOODS where GOODS_ID=:GOODS_ID";
            OracleParameter[] cmdParam = {
                                                 new OracleParameter(":GOODS_ID", OracleDbType.Varchar2)
                                            };
            cmdParam[0].Value = goodsId;
            Instance.ExecuteSql(strSql, cmdParam);
        }

        /// <summary>
        /// 获取商品档案
        /// </summary>
        /// <param name="strGoodsID">商品编码</param>
        /// <param name="strGoodsName">商品名称</param>
        /// <param name="strPyName">拼音码</param>
        /// <param name="strProviderName">货商</param>
        /// <returns></returns>
        public DataTable GetGoodsDataTable(String strGoodsID, String strGoodsName, String strPyName, String strProviderName) {
            string strSql = string.Empty;
            // The query reads CUX_WMS_SYSTEM_ITEMS_INTERFACE, not T_BASE_GOODS. The always-true 1
            // = 1 lets every optional filter below begin with "and".
            strSql = "select * from CUX_WMS_SYSTEM_ITEMS_INTERFACE T where 1 = 1 ";
            if (!String.IsNullOrEmpty(strGoodsID)) {
                // Arguments map to columns by position: strGoodsID is an exact match on
                // ORGANIZATION_ID, and the other three are contains-matches on ORGANIZATION_CODE,
                // ITEM_TYPE and ITEM_DESCRIPTION. A null or empty argument adds no filter.
                strSql = strSql + " and T.ORGANIZATION_ID = '" + Literal(strGoodsID) + "' ";
            }

            if (!String.IsNullOrEmpty(strGoodsName)) {
                // The value is wrapped in % on both sides, so "ab" matches "xaby". Literal only
                // doubles quotes, so a % or _ typed into the argument also acts as a wildcard.
                strSql = strSql + " and T.ORGANIZATION_CODE like '%" + Literal(strGoodsName) + "%' ";
            }

            if (!String.IsNullOrEmpty(strPyName)) {
                strSql = strSql + " and T.ITEM_TYPE like '%" + Literal(strPyName) + "%' ";
            }

            if (!String.IsNullOrEmpty(strProviderName)) {
                strSql = strSql + " and T.ITEM_DESCRIPTION like '%" + Literal(strProviderName) + "%' ";
            }

            // rownum caps the result at 1000 rows. With no order by, which rows fall inside the
            // cap is not fixed.
            strSql += " and rownum <= 1000 ";
            return Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获取商品对应的所有单位
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public DataTable GetGoodsUnit(string goodsID) {
            StringBuilder strSql = new StringBuilder();
            // Two parenthesised selects joined by UNION ALL list every unit of one goods. The
            // first takes the extra units from T_BASE_GOODS_MEASURE with their stored ratios. The
            // second adds the goods' own base unit from T_BASE_GOODS with ratio 1. For a goods
            // with base unit PCS and a box unit of ratio 12, the result has two rows: the box with
            // 12 and PCS with 1.
            strSql.AppendLine("(select 							");
            strSql.AppendLine("	a.unit_id as UNIT,              ");
            strSql.AppendLine("	VC_DICTIONARY_NAME as UNIT_NAME,");
            strSql.AppendLine("	a.CONVERSION_RATIO              ");
            strSql.AppendLine("from                             ");
            strSql.AppendLine("	T_BASE_GOODS_MEASURE a          ");
            strSql.AppendLine("left outer join                  ");
            strSql.AppendLine("	T_SYS_DICTIONARY_TAB b          ");
            strSql.AppendLine("	on a.Unit_Id = b.VC_CHAR_VALUE  ");
            strSql.AppendLine("and                              ");
            strSql.AppendLine("	b.Vc_Dictionary_Type = 'vc_uom' ");
            strSql.AppendLine("where                            ");
            strSql.AppendLine("	Goods_ID = '" + Literal(goodsID) + "')   ");
            // UNION ALL keeps duplicates, so if the measure table also holds a row for the base
            // unit, that unit appears twice.
            strSql.AppendLine("UNION ALL                        ");
            strSql.AppendLine("(select                          ");
            strSql.AppendLine("	a.unit,                         ");
            strSql.AppendLine("	VC_DICTIONARY_NAME as UNIT_NAME,");
            // The base unit is the reference every CONVERSION_RATIO is measured against, so its
            // ratio is the constant 1.
            strSql.AppendLine("	1 as CONVERSION_RATIO           ");
            strSql.AppendLine("from                             ");
            strSql.AppendLine("	T_BASE_GOODS a                  ");
            strSql.AppendLine("	left outer join                 ");
            strSql.AppendLine("	T_SYS_DICTIONARY_TAB b          ");
            strSql.AppendLine("	on a.unit = b.VC_CHAR_VALUE     ");
            strSql.AppendLine("and                              ");
            strSql.AppendLine("	b.Vc_Dictionary_Type = 'vc_uom' ");
            strSql.AppendLine("where                            ");
            strSql.AppendLine("	Goods_ID = '" + Literal(goodsID) + "')   ");
            return Instance.GetDataTable(strSql.ToString());
        }
        #region 商品单位表
        /// <summary>
        /// 根据商品BarCode获取商品数据
        /// </summary>
        /// <param name="barCode">商品条码</param>
        public DataTable GetGoodsBarCode(string barCode) {
            // Several goods sharing one barcode return several rows; an unknown barcode returns an
            // empty table.
            string strSql = "select t.goods_id,t.goods_name,t.goods_type_id from T_BASE_GOODS  t where t.barcode='" + Literal(barCode) + "'";
            return Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获取货品单位表
        /// </summary>
        /// <param name="strGoodsID">商品ID</param>
        public DataTable GetGoodsMeasureDataTable(string strGoodsID) {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine( "select" );
            strSql.AppendLine( "     T_BASE_GOODS_MEASURE.*," );
            strSql.AppendLine( "     T_SYS_DICTIONARY_TAB.VC_DICTIONARY_NAME UNIT_NAME " );
            strSql.AppendLine( "from" );
            strSql.AppendLine( "     T_BASE_GOODS_MEASURE" );
            strSql.AppendLine( "left outer join" );
            strSql.AppendLine( "     T_SYS_DICTIONARY_TAB" );
            strSql.AppendLine( "     on T_BASE_GOODS_MEASURE.Unit_Id = T_SYS_DICTIONARY_TAB.VC_CHAR_VALUE and T_SYS_DICTIONARY_TAB.Vc_Dictionary_Type = 'vc_uom'" );
            strSql.AppendLine( "where 1 = 1" );

            // An empty string adds no filter and returns measure rows for all goods. The test
            // compares only with "", so null still adds the filter, with an empty literal.
            if (strGoodsID != "") {
                strSql.AppendLine( " and Goods_ID = '" + Literal(strGoodsID) + "' " );
            }

            // Rows are sorted by UNIT_ID, which gives callers a stable order for the units of one
            // goods.
            strSql.AppendLine( " order by UNIT_ID" );

            return Instance.GetDataTable(strSql.ToString());

        }

        /// <summary>
        /// 获取商品供应商
        /// </summary>
        ///  <param name="strGoodsID">放入商品ID</param>
        public DataTable GetGoodsPrividerDataTale(string strGoodsID) {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine( "select" );
            strSql.AppendLine( "     T_BASE_GOODS_PROVIDER.*," );
            strSql.AppendLine( "     T_BASE_PROVIDER_DICTIONARY.PROVIDER_NAME" );
            strSql.AppendLine( "from" );
            strSql.AppendLine( "     T_BASE_GOODS_PROVIDER" );
            strSql.AppendLine( "left outer join" );
            strSql.AppendLine( "     T_BASE_PROVIDER_DICTIONARY" );
            strSql.AppendLine( "     on T_BASE_GOODS_PROVIDER.PROVIDER_ID = T_BASE_PROVIDER_DICTIONARY.PROVIDER_ID" );
            strSql.AppendLine( "where 1 = 1" );

            // As with the measure query, an empty ID returns the provider links of every goods,
            // each with the provider name joined from the dictionary; a link whose provider is
            // missing there has a null name.
            if (strGoodsID != "") {
                strSql.AppendLine( " and Goods_ID = '" + Literal(strGoodsID) + "' " );
            }

            return Instance.GetDataTable(strSql.ToString());
        }

        #endregion


        //插入商品档案
        public void AddGoodsInfo(JWGoodsInfoModel model) {

        }


        //修改商品档案
        public void UpdateGoodsInfo(JWGoodsInfoModel model) {

        }

        /// <summary>
        ///  判断商品编号是否存在
        /// </summary>
        /// <param name="goodsId">商品编号</param>
        /// <returns></returns>
        public DataTable GetGoodsData(string goodsId) {

            // Per the summary, callers test existence by row count: an empty table means no goods
            // has this ID.
            string strSql = " select goods_name,barcode from t_base_goods where goods_id='" + Literal(goodsId) + "'  ";
            return Instance.GetDataTable(strSql);
        }

        public void UpGoodsInfo(JWGoodsInfoModel model) {
        }


        //添加商品计量明细
        public void AddMeaureGoodsInfo(GoodsMeasureModel Measure) {
            // The column list and the value list must line up by position: fourteen columns,
            // filled by twelve quoted values, sysdate and VERSION. Adding or moving a column means
            // changing both lists together.
            string strSql = "insert into T_BASE_GOODS_MEASURE(";
            strSql += "GOODS_ID,UNIT_ID,CONVERSION_RATIO,STORAGE_LOCATION,CASES_STORED,BOX_CASES_STORED,GLONG,GWIDTH,GHEIGHT,GVOLUME,REMARK,CREATE_MAN,CREATE_DATE,VERSION";
            strSql += ")";
            strSql += " values (";
            strSql = strSql + "'" + Literal(Measure.GOODS_ID) + "',";
            strSql = strSql + "'" + Literal(Measure.UNIT_ID) + "',";
            // Numeric fields are written as quoted text, and Oracle converts them to each column's
            // type when it inserts the row.
            strSql = strSql + "'" + Literal(Measure.CONVERSION_RATIO.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.STORAGE_LOCATION.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.CASES_STORED.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.BOX_CASES_STORED.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GLONG.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GWIDTH.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GHEIGHT.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.GVOLUME.ToString()) + "',";
            strSql = strSql + "'" + Literal(Measure.REMARK) + "',";
            strSql = strSql + "'" + Literal(Measure.UPDATE_MAN) + "',";
            // CREATE_DATE takes the database server's clock, not the clock of the calling machine.
            strSql += "sysdate,";
            strSql = strSql + "'" + Literal(Measure.VERSION) + "'";
            strSql += ")";
            Instance.ExecuteSql(strSql.ToString());

        }


        /// <summary>
        /// Removes every measure row of the goods through a bound parameter; DeleteGoodsInfoMeasure
        /// runs the same statement.
        /// </summary>
        public void DeleteGoodsMeasure(string GOODS_ID) {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_GOODS_MEASURE ");
            strSql.Append(" where GOODS_ID=:GOODS_ID ");
            OracleParameter[] param = { new OracleParameter(":GOODS_ID", OracleDbType.Varchar2) };
            param[0].Value = GOODS_ID;

            Instance.ExecuteSql(strSql.ToString(), param);

        }


        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="model"></param>
        public void UpdateGoodsInfoProVider(JWGoodsInfoModel model, GoodsProviderModel providerModel) {
        }

        //删除商品计量明细
        public void DeleteGoodsInfoMeasure(string strGoodsID) {
            // Clears all extra units of one goods. Base-unit data in T_BASE_GOODS is not touched,
            // so GetGoodsUnit then returns only the base unit.
            string strSql = "delete from T_BASE_GOODS_MEASURE where GOODS_ID = :GOODS_ID ";
            OracleParameter[] param = { new OracleParameter(":GOODS_ID", OracleDbType.Varchar2) };
            param[0].Value = strGoodsID;
            Instance.ExecuteSql(strSql, param);

        }


        /// <summary>
        /// 删除商品单位
        /// </summary>
        /// <param name="strGoodsID"></param>
        /// <param name="GOODS_MEASURE_ID"></param>
        public void DeleteMeasure(string strGoodsID, string GOODS_MEASURE_ID) {
            // Both keys must match, so a measure ID that belongs to another goods deletes nothing.
            string strSql = "delete from T_BASE_GOODS_MEASURE where GOODS_ID = :GOODS_ID and GOODS_MEASURE_ID=:GOODS_MEASURE_ID ";
            OracleParameter[] param = {
                                          new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                                          new OracleParameter(":GOODS_MEASURE_ID", OracleDbType.Varchar2)
                                      };
            param[0].Value = strGoodsID;
            param[1].Value = GOODS_MEASURE_ID;
            Instance.ExecuteSql(strSql, param);
        }


        /// <summary>
        ///  商品档案备份
        /// </summary>
        /// <param name="strGoodsID"></param>
        public void InsertGoodsBak(string strGoodsID) {
            // Call this before DeleteGoods if a copy of the removed row is needed, since it copies
            // the row only as it stands when the call is made.
            string strSql = "insert into T_BASE_GOODS_BAK select * from T_BASE_GOODS where GOODS_ID=:GOODS_ID";
            OracleParameter[] param = { new OracleParameter(":GOODS_ID", OracleDbType.Varchar2) };
            param[0].Value = strGoodsID;
            Instance.ExecuteSql(strSql, param);
        }

        /// <summary>
        /// 删除商品档案
        /// </summary>
        /// <param name="strGoodsID"></param>
        public void DeleteGoods(string strGoodsID) {
            string strSql = string.Empty;
            // Deletes only the main goods row; its measure and provider rows sit in other tables
            // and are left in place.
            strSql = "delete from T_BASE_GOODS where GOODS_ID = :GOODS_ID ";
            OracleParameter[] param = { new OracleParameter(":GOODS_ID", OracleDbType.Varchar2) };
            param[0].Value = strGoodsID;
            Instance.ExecuteSql(strSql, param);
        }

        private static string Literal(object value) {
            // Turns any value into text for a single-quoted SQL literal by doubling each quote, so
            // O'Neil becomes O''Neil. Null becomes an empty string.
            return Convert.ToString(value)?.Replace("'", "''") ?? string.Empty;
        }
    }
}
