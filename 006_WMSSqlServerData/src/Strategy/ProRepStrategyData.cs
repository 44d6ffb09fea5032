/*
 * Reads and writes strategy header rows in t_str_prorep and their detail rows in
 * T_STR_PROREP_GOODS on an Oracle database, always through the shared SystemDataObject.Instance.
 * Single-statement reads go through GetDataTable, and single-statement writes go through
 * ExecuteSql. The combined methods build two parallel lists, one of SQL texts and one of parameter
 * arrays, and pass both to a single ExecuteList call. In those lists, statements on the header
 * table come before statements on the detail table. Most writes bind values through colon
 * placeholders, while the few queries built as text double any single quotes in the id they splice
 * in.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using WMS.IData;
using WMS.IData.IStrategy;
using WMS.Model.Strategy;

namespace WMS.SqlServerData.Strategy
{
    /// <summary>
    /// The class has no fields, so each call builds its own SQL text and parameter arrays, and
    /// calls share only the SystemDataObject singleton.
    /// </summary>
    public class ProRepStrategyData : IProRepStrategy
    {
        /// <summary>
        /// Builds a new strategy number from three parts: a fixed prefix, today's date as eight
        /// digits (yyyyMMdd), and the next value of an Oracle sequence. For example, a sequence
        /// value of 57 gives "GBCL", then the eight date digits, then "57".
        /// </summary>
        public string GetNextValNum()
        {
            // Selecting NEXTVAL from dual returns one row and advances the sequence, so every call
            // uses up a number even if the caller then discards the result.
            string sql = "select  SEQ_STR_PRO_GOODS.NEXTVAL from dual ";
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            // The sequence value is appended without padding, so ids from one day can differ in
            // length. The date comes from the local clock of the machine running this code, not
            // from the database.
            string ret = "GBCL" + DateTime.Now.ToString("yyyyMMdd") + dt.Rows[0][0].ToString();
            return ret;
        }

        /// <summary>
        /// Returns strategy header rows together with the display names of their creator, last
        /// updater and operator. If STRATEGY_ID is null or empty, every header row is returned;
        /// otherwise only the row with that id is returned.
        /// </summary>
        public DataTable GetProRepStrategyData(ProRepStrategyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // The same user table is joined three times under the aliases c, u and d, one join for
            // each user column. Left joins keep a strategy row even when its user id has no match,
            // and in that case the matching *_NAME column is null.
            strSql.Append(@"select t.rep_time,
                               t.strategy_id,
                               t.strategy_name,
                               t.strategy_status,
                               t.create_man,
                               c.Name            CREATE_MAN_NAME,
                               t.create_date,
                               t.update_man,
                               u.Name            UPDATE_MAN_NAME,
                               t.update_date,
                               t.operatorid,
                               t.operatedate,
                               d.Name            OPERATOR_NAME,
                               t.remark
                          from t_str_prorep t
                          left join T_BASE_USERINFO c
                            on t.create_man = c.user_id
                          left join T_BASE_USERINFO u
                            on t.update_man = u.user_id
                          left join t_Base_Userinfo d
                            on t.operatorid = d.user_id  ");
            // The constant "where 1 = 1" lets the optional filter below always begin with " and",
            // whether or not it is added.
            strSql.Append(" where 1 = 1");
            if (!string.IsNullOrEmpty(model.STRATEGY_ID))
            {
                // The id is placed in the SQL text as a literal, and each quote in it is doubled.
                // For example, ab'c becomes 'ab''c', which Oracle reads back as the single value
                // ab'c.
                strSql.Append(" and t.STRATEGY_ID ='" + model.STRATEGY_ID.Replace("'", "''") + "'");
            }

            // The caller gets the raw DataTable, whose columns use the aliases given in the select
            // list, such as CREATE_MAN_NAME and OPERATOR_NAME.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Inserts one header row from the model and writes no detail rows. Use
        /// InsertStrategyDataAndInfo to write a header and its details together.
        /// </summary>
        public void AddProRepStrategyData(ProRepStrategyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"insert into t_str_prorep
                              (rep_time,
                               strategy_id,
                               strategy_name,
                               strategy_status,
                               create_man,
                               create_date,
                               update_man,
                               update_date,
                               remark,
                               version,operatorid, operatedate)
                            values
                              (:rep_time,
                               :strategy_id,
                               :strategy_name,
                               :strategy_status,
                               :create_man,
                               :create_date,
                               :update_man,
                               :update_date,
                               :remark,
                               :version, :operatorid, :operatedate)");

            // The array follows the same order as the placeholders in the insert, so the value at
            // index i belongs to the i-th placeholder. Keep the two in step when adding a column.
            // Only operatorid is given an explicit size, of 50.
            OracleParameter[] parameters = {
                        new OracleParameter(":rep_time", OracleDbType.Decimal),
		                new OracleParameter(":strategy_id", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_name", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_status", OracleDbType.Varchar2),
                        new OracleParameter(":create_man", OracleDbType.Varchar2),
                        new OracleParameter(":create_date", OracleDbType.Date),
                        new OracleParameter(":update_man", OracleDbType.Varchar2),
                        new OracleParameter(":update_date", OracleDbType.Date),
                        new OracleParameter(":remark", OracleDbType.Varchar2),
                        new OracleParameter(":version", OracleDbType.Varchar2),
                        new OracleParameter(":operatorid", OracleDbType.Varchar2,50),
                        new OracleParameter(":operatedate", OracleDbType.Date)};

            // The model properties are assigned as they are. Any conversion to the declared Oracle
            // types happens when the statement runs.
            parameters[0].Value = model.REP_TIME;
            parameters[1].Value = model.STRATEGY_ID;
            parameters[2].Value = model.STRATEGY_NAME;
            parameters[3].Value = model.STRATEGY_STATUS;
            parameters[4].Value = model.CREATE_MAN;
            parameters[5].Value = model.CREATE_DATE;
            parameters[6].Value = model.UPDATE_MAN;
            parameters[7].Value = model.UPDATE_DATE;
            parameters[8].Value = model.REMARK;
            parameters[9].Value = model.VERSION;
            parameters[10].Value = model.OPERATORID;
            parameters[11].Value = model.OPERATEDATE;
            // Runs the single insert with its twelve parameters through the shared data object.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Overwrites every column of the header except strategy_id, and that includes create_man
        /// and create_date. A caller must therefore pass the original creation values back in, or
        /// they will be replaced by whatever the model holds.
        /// </summary>
        public void UpdateProRepStrategyData(ProRepStrategyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"update t_str_prorep
                               set rep_time        =:rep_time,
                                   strategy_name   =:strategy_name,
                                   strategy_status =:strategy_status,
                                   create_man      =:create_man,
                                   create_date     =:create_date,
                                   update_man      =:update_man,
                                   update_date     =:update_date,
                                   remark          =:remark,
                                   operatorid      =:operatorid,
                                   operatedate     =:operatedate,
                                   version         =:version
                            where 1 = 1
");
            // The id condition is added at the end of the statement, and only when STRATEGY_ID has
            // a value.
            if (!string.IsNullOrEmpty(model.STRATEGY_ID))
            {
                strSql.Append(" and strategy_id =:strategy_id");
            }

            // :strategy_id is placed last in the array because its placeholder comes after all the
            // SET placeholders in the text. The other entries follow the order of the SET list.
            OracleParameter[] parameters = {
                        new OracleParameter(":rep_time", OracleDbType.Decimal),
                        new OracleParameter(":strategy_name", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_status", OracleDbType.Varchar2),
                        new OracleParameter(":create_man", OracleDbType.Varchar2),
                        new OracleParameter(":create_date", OracleDbType.Date),
                        new OracleParameter(":update_man", OracleDbType.Varchar2),
                        new OracleParameter(":update_date", OracleDbType.Date),
                        new OracleParameter(":remark", OracleDbType.Varchar2),
                        new OracleParameter(":operatorid", OracleDbType.Varchar2,50),
                        new OracleParameter(":operatedate", OracleDbType.Date),
                        new OracleParameter(":version", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_id", OracleDbType.Varchar2)};

            parameters[0].Value = model.REP_TIME;
            parameters[1].Value = model.STRATEGY_NAME;
            parameters[2].Value = model.STRATEGY_STATUS;
            parameters[3].Value = model.CREATE_MAN;
            parameters[4].Value = model.CREATE_DATE;
            parameters[5].Value = model.UPDATE_MAN;
            parameters[6].Value = model.UPDATE_DATE;
            parameters[7].Value = model.REMARK;
            parameters[8].Value = model.OPERATORID;
            parameters[9].Value = model.OPERATEDATE;
            parameters[10].Value = model.VERSION;
            parameters[11].Value = model.STRATEGY_ID;
            // Runs the update as one statement with its parameter array.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deletes only the header row for the id and leaves its rows in T_STR_PROREP_GOODS in
        /// place. DeleteStrategyDataAndInfo removes both.
        /// </summary>
        public void DelProRepStrategyData(string strategyID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"delete t_str_prorep where strategy_id =:strategy_id");
            OracleParameter[] parameters = {
                        new OracleParameter(":strategy_id", OracleDbType.Varchar2)};
            parameters[0].Value = strategyID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加策略,策略详情数据
        /// </summary>
        public void InsertStrategyDataAndInfo(ProRepStrategyModel model, List<ProRepStrategyInfoModel> list)
        {
            // Adds a header and its details in a single ExecuteList call. The header insert is
            // queued first, followed by one detail insert for each list entry.
            StringBuilder strSql = new StringBuilder();
            // list_sql and list_parameters are filled side by side, so the entry at index i in one
            // list belongs to the entry at index i in the other. Both lists must always be added
            // to together.
            List<string> list_sql = new List<string>();
            List<OracleParameter[]> list_parameters = new List<OracleParameter[]>();

            strSql.Append(@"insert into t_str_prorep
                              (rep_time,
                               strategy_id,
                               strategy_name,
                               strategy_status,
                               create_man,
                               create_date,
                               update_man,
                               update_date,
                               remark,
                               version,operatorid, operatedate)
                            values
                              (:rep_time,
                               :strategy_id,
                               :strategy_name,
                               :strategy_status,
                               :create_man,
                               :create_date,
                               :update_man,
                               :update_date,
                               :remark,
                               :version, :operatorid, :operatedate)");

            // This uses the same twelve parameters, in the same order, as AddProRepStrategyData.
            OracleParameter[] parameters = {
                        new OracleParameter(":rep_time", OracleDbType.Decimal),
		                new OracleParameter(":strategy_id", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_name", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_status", OracleDbType.Varchar2),
                        new OracleParameter(":create_man", OracleDbType.Varchar2),
                        new OracleParameter(":create_date", OracleDbType.Date),
                        new OracleParameter(":update_man", OracleDbType.Varchar2),
                        new OracleParameter(":update_date", OracleDbType.Date),
                        new OracleParameter(":remark", OracleDbType.Varchar2),
                        new OracleParameter(":version", OracleDbType.Varchar2),
                        new OracleParameter(":operatorid", OracleDbType.Varchar2,50),
                        new OracleParameter(":operatedate", OracleDbType.Date)};

            parameters[0].Value = model.REP_TIME;
            parameters[1].Value = model.STRATEGY_ID;
            parameters[2].Value = model.STRATEGY_NAME;
            parameters[3].Value = model.STRATEGY_STATUS;
            parameters[4].Value = model.CREATE_MAN;
            parameters[5].Value = model.CREATE_DATE;
            parameters[6].Value = model.UPDATE_MAN;
            parameters[7].Value = model.UPDATE_DATE;
            parameters[8].Value = model.REMARK;
            parameters[9].Value = model.VERSION;
            parameters[10].Value = model.OPERATORID;
            parameters[11].Value = model.OPERATEDATE;

            // The header statement takes index 0 in both lists, so it comes before all detail
            // inserts.
            list_sql.Add(strSql.ToString());
            list_parameters.Add(parameters);

            // Each detail entry adds one insert. An empty list still writes the header row, just
            // with no details. A fresh StringBuilder is used on each pass because the previous
            // text is already stored in list_sql.
            foreach (ProRepStrategyInfoModel entity in list)
            {
                strSql = new StringBuilder();
                strSql.Append("insert into T_STR_PROREP_GOODS(");
                strSql.Append("STRATEGY_ID,STORAGE_ID,PRO_ID,GOODS_ID,STOCK_NUM,COUNT_NUM,UNIT,GOODS_TYPE_ID)");
                strSql.Append(" values (");
                strSql.Append(":STRATEGY_ID,:STORAGE_ID,:PRO_ID,:GOODS_ID,:STOCK_NUM,:COUNT_NUM,:UNIT,:GOODS_TYPE_ID)");
                // STOCK_NUM and COUNT_NUM are declared as Decimal with size 4, UNIT as Char, and
                // the id columns as Varchar2 of size 50.
                OracleParameter[] parameters1 = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":PRO_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STOCK_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":COUNT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Char),
					new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,50)};
                // The strategy id is taken from the header model, not from each entry. This ties
                // every detail row to the header inserted in the same batch, whatever the entries
                // themselves hold.
                parameters1[0].Value = model.STRATEGY_ID;
                parameters1[1].Value = entity.STORAGE_ID;
                parameters1[2].Value = entity.PRO_ID;
                parameters1[3].Value = entity.GOODS_ID;
                parameters1[4].Value = entity.STOCK_NUM;
                parameters1[5].Value = entity.COUNT_NUM;
                parameters1[6].Value = entity.UNIT;
                parameters1[7].Value = entity.GOODS_TYPE_ID;
                list_sql.Add(strSql.ToString());
                list_parameters.Add(parameters1);
            }
            // Hands over the whole batch, that is the header plus N details, as 1 + N statements
            // with matching parameter arrays.
            SystemDataObject.Instance.ExecuteList(list_sql, list_parameters);
        }

        /// <summary>
        /// 修改时已有的合并成相关一条数据,增加策略,策略详情数据
        /// </summary>
        public void UpdateStrategyDataAndInfo(ProRepStrategyModel model, List<ProRepStrategyInfoModel> list)
        {
            // Replaces a whole strategy rather than editing it in place. It queues four kinds of
            // statement in order: delete the header, delete all its details, insert the header
            // again, then insert each detail from the list. All of them are sent in one
            // ExecuteList call.
            StringBuilder strSql = new StringBuilder();
            List<string> list_sql = new List<string>();
            List<OracleParameter[]> list_parameters = new List<OracleParameter[]>();

            // The deletes are queued before the inserts, so the old rows for this strategy id are
            // gone before rows with the same id are written again.
            strSql.Append(@"delete t_str_prorep where strategy_id =:strategy_id");

            OracleParameter[] parameters = {
                        new OracleParameter(":strategy_id", OracleDbType.Varchar2)};

            parameters[0].Value = model.STRATEGY_ID;

            list_sql.Add(strSql.ToString());
            list_parameters.Add(parameters);

            //删除详情
            strSql = new StringBuilder();
            // This removes every detail row of the strategy. Detail rows are therefore not merged:
            // only the rows in the list survive.
            strSql.Append("delete from T_STR_PROREP_GOODS ");
            strSql.Append(" where STRATEGY_ID=:STRATEGY_ID ");
            OracleParameter[] parameters1 = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50)};
            parameters1[0].Value = model.STRATEGY_ID;
            list_sql.Add(strSql.ToString());
            list_parameters.Add(parameters1);


            strSql = new StringBuilder();
            // The header is rewritten from the model, so create_man and create_date must already
            // be filled with the original values, just as in UpdateProRepStrategyData.
            strSql.Append(@"insert into t_str_prorep
                              (rep_time,
                               strategy_id,
                               strategy_name,
                               strategy_status,
                               create_man,
                               create_date,
                               update_man,
                               update_date,
                               remark,
                               version,operatorid, operatedate)
                            values
                              (:rep_time,
                               :strategy_id,
                               :strategy_name,
                               :strategy_status,
                               :create_man,
                               :create_date,
                               :update_man,
                               :update_date,
                               :remark,
                               :version, :operatorid, :operatedate)");


            OracleParameter[] parameters2 = {
                        new OracleParameter(":rep_time", OracleDbType.Decimal),
		                new OracleParameter(":strategy_id", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_name", OracleDbType.Varchar2),
                        new OracleParameter(":strategy_status", OracleDbType.Varchar2),
                        new OracleParameter(":create_man", OracleDbType.Varchar2),
                        new OracleParameter(":create_date", OracleDbType.Date),
                        new OracleParameter(":update_man", OracleDbType.Varchar2),
                        new OracleParameter(":update_date", OracleDbType.Date),
                        new OracleParameter(":remark", OracleDbType.Varchar2),
                        new OracleParameter(":version", OracleDbType.Varchar2),
                        new OracleParameter(":operatorid", OracleDbType.Varchar2,50),
                        new OracleParameter(":operatedate", OracleDbType.Date)};

            parameters2[0].Value = model.REP_TIME;
            parameters2[1].Value = model.STRATEGY_ID;
            parameters2[2].Value = model.STRATEGY_NAME;
            parameters2[3].Value = model.STRATEGY_STATUS;
            parameters2[4].Value = model.CREATE_MAN;
            parameters2[5].Value = model.CREATE_DATE;
            parameters2[6].Value = model.UPDATE_MAN;
            parameters2[7].Value = model.UPDATE_DATE;
            parameters2[8].Value = model.REMARK;
            parameters2[9].Value = model.VERSION;
            parameters2[10].Value = model.OPERATORID;
            parameters2[11].Value = model.OPERATEDATE;

            list_sql.Add(strSql.ToString());
            list_parameters.Add(parameters2);

            // If the list is empty, the strategy ends up with a header and no detail rows.
            foreach (ProRepStrategyInfoModel entity in list)
            {
                strSql = new StringBuilder();
                strSql.Append("insert into T_STR_PROREP_GOODS(");
                strSql.Append("STRATEGY_ID,STORAGE_ID,PRO_ID,GOODS_ID,STOCK_NUM,COUNT_NUM,UNIT,GOODS_TYPE_ID)");
                strSql.Append(" values (");
                strSql.Append(":STRATEGY_ID,:STORAGE_ID,:PRO_ID,:GOODS_ID,:STOCK_NUM,:COUNT_NUM,:UNIT,:GOODS_TYPE_ID)");
                OracleParameter[] parameters3 = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":PRO_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STOCK_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":COUNT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Char),
					new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,50)};
                // As in InsertStrategyDataAndInfo, every detail row takes the header model's id.
                parameters3[0].Value = model.STRATEGY_ID;
                parameters3[1].Value = entity.STORAGE_ID;
                parameters3[2].Value = entity.PRO_ID;
                parameters3[3].Value = entity.GOODS_ID;
                parameters3[4].Value = entity.STOCK_NUM;
                parameters3[5].Value = entity.COUNT_NUM;
                parameters3[6].Value = entity.UNIT;
                parameters3[7].Value = entity.GOODS_TYPE_ID;
                list_sql.Add(strSql.ToString());
                list_parameters.Add(parameters3);
            }

            // A batch for N details contains 3 + N statements: two deletes, one header insert and
            // N detail inserts.
            SystemDataObject.Instance.ExecuteList(list_sql, list_parameters);
        }

        /// <summary>
        /// 删除策略，策略详情数据
        /// </summary>
        /// <param name="strategy_id">策略编号</param>
        public void DeleteStrategyDataAndInfo(string strategy_id)
        {
            // Removes one strategy's header and all its detail rows in one ExecuteList call. The
            // header delete is queued first.
            StringBuilder strSql = new StringBuilder();
            List<string> list_sql = new List<string>();
            List<OracleParameter[]> list_parameters = new List<OracleParameter[]>();

            strSql.Append(@"delete t_str_prorep where strategy_id =:strategy_id");
            OracleParameter[] parameters = {
                        new OracleParameter(":strategy_id", OracleDbType.Varchar2)};
            parameters[0].Value = strategy_id;
            list_sql.Add(strSql.ToString());
            list_parameters.Add(parameters);

            //删除详情
            strSql = new StringBuilder();
            // The detail delete uses the same id as the header delete. The two statements are kept
            // as separate entries in the parallel lists.
            strSql.Append("delete from T_STR_PROREP_GOODS ");
            strSql.Append(" where STRATEGY_ID=:STRATEGY_ID");

            OracleParameter[] parameters2 = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2, 50)			};
            parameters2[0].Value = strategy_id;

            list_sql.Add(strSql.ToString());
            list_parameters.Add(parameters2);

            // The batch always holds exactly two statements.
            SystemDataObject.Instance.ExecuteList(list_sql, list_parameters);
        }

        /// <summary>
        /// Returns the detail rows of one strategy, with the provider, storage and goods names
        /// looked up by left joins. A detail row whose code has no match keeps a null name.
        /// </summary>
        public DataTable GetProRepInfoData(ProRepStrategyInfoModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // A null STRATEGY_ID is turned into an empty string before quotes are doubled, giving
            // the condition strategy_id=''. Oracle treats '' as NULL, so that comparison matches
            // no row and an empty table comes back.
            strSql.Append(@"select strategy_id,
                               t.storage_id,
                               s.storage_name  STORAGE_NAME,
                               t.pro_id,
                               p.provider_name PRO_NAME,
                               t.goods_type_id,
                               t.goods_id,
                               g.GOODS_NAME    GOODS_NAME,
                               t.stock_num,
                               t.count_num,
                               t.unit
                          from t_str_prorep_goods t
                          left join t_Base_Provider_Dictionary p
                            on t.pro_id = p.provider_id
                          left join T_BASE_STORAGEINFO s
                            on t.storage_id = s.storage_id
                          left join T_BASE_GOODS g
                            on t.goods_id = g.goods_id
                            where t.strategy_id='" + (model.STRATEGY_ID ?? string.Empty).Replace("'", "''") + "'");
            // The result columns are named after the select list, such as STORAGE_NAME, PRO_NAME
            // and GOODS_NAME.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Inserts detail rows only, with no header. Unlike the combined insert, each row here
        /// takes its strategy id from its own entry, so one call can write details for several
        /// strategies. An empty list sends an empty batch.
        /// </summary>
        public void AddStrategyInfo(List<ProRepStrategyInfoModel> list)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> list_sql = new List<string>();
            List<OracleParameter[]> list_parameters = new List<OracleParameter[]>();
            foreach (ProRepStrategyInfoModel entity in list)
            {
                strSql = new StringBuilder();
                strSql.Append("insert into T_STR_PROREP_GOODS(");
                strSql.Append("STRATEGY_ID,STORAGE_ID,PRO_ID,GOODS_ID,STOCK_NUM,COUNT_NUM,UNIT,GOODS_TYPE_ID)");
                strSql.Append(" values (");
                strSql.Append(":STRATEGY_ID,:STORAGE_ID,:PRO_ID,:GOODS_ID,:STOCK_NUM,:COUNT_NUM,:UNIT,:GOODS_TYPE_ID)");
                OracleParameter[] parameters1 = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":PRO_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STOCK_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":COUNT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Char),
					new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,50)};
                parameters1[0].Value = entity.STRATEGY_ID;
                parameters1[1].Value = entity.STORAGE_ID;
                parameters1[2].Value = entity.PRO_ID;
                parameters1[3].Value = entity.GOODS_ID;
                parameters1[4].Value = entity.STOCK_NUM;
                parameters1[5].Value = entity.COUNT_NUM;
                parameters1[6].Value = entity.UNIT;
                parameters1[7].Value = entity.GOODS_TYPE_ID;
                list_sql.Add(strSql.ToString());
                list_parameters.Add(parameters1);
                // Clearing at this point does not affect the text already stored, because ToString
                // copied it into list_sql before the clear.
                strSql.Clear();
            }
            // One statement and one parameter array are sent for each entry in the list.
            SystemDataObject.Instance.ExecuteList(list_sql, list_parameters);
        }

        /// <summary>
        /// Updates detail rows one entry at a time. Each row is identified by its pair of strategy
        /// id and storage id.
        /// </summary>
        public void UpdateStrategyInfo(List<ProRepStrategyInfoModel> list)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> list_sql = new List<string>();
            List<OracleParameter[]> list_parameters = new List<OracleParameter[]>();
            foreach (ProRepStrategyInfoModel entity in list)
            {
                strSql = new StringBuilder();
                strSql.Append("update T_STR_PROREP_GOODS set ");
                strSql.Append("STRATEGY_ID=:STRATEGY_ID,");
                strSql.Append("STORAGE_ID=:STORAGE_ID,");
                strSql.Append("PRO_ID=:PRO_ID,");
                strSql.Append("GOODS_ID=:GOODS_ID,");
                strSql.Append("STOCK_NUM=:STOCK_NUM,");
                strSql.Append("COUNT_NUM=:COUNT_NUM,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("GOODS_TYPE_ID=:GOODS_TYPE_ID");
                // Every row matching the pair takes the entry's values, so if several rows share
                // one strategy and storage pair, they all end up identical. The SET list also
                // writes the pair itself, but with the same values used in the where clause.
                strSql.Append(" where STRATEGY_ID=:STRATEGY_ID and STORAGE_ID=:STORAGE_ID ");
                OracleParameter[] parameters1 = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":PRO_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STOCK_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":COUNT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Char),
					new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,50)};
                // The parameter order follows the SET list, and the two key columns come first.
                parameters1[0].Value = entity.STRATEGY_ID;
                parameters1[1].Value = entity.STORAGE_ID;
                parameters1[2].Value = entity.PRO_ID;
                parameters1[3].Value = entity.GOODS_ID;
                parameters1[4].Value = entity.STOCK_NUM;
                parameters1[5].Value = entity.COUNT_NUM;
                parameters1[6].Value = entity.UNIT;
                parameters1[7].Value = entity.GOODS_TYPE_ID;
                list_sql.Add(strSql.ToString());
                list_parameters.Add(parameters1);
                strSql.Clear();
            }
            // All the updates go through in one ExecuteList call, one statement for each entry.
            SystemDataObject.Instance.ExecuteList(list_sql, list_parameters);
        }

        /// <summary>
        /// Deletes the detail rows that match both the strategy id and the storage id. The header
        /// row and any other storage rows of the strategy are left alone.
        /// </summary>
        public void DeleteStrategyInfo(string STRATEGY_ID, string STORAGE_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_STR_PROREP_GOODS ");
            strSql.Append(" where STRATEGY_ID=:STRATEGY_ID and STORAGE_ID=:STORAGE_ID ");

            OracleParameter[] parameters = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2,50)				};
            parameters[0].Value = STRATEGY_ID;
            parameters[1].Value = STORAGE_ID;
            // Runs as a single statement, with no batch.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns the number of header rows with the given id, as a string: "0" if none exist, "1"
        /// for one row, and so on. A caller compares this text rather than a number.
        /// </summary>
        public string Exists(string StrategyID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from T_STR_PROREP");
            // The id is spliced in as text, with null turned into an empty string and quotes
            // doubled. Because Oracle treats '' as NULL, a null or empty id counts zero rows.
            strSql.Append(" where STRATEGY_ID='" + (StrategyID ?? string.Empty).Replace("'", "''") + "'");
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            // If the query gives no table or no row, the method falls back to "0", so the caller
            // always gets a count string.
            if (dt != null)
                if (dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();
            return "0";
        }
    }
}
