/*
 * Holds the SQL Server queries and commands for production plans in T_SC_PROCESS_PLAN. It also
 * covers lookups of a product's materials and stock, status changes, the next plan-goods sequence
 * number and batch inserts into T_STOCK_AREA_REP. Each method builds its SQL as text, passing
 * caller values through Esc so single quotes are doubled, and runs it on the shared
 * SystemDataObject instance. GetScPlanList can narrow plans to those that contain given goods,
 * rewriting the caller's id list through InList before it enters a subquery on T_SC_PLANGOODS.
 * Update always replaces the storage id with a fixed value before writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using WMS.IData.ISC;
using WMS.Model.SC;
using WMS.Model.Stock;

namespace WMS.SqlServerData.SCData
{
    /// <summary>
    /// 生产计划数据库操作类
    /// </summary>
    public class ProcessPlanData : IProcessPlan
    {
        #region IProcessPlan 成员

        /// <summary>
        /// 获取当前生产计划生产商品信息
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public DataTable GetScPlanData(string goodsId)
        {
            // Lists each material row in T_SC_GOODS_MATERIAL for the goods, with the material's
            // name and SEMISTS taken from T_BASE_GOODS. Stock is joined on the product's GOODS_ID,
            // and isnull turns a missing stock row into 0 shelves.
            string sqlStatement = @"select  isnull(t.SHELVES_NUM,0)SHELVES_NUM,a.GOODS_ID,a.SCALING,
                             d.SEMISTS, a.MATERIAL_ID,d.GOODS_NAME  MATERIAL_NAME,a.STAND_NUM  from T_SC_GOODS_MATERIAL a 
                             left     join T_MI_STOCK t on a.GOODS_ID = t.GOODS_ID 
                 left   join T_BASE_GOODS d on d.GOODS_ID = a.MATERIAL_ID
                          where a.GOODS_ID = '" + Esc(goodsId) + @"' ";
            return WMS.IData.SystemDataObject.Instance.GetDataTable(sqlStatement);
        }

        /// <summary>
        /// 生产商品库存详情
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public DataTable GetScPlanGoods(string goodsId)
        {
            // Returns the goods itself under the MATERIAL_ID and MATERIAL_NAME aliases, so its
            // columns line up with the material rows from GetScPlanData. A goods with no stock row
            // again gives SHELVES_NUM 0.
            string sqlStatement = @"select a.GOODS_ID as MATERIAL_ID, isnull(t.SHELVES_NUM,0)SHELVES_NUM,a.GOODS_NAME as MATERIAL_NAME                                    from T_BASE_GOODS a 
                                left join T_MI_STOCK t on a.GOODS_ID = t.GOODS_ID  
                                where a.GOODS_ID = '" + Esc(goodsId) + @"'  ";
            return WMS.IData.SystemDataObject.Instance.GetDataTable(sqlStatement);
        }

        public void UpdateStsScPlan(string planId, string sts)
        {
            // Sets STATUS for the single plan key; a planId that matches no row changes nothing.
            string sqlStatement = @" update T_SC_PROCESS_PLAN set STATUS ='" + Esc(sts) + @"' where PLAN_ID='" + Esc(planId) + "'";
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void AddProcessPlan(ProcessPlanModel model)
        {
            // The start, create and end dates are inserted with their default ToString text; every
            // other value is escaped and quoted.
            string sqlStatement = string.Format(@"insert into T_SC_PROCESS_PLAN(PLAN_ID,PLAN_NAME,PLAN_USERID,PLAN_DESCRIPTION,
                PLAN_STARTDATE,PLAN_CREATETIME,STATUS,STORAGE_ID,PLAN_ENDDATE)
            values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')",
Esc(model.PLAN_ID), Esc(model.PLAN_NAME), Esc(model.PLAN_USERID), Esc(model.PLAN_DESCRIPTION), model.PLAN_STARTDATE, model.PLAN_CREATETIME,
Esc(model.STATUS), Esc(model.STORAGE_ID), model.PLAN_ENDDATE);
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void Update(ProcessPlanModel model)
        {
            // This overwrites the model's STORAGE_ID before the SQL is built, so any value the
            // caller set is discarded and the caller's object keeps the fixed value afterwards.
            model.STORAGE_ID = "CK246";//此处接口缺少参数，作为特殊处理始终将仓库ID写成多晶
            string sqlStatement = string.Format(@" update T_SC_PROCESS_PLAN set PLAN_NAME='{0}',PLAN_USERID='{1}',PLAN_DESCRIPTION='{2}',
PLAN_STARTDATE='{3}',PLAN_CREATETIME='{4}',STATUS='{5}',STORAGE_ID='{6}',PLAN_ENDDATE='{7}' where PLAN_ID='{8}'",
Esc(model.PLAN_NAME), Esc(model.PLAN_USERID), Esc(model.PLAN_DESCRIPTION), model.PLAN_STARTDATE, model.PLAN_CREATETIME, Esc(model.STATUS),
model.STORAGE_ID, model.PLAN_ENDDATE, Esc(model.PLAN_ID));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void Delete(ProcessPlanModel model)
        {
            // This statement removes only the plan row and does not touch T_SC_PLANGOODS;
            // PlanGoodsData.Delete with the same PLAN_ID removes those rows.
            string sqlStatement = string.Format(@"delete from T_SC_PROCESS_PLAN where PLAN_ID='{0}' ", Esc(model.PLAN_ID));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        /// <summary>
        /// 报废生产计划
        /// </summary>
        /// <param name="planID"></param>
        /// <param name="status"></param>
        public void Obsolete(string planID, string status)
        {

            // Performs the same update as UpdateStsScPlan with the arguments in the other order.
            // The escaped status is concatenated into the text, and only the plan id goes through
            // the format placeholder.
            string sqlStatement = string.Format(@"update  T_SC_PROCESS_PLAN set STATUS='" + Esc(status) + "'  where PLAN_ID='{0}' ", Esc(planID));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public DataTable GetScPlanList(ProcessPlanModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.PLAN_ID,");
            strSql.Append(@"t.PLAN_NAME,");
            strSql.Append(@"t.PLAN_USERID,");
            strSql.Append(@"b.NAME PLAN_USERNAME,");
            strSql.Append(@"t.PLAN_DESCRIPTION,");
            strSql.Append(@"t.PLAN_STARTDATE,");
            strSql.Append(@"t.PLAN_CREATETIME,");
            strSql.Append(@"t.PLAN_ENDDATE,");
            strSql.Append(@"t.STATUS,");
            strSql.Append(@"t.STORAGE_ID,");
            strSql.Append(@"a.STORAGE_NAME STORAGE_NAME");
            strSql.Append(" FROM T_SC_PROCESS_PLAN t");
            // Left joins keep plans whose user or storage has no match, returning them with a null
            // PLAN_USERNAME or STORAGE_NAME.
            strSql.Append(@" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.plan_userid");
            strSql.Append(@" LEFT JOIN T_BASE_STORAGEINFO a ON  a.STORAGE_ID = t.STORAGE_ID");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.PLAN_NAME))
            {
                strSql.Append(" and t.PLAN_NAME='" + Esc(model.PLAN_NAME) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.Append(" and t.STORAGE_ID='" + Esc(model.STORAGE_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STATUS))
            {
                strSql.Append(" and t.STATUS='" + Esc(model.STATUS) + "' ");
            }

            // Both bounds must be set, because an unset DateTime has year 1, so either bound left
            // at its default skips the filter. The range is inclusive and compares only the date
            // part of PLAN_CREATETIME, so a plan created late on DATEEND's day still matches.
            if (model.DATESTAR.Year > 1900 && model.DATEEND.Year > 1900)
            {
                strSql.Append(string.Format(" and  convert(date,t.PLAN_CREATETIME) between '{0}' and '{1}'", model.DATESTAR.ToString("yyyy-MM-dd"), model.DATEEND.ToString("yyyy-MM-dd")));
            }
            // An empty string or "()" means no goods filter. Otherwise a plan is kept when at
            // least one of its T_SC_PLANGOODS rows has a listed GOODS_ID.
            if (!string.IsNullOrEmpty(model.Str_goods_ids) && model.Str_goods_ids != "()")
            {
                strSql.Append(" and t.PLAN_ID in (select PLAN_ID from T_SC_PLANGOODS where GOODS_ID in " + InList(model.Str_goods_ids) + ")");
            }

          return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        public string GetSerialNum()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Draws the next number from the SEQ_SC_PLANGOODS_ID sequence, so each call consumes
            // one value.
            strSql.Append("select NEXT VALUE FOR SEQ_SC_PLANGOODS_ID ");
            DataSet ds = WMS.IData.SystemDataObject.Instance.GetDataSet(strSql.ToString());
            // If the query returns no table, a 14-digit yyyyMMddHHmmss timestamp of the current
            // time is returned instead of a sequence number.
            if (ds.Tables.Count > 0)
                return ds.Tables[0].Rows[0][0].ToString();
            else
                return DateTime.Now.ToString("yyyyMMddHHmmss");

        }
        #endregion

        #region 插入AreaRep表（调拨单）

        public void InsertAreaRep(List<AreaRepModel> lstAreaModel)
        {
            // An empty list returns before any database call is made.
            if (lstAreaModel.Count == 0)
            {
                return;
            }
             List<string> sqlList = new List<string>();
            foreach (AreaRepModel model in lstAreaModel)
            {
                // Builds one insert statement per model; all of them are collected and handed to
                // ExecuteList in a single call after the loop.
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("insert into                                                                    					");
                strSql.AppendLine("	T_STOCK_AREA_REP                                                                                ");
                strSql.AppendLine("(                                                                                                ");
                strSql.AppendLine("	AREA_REP_ID,                                                                                    ");
                strSql.AppendLine("	TOTAL_PLAN_NUM,                                                                                 ");
                strSql.AppendLine("	REAL_PLAN_NUM,                                                                                  ");
                strSql.AppendLine("	CREATE_PERSON,                                                                                  ");
                strSql.AppendLine("	CONFIRM_PERSON,                                                                                 ");
                strSql.AppendLine("	OUT_PERSON,                                                                                     ");
                strSql.AppendLine("	IN_PERSON,                                                                                      ");
                strSql.AppendLine("	CREATE_TIME,                                                                                    ");
                strSql.AppendLine("	CONFIRM_TIME,                                                                                   ");
                strSql.AppendLine("	OUT_TIME,                                                                                       ");
                strSql.AppendLine("	IN_TIME,                                                                                        ");
                strSql.AppendLine("	STATE,                                                                                          ");
                strSql.AppendLine("	REASON,                                                                                         ");
                strSql.AppendLine("	REMARK,                                                                                         ");
                strSql.AppendLine("	STORAGE_ID,                                                                                     ");
                strSql.AppendLine("	OUT_AREA_ID,                                                                                    ");
                strSql.AppendLine("	IN_AREA_ID,                                                                                     ");
                strSql.AppendLine("	CREATE_METHOD,                                                                                  ");
                strSql.AppendLine("	PRINT_COUNT                                                                                     ");
                strSql.AppendLine(")                                                                                                ");
                strSql.AppendLine("values                                                                                           ");
                strSql.AppendLine("(                                                                                                ");
                strSql.AppendLine("	'" + Esc(model.AREA_REP_ID) + "',                                                                    ");
                // The two plan counts are written with their default ToString rather than through
                // Esc.
                strSql.AppendLine("	'" + model.TOTAL_PLAN_NUM + "',                                                                 ");
                strSql.AppendLine("	'" + model.REAL_PLAN_NUM + "',                                                                  ");
                strSql.AppendLine("	'" + Esc(model.CREATE_PERSON) + "',                                                                  ");
                strSql.AppendLine("	'" + Esc(model.CONFIRM_PERSON) + "',                                                                 ");
                strSql.AppendLine("	'" + Esc(model.OUT_PERSON) + "',                                                                     ");
                strSql.AppendLine("	'" + Esc(model.IN_PERSON) + "',                                                                      ");
                // CREATE_TIME ignores the model and takes the current time as default ToString
                // text in the current culture. The other three times use the fixed yyyy-MM-dd
                // HH:mm:ss format.
                strSql.AppendLine("	convert(varchar(100),'" + DateTime.Now.ToString() + "',20), ");
                strSql.AppendLine("	convert(varchar(100),'" + model.CONFIRM_TIME.ToString("yyyy-MM-dd HH:mm:ss") + "',20),  ");
                strSql.AppendLine("	convert(varchar(100),'" + model.OUT_TIME.ToString("yyyy-MM-dd HH:mm:ss") + "',20),      ");
                strSql.AppendLine("	convert(varchar(100),'" + model.IN_TIME.ToString("yyyy-MM-dd HH:mm:ss") + "',20),       ");
                strSql.AppendLine("	'" + Esc(model.STATE) + "',                                                                          ");
                strSql.AppendLine("	'" + Esc(model.REASON) + "',                                                                         ");
                strSql.AppendLine("	'" + Esc(model.REMARK) + "',                                                                         ");
                strSql.AppendLine("	'" + Esc(model.STORAGE_ID) + "',                                                                     ");
                strSql.AppendLine("	'" + Esc(model.OUT_AREA_ID) + "',                                                                    ");
                strSql.AppendLine("	'" + Esc(model.IN_AREA_ID) + "',                                                                     ");
                strSql.AppendLine("	'" + Esc(model.CREATE_METHOD) + "',                                                                  ");
                // PRINT_COUNT always starts at 0 for a new row.
                strSql.AppendLine("	0                                                                                               ");
                strSql.AppendLine(")                                                                                                ");

                sqlList.Add(strSql.ToString());
            }
            WMS.IData.SystemDataObject.Instance.ExecuteList(sqlList);
        }

        #endregion

        /// <summary>
        /// Doubles single quotes, for example a'b to a''b, so the text fits inside a quoted
        /// literal; null gives an empty string.
        /// </summary>
        private static string Esc(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a parenthesised id list so that each item becomes one escaped, quoted literal.
        /// It trims the text, strips one outer pair of parentheses and splits on commas. Each item
        /// then loses one surrounding pair of quotes and has '' undoubled, before being escaped and
        /// requoted. Example: ('a','b''c') yields items a and b'c and comes back as ('a','b''c');
        /// unquoted 1, 2 becomes ('1','2').
        /// </summary>
        private static string InList(string ids)
        {
            string inner = ids.Trim();
            if (inner.StartsWith("(") && inner.EndsWith(")"))
                inner = inner.Substring(1, inner.Length - 2);
            List<string> items = new List<string>();
            foreach (string part in inner.Split(','))
            {
                string item = part.Trim();
                // The length check matters for a lone ', which starts and ends with a quote and
                // would otherwise give Substring a length of -1; such an item is escaped as text
                // instead.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // An empty item, such as one produced by a trailing comma, becomes ''.
                items.Add("'" + Esc(item) + "'");
            }
            return "(" + string.Join(",", items) + ")";
        }
    }

}
