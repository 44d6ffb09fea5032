/*
 * Reads, inserts, updates and deletes rows of the T_MI_STOCK_OCCUPY table through
 * SystemDataObject.Instance. The read and delete methods build a WHERE clause from whichever model
 * fields are filled in, inlining each value after doubling its single quotes. Insert and update
 * send values as Oracle parameters instead. The class keeps no state of its own; every call builds
 * its own SQL text from the model it receives, and a null model throws as soon as one of its
 * fields is read.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IStock;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.SqlServerData.StockData
{
    /// <summary>
    /// 库存占用表 数据库层
    /// </summary>
    public class MIStockOccupyData : IMIStockOccupy
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetMIStockOccupyDT(MIStockOccupyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select STOCK_ID,PUTIN_ID,STORAGE_ID,AREA_ID,LOCATION_ID,GOODS_ID,DOCCTNUMBER,OCCUPY_NUM ");
            strSql.Append(" FROM T_MI_STOCK_OCCUPY ");

            // The condition 1 = 1 lets every later filter begin with "and" whether or not an
            // earlier one was added; with all model fields null or empty the query returns every
            // row.
            strSql.AppendLine(" where 1 = 1 ");

            // Each filter is added only when its field is neither null nor empty, so an empty
            // string means no filter rather than matching an empty column. Single quotes are
            // doubled before the value goes inside the literal, e.g. a value O'K becomes 'O''K'.
            if (!string.IsNullOrEmpty(model.STOCK_ID))
            {
                strSql.AppendLine(" and STOCK_ID = '" + model.STOCK_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.PUTIN_ID))
            {
                strSql.AppendLine(" and PUTIN_ID = '" + model.PUTIN_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and LOCATION_ID = '" + model.LOCATION_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and GOODS_ID = '" + model.GOODS_ID.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and STORAGE_ID = '" + model.STORAGE_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and AREA_ID = '" + model.AREA_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.DOCCTNUMBER))
            {
                strSql.AppendLine(" and DOCCTNUMBER = '" + model.DOCCTNUMBER.Replace("'", "''") + "' ");
            }
            // Rows come back sorted by DOCCTNUMBER.
            strSql.AppendLine(" order by DOCCTNUMBER");
            
            // Returns the table that GetDataTable produces for the finished statement text.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void InsertMIStockOccupy(MIStockOccupyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_MI_STOCK_OCCUPY(");
            strSql.Append("STOCK_ID,PUTIN_ID,STORAGE_ID,AREA_ID,LOCATION_ID,GOODS_ID,DOCCTNUMBER,OCCUPY_NUM)");
            strSql.Append(" values (");
            // Placeholders use Oracle's colon-prefixed names and follow the same order as the
            // column list above.
            strSql.Append(":STOCK_ID,:PUTIN_ID,:STORAGE_ID,:AREA_ID,:LOCATION_ID,:GOODS_ID,:DOCCTNUMBER,:OCCUPY_NUM)");
            OracleParameter[] parameters = {
					new OracleParameter(":STOCK_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":PUTIN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":DOCCTNUMBER", OracleDbType.Varchar2,50),
					new OracleParameter(":OCCUPY_NUM", OracleDbType.Decimal,4)};
            // Values are set by array index, so index n must stay matched to the nth parameter
            // declared above; adding a column means changing the column list, the placeholder
            // list, the array and these assignments together.
            parameters[0].Value = model.STOCK_ID;
            parameters[1].Value = model.PUTIN_ID;
            parameters[2].Value = model.STORAGE_ID;
            parameters[3].Value = model.AREA_ID;
            parameters[4].Value = model.LOCATION_ID;
            parameters[5].Value = model.GOODS_ID;
            parameters[6].Value = model.DOCCTNUMBER;
            parameters[7].Value = model.OCCUPY_NUM;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateMIStockOccupy(MIStockOccupyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_MI_STOCK_OCCUPY set ");
            strSql.Append("STOCK_ID=:STOCK_ID,");
            strSql.Append("PUTIN_ID=:PUTIN_ID,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("AREA_ID=:AREA_ID,");
            strSql.Append("LOCATION_ID=:LOCATION_ID,");
            strSql.Append("GOODS_ID=:GOODS_ID,");
            strSql.Append("DOCCTNUMBER=:DOCCTNUMBER,");
            strSql.Append("OCCUPY_NUM=:OCCUPY_NUM");
            // The WHERE clause uses the same seven values the SET clause writes, so matched rows
            // get their key columns rewritten with identical values and only OCCUPY_NUM takes a
            // new value; a row whose keys differ from the model is not touched.
            strSql.Append(" where STOCK_ID=:STOCK_ID and PUTIN_ID=:PUTIN_ID and STORAGE_ID=:STORAGE_ID and AREA_ID=:AREA_ID and LOCATION_ID=:LOCATION_ID and GOODS_ID=:GOODS_ID and DOCCTNUMBER=:DOCCTNUMBER ");
            OracleParameter[] parameters = {
					new OracleParameter(":STOCK_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":PUTIN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":DOCCTNUMBER", OracleDbType.Varchar2,50),
					new OracleParameter(":OCCUPY_NUM", OracleDbType.Decimal,4)};
            // Same index-to-parameter pairing as in InsertMIStockOccupy; the order here must match
            // the array just above.
            parameters[0].Value = model.STOCK_ID;
            parameters[1].Value = model.PUTIN_ID;
            parameters[2].Value = model.STORAGE_ID;
            parameters[3].Value = model.AREA_ID;
            parameters[4].Value = model.LOCATION_ID;
            parameters[5].Value = model.GOODS_ID;
            parameters[6].Value = model.DOCCTNUMBER;
            parameters[7].Value = model.OCCUPY_NUM;

            // No row count comes back, so an update that matches nothing finishes the same way as
            // one that changes rows.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public void DeleteMIStockOccupy(MIStockOccupyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_MI_STOCK_OCCUPY ");

            // With every filter field null or empty, the statement has no condition beyond 1 = 1
            // and removes all rows of the table.
            strSql.AppendLine(" where 1 = 1 ");
            // These filters use the same fields, tests and quote doubling as GetMIStockOccupyDT,
            // so a model that selects a set of rows there deletes that same set here.
            if (!string.IsNullOrEmpty(model.STOCK_ID))
            {
                strSql.AppendLine(" and STOCK_ID = '" + model.STOCK_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.PUTIN_ID))
            {
                strSql.AppendLine(" and PUTIN_ID = '" + model.PUTIN_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and LOCATION_ID = '" + model.LOCATION_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and GOODS_ID = '" + model.GOODS_ID.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and STORAGE_ID = '" + model.STORAGE_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and AREA_ID = '" + model.AREA_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.DOCCTNUMBER))
            {
                strSql.AppendLine(" and DOCCTNUMBER = '" + model.DOCCTNUMBER.Replace("'", "''") + "' ");
            }
            // Called without parameters because every value is already inlined in the statement
            // text.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        
    }
}
