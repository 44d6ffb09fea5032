/*
 * Reads and writes the rows of T_SC_PLANGOODS that link a production plan to the goods, material,
 * team and quantities it covers. Each method builds one SQL string and hands it to the shared
 * SystemDataObject instance, with every caller value passed through Esc so that single quotes are
 * doubled. The list query joins goods, team, plan and goods-type names onto those rows. Adding and
 * updating both stamp COMPLETE_DATE with the current time first.
 */
using System;
using System.Data;
using WMS.IData.ISC;
using WMS.Model.SC;
using WMS.Model.Stock;

namespace WMS.SqlServerData.SCData
{
    /// <summary>
    /// 生产计划明细表数据库操作类
    /// </summary>
    public class PlanGoodsData : IPlanGoods
    {
        #region IPlanGoods 成员

        public void AddPlanGoods(PlanGoodsModel model)
        {
            // This overwrites the caller's model, so after the call the model holds the same
            // timestamp that was written, formatted to whole seconds below.
            model.COMPLETE_DATE = DateTime.Now;
            // GOODS_NUM and GOODS_COMPLETENUM are written without quotes, so they must render as
            // plain numbers; the other eight values are quoted literals.
            string sqlStatement = string.Format(@"insert into T_SC_PLANGOODS(PLAN_ID,GOODS_ID,GOODS_NUM,GOODS_COMPLETENUM,COMPLETE_DATE,
               TEAM_ID,OUT_NUM,MATERIAL_ID,NEED_NUM,llsts)
values ('{0}','{1}',{2},{3},'{4}','{5}','{6}','{7}','{8}','{9}')", Esc(model.PLAN_ID), Esc(model.GOODS_ID),
Esc(model.GOODS_NUM), Esc(model.GOODS_COMPLETENUM), model.COMPLETE_DATE.ToString("yyyy-MM-dd HH:mm:ss"), Esc(model.TEAM_ID),
Esc(model.OUT_NUM), Esc(model.MATERIAL_ID), Esc(model.NEED_NUM), Esc(model.LLSTS));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void Update(PlanGoodsModel model)
        {
            model.COMPLETE_DATE = DateTime.Now;
            // Rows are matched on the PLAN_ID and GOODS_ID pair. Only the two counts, the
            // completion time and the team change, while MATERIAL_ID, OUT_NUM, NEED_NUM and llsts
            // keep their stored values.
            string sqlStatement = string.Format(@"update T_SC_PLANGOODS set GOODS_NUM={0},
GOODS_COMPLETENUM={1},COMPLETE_DATE='{2}',TEAM_ID='{3}' where PLAN_ID='{4}' and GOODS_ID='{5}'",
Esc(model.GOODS_NUM), Esc(model.GOODS_COMPLETENUM), model.COMPLETE_DATE.ToString("yyyy-MM-dd HH:mm:ss"), Esc(model.TEAM_ID),
Esc(model.PLAN_ID), Esc(model.GOODS_ID));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void Delete(PlanGoodsModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from T_SC_PLANGOODS ");
            // The always-true 1=1 lets each optional filter start with "and". If both PLAN_ID and
            // GOODS_ID are null or empty, no filter is added and the statement matches every row
            // of the table.
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.PLAN_ID))
            {
                strSql.Append(" and PLAN_ID='" + Esc(model.PLAN_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.Append(" and GOODS_ID='" + Esc(model.GOODS_ID) + "'");
            }
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[]
			{	
			};
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public DataTable GetPlanGoodsList(PlanGoodsModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ");
            strSql.Append("t.PLAN_ID,t.MATERIAL_ID,t.OUT_NUM,");
            strSql.Append("p.PLAN_NAME,");
            strSql.Append("t.GOODS_ID,");
            strSql.Append("a.GOODS_NAME,");
            strSql.Append("t.GOODS_NUM,");
            strSql.Append("t.GOODS_COMPLETENUM,");
            strSql.Append("t.COMPLETE_DATE,");
            strSql.Append("t.TEAM_ID,t.Status,");
            strSql.Append("gt.GOODS_TYPE_NAME as GOODS_TYPENAME,");
            strSql.Append("gt.GOODS_TYPE_ID as GOODS_TYPE,");

            strSql.Append("b.TEAM_NAME TEAM_NAME,m.GOODS_NAME  as MATERIAL_NAME");
            strSql.Append(" FROM T_SC_PLANGOODS t");
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOODS_ID");
            strSql.Append(" LEFT JOIN T_SYS_TEAM b ON b.TEAM_ID = t.TEAM_ID");
            // All joins are left joins, so a plan-goods row with no matching goods, team, plan or
            // type still comes back, with null names. T_BASE_GOODS is joined twice: as a for the
            // product and as m for the material.
            strSql.Append(" left join T_SC_PROCESS_PLAN p on t.plan_id =p.plan_id left join  T_BASE_GOODS_TYPE gt  on gt.GOODS_TYPE_ID=a.GOODS_TYPE_ID left join T_BASE_GOODS m on t.MATERIAL_ID=m.GOODS_ID");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.PLAN_ID))
            {
                strSql.Append(" and t.PLAN_ID='" + Esc(model.PLAN_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.Append(" and t.GOODS_ID='" + Esc(model.GOODS_ID) + "'");
            }
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }



        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal; for example a'b
        /// becomes a''b. A null gives an empty string, and a non-string uses its own ToString.
        /// </summary>
        private static string Esc(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }
    }
}
