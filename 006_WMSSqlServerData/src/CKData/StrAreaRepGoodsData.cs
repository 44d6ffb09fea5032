/*
 * Keeps the goods list of an area replenishment strategy in T_STR_AREAREP_GOODS, one row per goods
 * id with STOCK_NUM, NUM and UNIT. The read joins t_base_goods for the goods name and can be
 * narrowed to one STRATEGY_ID. Insert adds a single row and delete clears all rows of a strategy,
 * so the two together can rewrite a strategy's goods list. Writes go through
 * SystemDataObject.Instance.ExecuteSql with bind parameters.
 */
using System.Data;
using WMS.Common;
using WMS.IData;
using WMS.IData.IStrategy;
using Oracle.ManagedDataAccess.Client;
using System;
using WMS.DBUtility;
using System.Text;
using WMS.Model.Strategy;

namespace WMS.SqlServerData.CKData
{
    public class StrAreaRepGoodsData : IStrAreaRepGoods
    {

        /// <summary>
        /// 取得表列表
        /// </summary>
        /// <param name="model">查询条件</param>
        public DataTable GetStrAreaRepGoodsDT(StrAreaRepGoodsModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select a.STRATEGY_ID,a.GOODS_ID,b.goods_name,a.STOCK_NUM,a.NUM,a.UNIT ");
            strSql.AppendLine(" FROM T_STR_AREAREP_GOODS a");
            // A left join, so a row whose goods id is missing from t_base_goods is still listed,
            // with goods_name null.
            strSql.AppendLine(" left join t_base_goods b ");
            strSql.AppendLine(" on a.goods_id = b.goods_id ");
            strSql.AppendLine("where 1 = 1");

            //查询条件
            if (!string.IsNullOrEmpty(model.STRATEGY_ID))
            {
                strSql.AppendLine(" and a.STRATEGY_ID = '" + model.STRATEGY_ID.Replace("'", "''") + "' ");
            }

            strSql.AppendLine(" order by a.STRATEGY_ID desc");

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 插入单条数据
        /// </summary>
        /// <param name="model"></param>
        public void InsertStrAreaRepGoods(StrAreaRepGoodsModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_STR_AREAREP_GOODS(");
            strSql.AppendLine("STRATEGY_ID,GOODS_ID,STOCK_NUM,NUM,UNIT)");
            strSql.AppendLine(" values (");
            strSql.AppendLine(":STRATEGY_ID,:GOODS_ID,:STOCK_NUM,:NUM,:UNIT)");

            // STOCK_NUM and NUM are bound as Decimal and UNIT as a one-character Char. The array
            // follows the placeholder order of the values clause.
            OracleParameter[] parameters = {
						new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":GOODS_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":STOCK_NUM", OracleDbType.Decimal,4),
						new OracleParameter(":NUM", OracleDbType.Decimal,4),
						new OracleParameter(":UNIT", OracleDbType.Char,1)};
            parameters[0].Value = model.STRATEGY_ID;
            parameters[1].Value = model.GOODS_ID;
            parameters[2].Value = model.STOCK_NUM;
            parameters[3].Value = model.NUM;
            parameters[4].Value = model.UNIT;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除指定策略的数据
        /// </summary>
        /// <param name="STRATEGY_ID"></param>
        public void DeleteStrAreaRepGoods(string STRATEGY_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_STR_AREAREP_GOODS ");
            // Removes every goods row under the strategy in one statement.
            strSql.AppendLine(" where STRATEGY_ID=:STRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50)			};
            parameters[0].Value = STRATEGY_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
