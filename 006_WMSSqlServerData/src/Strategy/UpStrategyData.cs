/*
 * Stores putaway strategies in T_BASE_UPSTRATEGY, the storage and area conditions tied to them in
 * T_UPSTYCTS, and their location ranges in T_UPSTYSTAGE. Every statement is built as SQL text,
 * with each value quoted after SafeSql, and handed to IData.SystemDataObject.Instance. Inserts,
 * updates and deletes on T_BASE_UPSTRATEGY run through ExecuteSqlCommit, while the condition and
 * stage writes use ExecuteSql. The read methods return DataTables, either the strategies filtered
 * by state, name or id, or the areas flagged by whether a condition row exists for them.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using WMS.DBUtility;//Please add references
using WMS.Model.Base;
using WMS.Common;
using WMS.Model.Strategy;
namespace WMS.SqlServerData.Strategy
{
    /// <summary>
    ///上架策略管理数据处理
    /// </summary>
    public class UpStrategyData : WMS.IData.IStrategy.IUpStrategy
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(object value)
        {
            // Calls ToString so that numbers or other non-string model values become text before
            // quoting. Single quotes are doubled, turning A'B into A''B, and null becomes "".
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        public DataTable GetAreaInfoData(string areaInfoID)
        {
            // The first half returns the storage areas that have no T_UPSTYCTS row with the same
            // area and storage, flagged selectd 0. The second half returns those that do, flagged
            // 1, so each area row falls in exactly one half. Because union removes duplicate rows
            // and only the area id and flag are selected, two storages sharing an area id with the
            // same flag collapse into one row.
            string strSql = "select t.storage_area_id, 0 as selectd     from T_BASE_STORAGE_AREA t     where t.storage_area_id      not in   (select a.storage_area_id  from T_UPSTYCTS a where      t.storage_area_id = a.storage_area_id and t.storage_id = a.storage_id)      union      select t.storage_area_id, 1 as selectd      from T_BASE_STORAGE_AREA t      where t.storage_area_id       in  (select  a.storage_area_id  from T_UPSTYCTS a      where t.storage_area_id = a.storage_area_id and t.storage_id = a.storage_id) ";
            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }
        public DataTable GetUpStrategy(string warhousId, string STORAGE_ID)
        {
            // warhousId is compared with storage_id and STORAGE_ID with storage_area_id. Both sit
            // in the inner join's on clause, which filters just as a where clause would. select *
            // returns the columns of both tables, and a strategy appears once for each matching
            // condition row. Only rows whose UPSTRATEGY_STATE is '1' are kept.
            string strSql = "    select *\r\n                          from T_BASE_UPSTRATEGY z\r\n                           join T_UPSTYCTS s\r\n                            on z.upstrategy_id = s.upstrategy_id\r\n                           and s.storage_id ='" + SafeSql(warhousId) + "'" +
                "   and s.storage_area_id ='" + SafeSql(STORAGE_ID) + "'" +
                "   where UPSTRATEGY_STATE='1'";
            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }

        public DataTable GetStrategy(string strategyid)
        {
            // Returns the condition rows of a single strategy id across all storages and areas.
            string strSql = " select * from T_UPSTYCTS t where t.upstrategy_id='" + SafeSql(strategyid) + "'";
            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }

        public DataTable GetUpStrategy()
        {
            // Returns every strategy whose UPSTRATEGY_STATE is '1', with no join.
            string strSql = "select * from T_BASE_UPSTRATEGY where UPSTRATEGY_STATE='1' ";
            return IData.SystemDataObject.Instance.GetDataTable(strSql);
        }

        /// <summary>
        /// 根据条件获取上架策略的方法
        /// </summary>
        /// <param name="strUpStrategyName">策略名称</param>
        /// <param name="strState">策略状态</param>
        /// <param name="strUpStrategyID">策略编号</param>
        /// <returns>返回上架策略记录集</returns>
        public DataTable GetUpStrategy(string strUpStrategyName, string strState, string strUpStrategyID)
        {
            // Each filter is added only when its argument is not "". A null argument passes that
            // test, and SafeSql then turns it into "". A null name therefore yields like '%%',
            // which matches any non-null name, and a null state yields UPSTRATEGY_STATE = ''.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select");
            strSql.AppendLine(" UPSTRATEGY_ID,--上架策略编号");
            strSql.AppendLine(" UPSTRATEGY_NAME,--上架策略名称");
            strSql.AppendLine(" UPSTRATEGY_STATE,--上架策略状态");
            strSql.AppendLine(" t_sys_dictionary_tab.vc_dictionary_name STATE_NAME,--上架策略状态");
            strSql.AppendLine(" KINDS_FLAG,--种类混放");
            // Each case turns '0' into 否 and '1' into 是. Any other value, null included, gives a
            // null display column. The same pattern repeats for every flag below.
            strSql.AppendLine(" case when KINDS_FLAG = '0' then '否' when KINDS_FLAG = '1' then '是' end KINDS_NAME,");
            strSql.AppendLine(" BATCH_FLAG,--批次混放");
            strSql.AppendLine(" case when BATCH_FLAG = '0' then '否' when BATCH_FLAG = '1' then '是' end BATCH_NAME,");
            strSql.AppendLine(" VOLUME_FLAG,--是否超出容积");
            strSql.AppendLine(" case when VOLUME_FLAG = '0' then '否' when VOLUME_FLAG = '1' then '是' end VOLUME_NAME,");
            strSql.AppendLine(" WEIGHT_FLAG,--是否超出重量");
            strSql.AppendLine(" case when WEIGHT_FLAG = '0' then '否' when WEIGHT_FLAG = '1' then '是' end WEIGHT_NAME,");
            strSql.AppendLine(" LOCATION_FLAG,--是否只放空库位");
            strSql.AppendLine(" case when LOCATION_FLAG = '0' then '否' when LOCATION_FLAG = '1' then '是' end LOCATION_NAME,");
            strSql.AppendLine(" T_BASE_UPSTRATEGY.REMARK--备注");
            strSql.AppendLine(" from");
            strSql.AppendLine(" T_BASE_UPSTRATEGY ");
            strSql.AppendLine(" left outer join ");
            // The dictionary join is limited to entries of type 'strategy_status', so STATE_NAME
            // comes only from that type. Because it is an outer join, a strategy with no matching
            // entry still appears, with STATE_NAME null.
            strSql.AppendLine(" t_sys_dictionary_tab on T_BASE_UPSTRATEGY.UPSTRATEGY_STATE" +
                "\r\n                                   = t_sys_dictionary_tab.vc_dictionary_id and " +
                "\r\n                                   t_sys_dictionary_tab.vc_dictionary_type = 'strategy_status'");

            strSql.AppendLine("where 1 = 1 ");
            if (strUpStrategyName != "")
            {
                // The name is matched as a substring, with % on both sides. For example, "A"
                // matches "BAC".
                strSql.AppendLine(" and UPSTRATEGY_NAME like '%" + SafeSql(strUpStrategyName) + "%' ");
            }
            if (strState != "")
            {
                strSql.AppendLine(" and UPSTRATEGY_STATE = '" + SafeSql(strState) + "' ");
            }
            if (strUpStrategyID != "")
            {
                strSql.AppendLine(" and UPSTRATEGY_ID = '" + SafeSql(strUpStrategyID) + "' ");
            }
            return IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }


        /// <summary>
        /// 添加上架策略主信息
        /// </summary>
        /// <param name="model">表T_BASE_UPSTRATEGY的实体类对象</param>
        public void AddUpStrategy(UpStrategyModel model)
        {
            // The key comes from the sequence SEQ_UPSTRATEGY_ID through NEXT VALUE FOR, so
            // model.UPSTRATEGY_ID is not used and the new id is not returned to the caller. Every
            // value, flags included, is stored as quoted text, and a null property becomes ''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_UPSTRATEGY(");
            strSql.Append(" UPSTRATEGY_ID,UPSTRATEGY_NAME,UPSTRATEGY_STATE,KINDS_FLAG,");
            strSql.Append("BATCH_FLAG,VOLUME_FLAG,WEIGHT_FLAG,LOCATION_FLAG,REMARK,CREATE_MAN");
            strSql.Append(",BATCHMANGERFLAG,STORAGE_ID,STORAGE_AREA_ID)");
            strSql.Append(" values (");
            strSql.Append("NEXT VALUE FOR SEQ_UPSTRATEGY_ID,");
            strSql.Append("'" + SafeSql(model.UPSTRATEGY_NAME) + "',");
            strSql.Append("'" + SafeSql(model.UPSTRATEGY_STATE) + "',");
            strSql.Append("'" + SafeSql(model.KINDS_FLAG) + "',");
            strSql.Append("'" + SafeSql(model.BATCH_FLAG) + "',");
            strSql.Append("'" + SafeSql(model.VOLUME_FLAG) + "',");
            strSql.Append("'" + SafeSql(model.WEIGHT_FLAG) + "',");
            strSql.Append("'" + SafeSql(model.LOCATION_FLAG) + "',");
            strSql.Append("'" + SafeSql(model.REMARK) + "',");
            strSql.Append("'" + SafeSql(model.CREATE_MAN) + "',");
            strSql.Append("'" + SafeSql(model.BATCHMANGERFLAG) + "','" + SafeSql(model.STORAGE_ID) + "','" + SafeSql(model.STORAGE_AREA_ID) + "'");
            strSql.Append(")");
            IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }





        public void AddStrategyCdtion(UpStrateyCtsModel model)
        {
            // Inserts one condition row that links a strategy id to a storage, an area, a
            // dictionary id and a goods type. A null property is stored as ''.
            string strSql = "insert into T_UPSTYCTS (UPSTRATEGY_ID,STORAGE_ID,STORAGE_AREA_ID," +
                "  Vc_Dictionary_Id,Goods_Type_Id)values ('" + SafeSql(model.UPSTRATEGY_ID) + "'" +
                ",   '" + SafeSql(model.STORAGE_ID) + "'" +
                ",  '" + SafeSql(model.STORAGE_AREA_ID) + "'" +
                ",'" + SafeSql(model.VC_DICTIONARY_ID) + "'" +
                ",'" + SafeSql(model.GOODS_TYPE_ID) + "')";
            IData.SystemDataObject.Instance.ExecuteSql(strSql);

        }

        /// <summary>
        /// 修改上架策略主信息
        /// </summary>
        /// <param name="model">表T_BASE_UPSTRATEGY的实体类对象</param>
        public void UpdateUpStrategy(UpStrategyModel model)
        {
            // Finds the row by UPSTRATEGY_ID and rewrites the id with that same value.
            // BATCHMANGERFLAG, STORAGE_ID, STORAGE_AREA_ID and CREATE_MAN are not in the set list,
            // so they keep the values written at insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_UPSTRATEGY set ");
            strSql.Append("UPSTRATEGY_ID='" + SafeSql(model.UPSTRATEGY_ID) + "',");
            strSql.Append("UPSTRATEGY_NAME='" + SafeSql(model.UPSTRATEGY_NAME) + "',");
            strSql.Append("UPSTRATEGY_STATE='" + SafeSql(model.UPSTRATEGY_STATE) + "',");
            strSql.Append("KINDS_FLAG='" + SafeSql(model.KINDS_FLAG) + "',");
            strSql.Append("BATCH_FLAG='" + SafeSql(model.BATCH_FLAG) + "',");
            strSql.Append("VOLUME_FLAG='" + SafeSql(model.VOLUME_FLAG) + "',");
            strSql.Append("WEIGHT_FLAG='" + SafeSql(model.WEIGHT_FLAG) + "',");
            strSql.Append("LOCATION_FLAG='" + SafeSql(model.LOCATION_FLAG) + "',");
            strSql.Append("REMARK='" + SafeSql(model.REMARK) + "',");
            strSql.Append("VERSION='" + SafeSql(model.Version) + "',");
            strSql.Append("UPDATE_MAN='" + SafeSql(model.UPDATE_MAN) + "',");
            // getdate() stamps the time from the database server's clock rather than the caller's.
            strSql.Append("UPDATE_DATE=getdate()");
            strSql.Append(" where UPSTRATEGY_ID='" + SafeSql(model.UPSTRATEGY_ID) + "'");
            IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }

        /// <summary>
        /// Removes only the main strategy row. The strategy's condition rows in t_upstycts and
        /// stage rows in T_UPSTYSTAGE are left for DelUpStrategy and DelUpStystage.
        /// </summary>
        public void DeleteUpStrategy(string strUpStrategyID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_UPSTRATEGY ");
            strSql.Append(" where UPSTRATEGY_ID='" + SafeSql(strUpStrategyID) + "' ");

            IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }

        public void DelUpStrategy(UpStrateyCtsModel model)
        {
            // Deletes every condition row for the strategy id, whatever the storage or area. The
            // other model properties are not read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from t_upstycts ");
            strSql.Append(" where UPSTRATEGY_ID='" + SafeSql(model.UPSTRATEGY_ID) + "' ");
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 增加上架策略阶段
        /// </summary>
        /// <param name="model"></param>
        public void AddUpStystage(UpStrateyStgModel model)
        {

            // Stores LOCATION_BEGIN and LOCATION_END as given, as quoted text. This method does
            // not compare the two ends of the range.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_UPSTYSTAGE(");
            strSql.Append("UPSTRATEGY_ID,STORAGE_ID,STORAGE_AREA_ID,LOCATION_BEGIN,LOCATION_END,VERSION)");
            strSql.Append(" values (");
            strSql.Append("'" + SafeSql(model.UPSTRATEGY_ID) + "',");
            strSql.Append("'" + SafeSql(model.STORAGE_ID) + "',");
            strSql.Append("'" + SafeSql(model.STORAGE_AREA_ID) + "',");
            strSql.Append("'" + SafeSql(model.LOCATION_BEGIN) + "',");
            strSql.Append("'" + SafeSql(model.LOCATION_END) + "',");
            strSql.Append("'" + SafeSql(model.VERSION) + "'");
            strSql.Append(" )");
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除上架策赂阶段
        /// </summary>
        /// <param name="model"></param>
        public void DelUpStystage(UpStrateyStgModel model)
        {
            // A row is removed only when the strategy, storage and area ids all match. A null
            // property becomes '', so it matches only rows that hold empty strings.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_UPSTYSTAGE");
            strSql.Append(" where UPSTRATEGY_ID='" + SafeSql(model.UPSTRATEGY_ID) + "'");
            strSql.Append(" and STORAGE_ID = '" + SafeSql(model.STORAGE_ID) + "' and STORAGE_AREA_ID = '" + SafeSql(model.STORAGE_AREA_ID) + "'");
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 获取上架策赂阶段
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetUpStystage(UpStrateyStgModel model)
        {
            // A filter is added only for a property that is neither null nor empty, so a model
            // with all three empty returns the whole table. This differs from the filtered
            // GetUpStrategy, which tests only for "".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  *  from T_UPSTYSTAGE");
            strSql.Append(" where 1=1");
            if (!string.IsNullOrEmpty(model.UPSTRATEGY_ID))
            {
                strSql.Append(" and UPSTRATEGY_ID = '" + SafeSql(model.UPSTRATEGY_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_AREA_ID))
            {
                strSql.Append(" and STORAGE_AREA_ID = '" + SafeSql(model.STORAGE_AREA_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.Append(" and STORAGE_ID = '" + SafeSql(model.STORAGE_ID) + "'");
            }
            return IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
    }
}
