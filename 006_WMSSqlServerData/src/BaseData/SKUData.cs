/*
 * Reads, adds, rewrites and deletes rows of the T_BASE_SKU table. Each method builds one SQL
 * string and passes it to SystemDataObject.Instance, the only place where the database is reached.
 * GetSKUDT builds a text query filtered by the optional SKU_ID and GOODS_ID of the model.
 * InsertSKU, UpdateSKU, DeleteSKU and DeleteSKUByGoods use colon-prefixed Oracle bind parameters
 * instead. Insert and update share one 42-column list, and its SQL placeholders and parameter
 * array run in the same order. No state is kept between calls, and the methods need no particular
 * call order.
 */
using WMS.Common;
using WMS.IData;
using WMS.IData.IBase;
using WMS.Model;
using WMS.Model.Base;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// SKU
    /// </summary>
    public class SKUData : ISKU
    {
        #region 获取
        /// <summary>
        /// 查询
        /// </summary>
        public DataTable GetSKUDT(SKUModel model)
        {
            // The model itself must not be null, because its properties are read directly; only
            // its SKU_ID and GOODS_ID take part in the query.
            StringBuilder strSql = new StringBuilder();
            // The column list leaves out IMG, so rows read back here carry no image data even
            // though InsertSKU and UpdateSKU write that column.
            strSql.Append("select SKU_ID,SKU_NAME,GOODS_ID,BRAND,GMODEL,GSIZE,CONFIGURE,GCLASS,COLOR,DESIGN_COLOR,CAPACITY_PACKING,UNIT,GUSE,PRICE,ORIGIN,GLENGTH,GWIDTH,GHEIGHT,GVOLUME,GVOLUME_UNIT,GROSS_WEIGHT,NET_WEIGHT,SCALE_UNIT,PROVIDER_ID,HSNUMBER,ABC,HAZARDOUS,GSTORED,PERIOD,PERIODUNIT,ADDTAX,SEASON,TARIFFRATE,GIFT_FLAG,SC_FLAG,STATUS,REMARK,CREATE_MAN,CREATE_DATE,UPDATE_MAN,UPDATE_DATE ");
            // The alias a qualifies the filter and sort columns appended below.
            strSql.Append(" FROM T_BASE_SKU a ");
            // The always-true condition lets each optional filter below begin with " and" whatever
            // combination of filters is present; with neither filter set, the query returns the
            // whole table.
            strSql.AppendLine("where 1 = 1");

            // Null and empty string are treated alike, and either one skips this filter.
            if (!string.IsNullOrEmpty(model.SKU_ID))
            {
                // Single quotes are doubled so the value stays inside one SQL string literal, e.g.
                // A'B becomes 'A''B'; the comparison is an exact match, not a LIKE pattern.
                strSql.AppendLine(" and a.SKU_ID = '" + model.SKU_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                // Uses the same quoting as SKU_ID; when both filters are set, the two conditions
                // are joined with AND, so a row must match both.
                strSql.AppendLine(" and a.GOODS_ID = '" + model.GOODS_ID.Replace("'", "''") + "' ");
            }
            // Only SKU_ID is sorted descending, while GOODS_ID keeps the default ascending order,
            // so rows are grouped by goods with the highest SKU_ID first inside each group.
            strSql.AppendLine(" order by a.GOODS_ID,a.SKU_ID desc");
            // The finished text is run as it stands, with no bind parameters; the returned table
            // has no rows when nothing matches.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        #endregion

        #region 写入
        /// <summary>
        /// 增加
        /// </summary>
        public String InsertSKU(SKUModel model)
        {
            // Inserts one complete row from the model; nothing here checks beforehand whether the
            // SKU_ID already exists, so the database decides whether a duplicate key is accepted
            // or rejected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_SKU(");
            // The 42 column names here, the 42 placeholders below and the 42 parameter entries
            // must keep the same order and count; adding a column means changing all three lists
            // plus the value assignments.
            strSql.Append("SKU_ID,SKU_NAME,GOODS_ID,BRAND,GMODEL,GSIZE,CONFIGURE,GCLASS,COLOR,DESIGN_COLOR,CAPACITY_PACKING,UNIT,GUSE,PRICE,ORIGIN,GLENGTH,GWIDTH,GHEIGHT,GVOLUME,GVOLUME_UNIT,GROSS_WEIGHT,NET_WEIGHT,SCALE_UNIT,PROVIDER_ID,HSNUMBER,ABC,HAZARDOUS,GSTORED,PERIOD,PERIODUNIT,ADDTAX,SEASON,TARIFFRATE,GIFT_FLAG,SC_FLAG,STATUS,IMG,REMARK,CREATE_MAN,CREATE_DATE,UPDATE_MAN,UPDATE_DATE)");
            strSql.Append(" values (");
            // Placeholders use the Oracle colon prefix and line up one to one with the column list
            // above.
            strSql.Append(":SKU_ID,:SKU_NAME,:GOODS_ID,:BRAND,:GMODEL,:GSIZE,:CONFIGURE,:GCLASS,:COLOR,:DESIGN_COLOR,:CAPACITY_PACKING,:UNIT,:GUSE,:PRICE,:ORIGIN,:GLENGTH,:GWIDTH,:GHEIGHT,:GVOLUME,:GVOLUME_UNIT,:GROSS_WEIGHT,:NET_WEIGHT,:SCALE_UNIT,:PROVIDER_ID,:HSNUMBER,:ABC,:HAZARDOUS,:GSTORED,:PERIOD,:PERIODUNIT,:ADDTAX,:SEASON,:TARIFFRATE,:GIFT_FLAG,:SC_FLAG,:STATUS,:IMG,:REMARK,:CREATE_MAN,:CREATE_DATE,:UPDATE_MAN,:UPDATE_DATE)");

            // Each entry's OracleDbType fixes how its value is sent: price, measurements, weights,
            // period and the two rates as Decimal, HAZARDOUS and SC_FLAG as Char, IMG as Blob and
            // the two dates as Date.
            OracleParameter[] parameters = {
					new OracleParameter(":SKU_ID", OracleDbType.Varchar2),
					new OracleParameter(":SKU_NAME", OracleDbType.Varchar2),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
					new OracleParameter(":BRAND", OracleDbType.Varchar2),
					new OracleParameter(":GMODEL", OracleDbType.Varchar2) ,
					new OracleParameter(":GSIZE", OracleDbType.Varchar2),
					new OracleParameter(":CONFIGURE", OracleDbType.Varchar2),
					new OracleParameter(":GCLASS", OracleDbType.Varchar2),
					new OracleParameter(":COLOR", OracleDbType.Varchar2),
					new OracleParameter(":DESIGN_COLOR", OracleDbType.Varchar2),
					new OracleParameter(":CAPACITY_PACKING", OracleDbType.Varchar2),
					new OracleParameter(":UNIT", OracleDbType.Varchar2),
					new OracleParameter(":GUSE", OracleDbType.Varchar2),
					new OracleParameter(":PRICE", OracleDbType.Decimal),
					new OracleParameter(":ORIGIN", OracleDbType.Varchar2),
					new OracleParameter(":GLENGTH", OracleDbType.Decimal),
					new OracleParameter(":GWIDTH", OracleDbType.Decimal),
					new OracleParameter(":GHEIGHT", OracleDbType.Decimal),
					new OracleParameter(":GVOLUME", OracleDbType.Decimal),
					new OracleParameter(":GVOLUME_UNIT", OracleDbType.Varchar2),
					new OracleParameter(":GROSS_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":NET_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":SCALE_UNIT", OracleDbType.Varchar2),
					new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2),
					new OracleParameter(":HSNUMBER", OracleDbType.Varchar2),
					new OracleParameter(":ABC", OracleDbType.Varchar2) ,
					new OracleParameter(":HAZARDOUS", OracleDbType.Char),
					new OracleParameter(":GSTORED", OracleDbType.Varchar2),
					new OracleParameter(":PERIOD", OracleDbType.Decimal),
					new OracleParameter(":PERIODUNIT", OracleDbType.Varchar2),
					new OracleParameter(":ADDTAX", OracleDbType.Decimal),
					new OracleParameter(":SEASON", OracleDbType.Varchar2),
					new OracleParameter(":TARIFFRATE", OracleDbType.Decimal),
					new OracleParameter(":GIFT_FLAG", OracleDbType.Varchar2),
					new OracleParameter(":SC_FLAG", OracleDbType.Char),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":IMG", OracleDbType.Blob),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":UPDATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":UPDATE_DATE", OracleDbType.Date)};
            // Values are assigned by array index, so index n must match the nth entry above; for
            // example, index 13 is PRICE and index 36 is IMG.
            parameters[0].Value = model.SKU_ID;
            parameters[1].Value = model.SKU_NAME;
            parameters[2].Value = model.GOODS_ID;
            parameters[3].Value = model.BRAND;
            parameters[4].Value = model.GMODEL;
            parameters[5].Value = model.GSIZE;
            parameters[6].Value = model.CONFIGURE;
            parameters[7].Value = model.GCLASS;
            parameters[8].Value = model.COLOR;
            parameters[9].Value = model.DESIGN_COLOR;
            parameters[10].Value = model.CAPACITY_PACKING;
            parameters[11].Value = model.UNIT;
            parameters[12].Value = model.GUSE;
            parameters[13].Value = model.PRICE;
            parameters[14].Value = model.ORIGIN;
            parameters[15].Value = model.GLENGTH;
            parameters[16].Value = model.GWIDTH;
            parameters[17].Value = model.GHEIGHT;
            parameters[18].Value = model.GVOLUME;
            parameters[19].Value = model.GVOLUME_UNIT;
            parameters[20].Value = model.GROSS_WEIGHT;
            parameters[21].Value = model.NET_WEIGHT;
            parameters[22].Value = model.SCALE_UNIT;
            parameters[23].Value = model.PROVIDER_ID;
            parameters[24].Value = model.HSNUMBER;
            parameters[25].Value = model.ABC;
            parameters[26].Value = model.HAZARDOUS;
            parameters[27].Value = model.GSTORED;
            parameters[28].Value = model.PERIOD;
            parameters[29].Value = model.PERIODUNIT;
            parameters[30].Value = model.ADDTAX;
            parameters[31].Value = model.SEASON;
            parameters[32].Value = model.TARIFFRATE;
            parameters[33].Value = model.GIFT_FLAG;
            parameters[34].Value = model.SC_FLAG;
            parameters[35].Value = model.STATUS;
            // The image goes into the Blob parameter declared at the same position, the only
            // binary value in the row.
            parameters[36].Value = model.IMG;
            parameters[37].Value = model.REMARK;
            parameters[38].Value = model.CREATE_MAN;
            parameters[39].Value = model.CREATE_DATE;
            parameters[40].Value = model.UPDATE_MAN;
            parameters[41].Value = model.UPDATE_DATE;

            // The key is not generated here; the row is stored with whatever SKU_ID the caller put
            // in the model.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
            // This line is reached only if ExecuteSql returns without throwing, and it gives back
            // the caller's own key, not a value read from the database.
            return model.SKU_ID;

        }
        #endregion

        #region 更改
        /// <summary>
        /// 更新
        /// </summary>
        public void UpdateSKU(SKUModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column is overwritten from the model, including CREATE_MAN and CREATE_DATE, so
            // the caller must pass a fully populated model rather than only the fields that
            // changed.
            strSql.Append("update T_BASE_SKU set ");
            // SKU_ID is set from the same placeholder name that the where clause matches on, so
            // this statement cannot give an existing row a different key.
            strSql.Append("SKU_ID=:SKU_ID,");
            strSql.Append("SKU_NAME=:SKU_NAME,");
            strSql.Append("GOODS_ID=:GOODS_ID,");
            strSql.Append("BRAND=:BRAND,");
            strSql.Append("GMODEL=:GMODEL,");
            strSql.Append("GSIZE=:GSIZE,");
            strSql.Append("CONFIGURE=:CONFIGURE,");
            strSql.Append("GCLASS=:GCLASS,");
            strSql.Append("COLOR=:COLOR,");
            strSql.Append("DESIGN_COLOR=:DESIGN_COLOR,");
            strSql.Append("CAPACITY_PACKING=:CAPACITY_PACKING,");
            strSql.Append("UNIT=:UNIT,");
            strSql.Append("GUSE=:GUSE,");
            strSql.Append("PRICE=:PRICE,");
            strSql.Append("ORIGIN=:ORIGIN,");
            strSql.Append("GLENGTH=:GLENGTH,");
            strSql.Append("GWIDTH=:GWIDTH,");
            strSql.Append("GHEIGHT=:GHEIGHT,");
            strSql.Append("GVOLUME=:GVOLUME,");
            strSql.Append("GVOLUME_UNIT=:GVOLUME_UNIT,");
            strSql.Append("GROSS_WEIGHT=:GROSS_WEIGHT,");
            strSql.Append("NET_WEIGHT=:NET_WEIGHT,");
            strSql.Append("SCALE_UNIT=:SCALE_UNIT,");
            strSql.Append("PROVIDER_ID=:PROVIDER_ID,");
            strSql.Append("HSNUMBER=:HSNUMBER,");
            strSql.Append("ABC=:ABC,");
            strSql.Append("HAZARDOUS=:HAZARDOUS,");
            strSql.Append("GSTORED=:GSTORED,");
            strSql.Append("PERIOD=:PERIOD,");
            strSql.Append("PERIODUNIT=:PERIODUNIT,");
            strSql.Append("ADDTAX=:ADDTAX,");
            strSql.Append("SEASON=:SEASON,");
            strSql.Append("TARIFFRATE=:TARIFFRATE,");
            strSql.Append("GIFT_FLAG=:GIFT_FLAG,");
            strSql.Append("SC_FLAG=:SC_FLAG,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("IMG=:IMG,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("UPDATE_MAN=:UPDATE_MAN,");
            strSql.Append("UPDATE_DATE=:UPDATE_DATE");
            // The row is located by the model's SKU_ID; if no row has that key, the statement
            // changes nothing and this method gives no sign of it.
            strSql.Append(" where SKU_ID=:SKU_ID ");

            // Same names, types and order as the array in InsertSKU; keep the two arrays aligned
            // whenever a column is added or removed.
            OracleParameter[] parameters = {
					new OracleParameter(":SKU_ID", OracleDbType.Varchar2),
					new OracleParameter(":SKU_NAME", OracleDbType.Varchar2),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
					new OracleParameter(":BRAND", OracleDbType.Varchar2),
					new OracleParameter(":GMODEL", OracleDbType.Varchar2),
					new OracleParameter(":GSIZE", OracleDbType.Varchar2),
					new OracleParameter(":CONFIGURE", OracleDbType.Varchar2),
					new OracleParameter(":GCLASS", OracleDbType.Varchar2),
					new OracleParameter(":COLOR", OracleDbType.Varchar2),
					new OracleParameter(":DESIGN_COLOR", OracleDbType.Varchar2),
					new OracleParameter(":CAPACITY_PACKING", OracleDbType.Varchar2),
					new OracleParameter(":UNIT", OracleDbType.Varchar2),
					new OracleParameter(":GUSE", OracleDbType.Varchar2),
					new OracleParameter(":PRICE", OracleDbType.Decimal),
					new OracleParameter(":ORIGIN", OracleDbType.Varchar2),
					new OracleParameter(":GLENGTH", OracleDbType.Decimal),
					new OracleParameter(":GWIDTH", OracleDbType.Decimal),
					new OracleParameter(":GHEIGHT", OracleDbType.Decimal),
					new OracleParameter(":GVOLUME", OracleDbType.Decimal),
					new OracleParameter(":GVOLUME_UNIT", OracleDbType.Varchar2),
					new OracleParameter(":GROSS_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":NET_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":SCALE_UNIT", OracleDbType.Varchar2),
					new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2),
					new OracleParameter(":HSNUMBER", OracleDbType.Varchar2),
					new OracleParameter(":ABC", OracleDbType.Varchar2),
					new OracleParameter(":HAZARDOUS", OracleDbType.Char),
					new OracleParameter(":GSTORED", OracleDbType.Varchar2),
					new OracleParameter(":PERIOD", OracleDbType.Decimal),
					new OracleParameter(":PERIODUNIT", OracleDbType.Varchar2),
					new OracleParameter(":ADDTAX", OracleDbType.Decimal),
					new OracleParameter(":SEASON", OracleDbType.Varchar2),
					new OracleParameter(":TARIFFRATE", OracleDbType.Decimal),
					new OracleParameter(":GIFT_FLAG", OracleDbType.Varchar2),
					new OracleParameter(":SC_FLAG", OracleDbType.Char),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":IMG", OracleDbType.Blob),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":UPDATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":UPDATE_DATE", OracleDbType.Date)};
            // The index order mirrors the SET list above, and index 0 carries the key that both
            // the SET list and the where clause refer to.
            parameters[0].Value = model.SKU_ID;
            parameters[1].Value = model.SKU_NAME;
            parameters[2].Value = model.GOODS_ID;
            parameters[3].Value = model.BRAND;
            parameters[4].Value = model.GMODEL;
            parameters[5].Value = model.GSIZE;
            parameters[6].Value = model.CONFIGURE;
            parameters[7].Value = model.GCLASS;
            parameters[8].Value = model.COLOR;
            parameters[9].Value = model.DESIGN_COLOR;
            parameters[10].Value = model.CAPACITY_PACKING;
            parameters[11].Value = model.UNIT;
            parameters[12].Value = model.GUSE;
            parameters[13].Value = model.PRICE;
            parameters[14].Value = model.ORIGIN;
            parameters[15].Value = model.GLENGTH;
            parameters[16].Value = model.GWIDTH;
            parameters[17].Value = model.GHEIGHT;
            parameters[18].Value = model.GVOLUME;
            parameters[19].Value = model.GVOLUME_UNIT;
            parameters[20].Value = model.GROSS_WEIGHT;
            parameters[21].Value = model.NET_WEIGHT;
            parameters[22].Value = model.SCALE_UNIT;
            parameters[23].Value = model.PROVIDER_ID;
            parameters[24].Value = model.HSNUMBER;
            parameters[25].Value = model.ABC;
            parameters[26].Value = model.HAZARDOUS;
            parameters[27].Value = model.GSTORED;
            parameters[28].Value = model.PERIOD;
            parameters[29].Value = model.PERIODUNIT;
            parameters[30].Value = model.ADDTAX;
            parameters[31].Value = model.SEASON;
            parameters[32].Value = model.TARIFFRATE;
            parameters[33].Value = model.GIFT_FLAG;
            parameters[34].Value = model.SC_FLAG;
            parameters[35].Value = model.STATUS;
            parameters[36].Value = model.IMG;
            parameters[37].Value = model.REMARK;
            parameters[38].Value = model.CREATE_MAN;
            parameters[39].Value = model.CREATE_DATE;
            parameters[40].Value = model.UPDATE_MAN;
            parameters[41].Value = model.UPDATE_DATE;

            // Returns nothing, so a caller cannot learn from this method how many rows, if any,
            // were updated.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public void DeleteSKU(string SKU_ID)
        {
            // Removes the SKU row with this exact key; a key that matches no row simply removes
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_SKU ");
            strSql.Append(" where SKU_ID=:SKU_ID ");


            OracleParameter[] parameters = {
					new OracleParameter(":SKU_ID", OracleDbType.Varchar2)
			};
            // The id is bound as a Varchar2 parameter rather than pasted into the text, so it
            // needs none of the quote doubling used in GetSKUDT.
            parameters[0].Value = SKU_ID;


            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除商品对于一个或多个SKUGOODS_ID
        /// </summary>
        public void DeleteSKUByGoods(string GOODS_ID)
        {
            // Removes every SKU row that belongs to the given GOODS_ID in one statement, whether
            // that is zero, one or many rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_SKU ");
            strSql.Append(" where GOODS_ID=:GOODS_ID ");


            OracleParameter[] parameters = {
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2)
			};
            parameters[0].Value = GOODS_ID;


            // Like the other write methods, this returns nothing, so the number of removed rows is
            // not visible to the caller.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        #endregion
    }
}
