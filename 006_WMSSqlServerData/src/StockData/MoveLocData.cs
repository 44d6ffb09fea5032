/*
 * Reads and writes move-location orders in Oracle tables through the shared SystemDataObject
 * instance. The list query is built as text, and a filter is added only for each model field that
 * is set. When the state filter is 2 or higher, the query reads the history table
 * T_STOCK_MOVELOC_BACK instead of the live table. Insert, full update, state change and delete act
 * only on the live table and use bound parameters. InsertMoveLocBack copies a live row into the
 * history table by id, so it finds the row only if it runs before DeleteMoveLoc removes that id.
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
    /// 移库单表 数据库层
    /// </summary>
    public class MoveLocData : IMoveLoc
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetMoveLocDT(MoveLocModel model)
        {
            // Builds one SELECT with left joins for display names, adds optional filters, sorts,
            // and returns the rows as a DataTable. Text values are escaped by doubling single
            // quotes, and the escaped value is placed straight into the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select 				                        		");
            strSql.AppendLine("	a.MOVELOC_ID,	  --移位单编号                      ");
            strSql.AppendLine("	a.MOVELOC_TYPE,   --移位类型                        ");
            strSql.AppendLine("	a.TOTAL_PLAN_NUM, --计划移位总数                    ");
            strSql.AppendLine("	a.TOTAL_REAL_NUM, --实际移位总数                    ");
            strSql.AppendLine("	a.CREATE_PERSON,  --创建人                          ");
            strSql.AppendLine(" c.name CREATE_PERSON_name,                          ");
            strSql.AppendLine("	a.CONFIRM_PERSON, --审核人                          ");
            strSql.AppendLine(" d.name confirm_person_name,                         ");
            strSql.AppendLine("	a.MOVE_PERSON,    --移位人                          ");
            strSql.AppendLine(" e.name MOVE_PERSON_name,                            ");
            strSql.AppendLine("	a.CREATE_TIME,    --创建时间                        ");
            strSql.AppendLine("	a.CONFIRM_TIME,   --审核时间                        ");
            strSql.AppendLine("	a.MOVE_TIME,      --移位时间                        ");
            strSql.AppendLine("	a.REASON,         --移位原因                        ");
            strSql.AppendLine("	a.REMARK,         --备注                            ");
            strSql.AppendLine("	a.STATE,          --Status(未审核、已审核、移位完成)  ");
            strSql.AppendLine("	a.AREA_ID,        --库区编号                        ");
            strSql.AppendLine("	a.PRINT_COUNT,    --打印次数                        ");
            strSql.AppendLine("	f.STORAGE_NAME,         --                          ");
            strSql.AppendLine("	g.STORAGE_AREA_NAME as AREA_NAME,    --             ");
            strSql.AppendLine("	a.STORAGE_ID      --仓库编号                        ");
            strSql.AppendLine("FROM                                                 ");
            // The state filter also picks the table. "2" or "3" reads the history table and "0" or
            // "1" reads the live table. An empty or null STATE reads the live table with no state
            // filter. A non-numeric STATE makes int.Parse throw before any SQL runs.
            if (!string.IsNullOrEmpty(model.STATE) && int.Parse(model.STATE) >= 2)
                strSql.AppendLine(" T_STOCK_MOVELOC_BACK a                          ");
            else
                strSql.AppendLine("	T_STOCK_MOVELOC a                               ");
            // Left joins keep an order even when its creator, confirmer, mover, storage or area
            // has no matching row; the joined name column is then null. The user table is joined
            // three times under separate aliases, once per person column.
            strSql.AppendLine("     left join t_base_userinfo c                                                        ");
            strSql.AppendLine("     on a.CREATE_PERSON = c.user_id                                                     ");
            strSql.AppendLine("     left join t_base_userinfo d                                                        ");
            strSql.AppendLine("     on a.CONFIRM_PERSON = d.user_id                                                    ");
            strSql.AppendLine("     left join t_base_userinfo e                                                        ");
            strSql.AppendLine("     on a.MOVE_PERSON = e.user_id                                                       ");
            strSql.AppendLine("     left join T_BASE_STORAGEINFO f                                                     ");
            strSql.AppendLine("     on a.STORAGE_ID = f.STORAGE_ID                                                     ");
            strSql.AppendLine("     left join t_base_storage_area g                                                    ");
            strSql.AppendLine("     on a.AREA_ID = g.STORAGE_AREA_ID                                                   ");
            // The always-true condition lets each optional filter below begin with " and",
            // whichever filters are present.
            strSql.AppendLine("where 1 = 1                                          ");
            if (!string.IsNullOrEmpty(model.MOVELOC_ID))
            {
                // A substring match: a value of "01" selects every order whose id contains "01"
                // anywhere.
                strSql.AppendLine(" and a.MOVELOC_ID like '%" + model.MOVELOC_ID.Replace("'", "''") + "%' ");
            }
            if (!string.IsNullOrEmpty(model.STATE))
            {
                // Compared as a string literal. Together with the table choice above, "2" filters
                // the history table for state 2.
                strSql.AppendLine(" and a.STATE = '" + model.STATE.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and a.STORAGE_ID = '" + model.STORAGE_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and a.AREA_ID = '" + model.AREA_ID.Replace("'", "''") + "' ");
            }
            // An unset DateTime has year 1, its default, so year 1 means "no confirm-date filter".
            // Any other value is turned into year/month/day with a zero-padded month and day. For
            // example, month 3 and day 7 become "/03/07". It is then compared with to_char of the
            // column, so any time of day on that date matches.
            if (model.CONFIRM_TIME.Year != 1)
            {
                string newDate = string.Empty;
                newDate += model.CONFIRM_TIME.Year.ToString() + "/";
                if (model.CONFIRM_TIME.Month < 10)
                {
                    newDate += "0";
                }
                newDate += model.CONFIRM_TIME.Month.ToString() + "/";
                if (model.CONFIRM_TIME.Day < 10)
                {
                    newDate += "0";
                }
                newDate += model.CONFIRM_TIME.Day.ToString();

                strSql.AppendLine(" and to_char(a.CONFIRM_TIME,'yyyy/mm/dd') = '" + newDate + "'");
            }
            // The same whole-day match as the confirm date, applied to the creation time; year 1
            // skips it.
            if (model.CREATE_TIME.Year != 1)
            {
                string newDate = string.Empty;
                newDate += model.CREATE_TIME.Year.ToString() + "/";
                if (model.CREATE_TIME.Month < 10)
                {
                    newDate += "0";
                }
                newDate += model.CREATE_TIME.Month.ToString() + "/";
                if (model.CREATE_TIME.Day < 10)
                {
                    newDate += "0";
                }
                newDate += model.CREATE_TIME.Day.ToString();

                strSql.AppendLine(" and  to_char(a.CREATE_TIME,'yyyy/mm/dd')  = '" + newDate + "'");
            }
            // The same whole-day match, applied to the move time; year 1 skips it.
            if (model.MOVE_TIME.Year != 1)
            {
                string newDate = string.Empty;
                newDate += model.MOVE_TIME.Year.ToString() + "/";
                if (model.MOVE_TIME.Month < 10)
                {
                    newDate += "0";
                }
                newDate += model.MOVE_TIME.Month.ToString() + "/";
                if (model.MOVE_TIME.Day < 10)
                {
                    newDate += "0";
                }
                newDate += model.MOVE_TIME.Day.ToString();

                strSql.AppendLine(" and  to_char(a.MOVE_TIME,'yyyy/mm/dd')   = '" + newDate + "'");
            }
            //移位类型
            if (!string.IsNullOrEmpty(model.MOVELOC_TYPE))
            {
                // Type and the three person columns below use exact equality, so they need the
                // full stored value.
                strSql.AppendLine(" and a.MOVELOC_TYPE = '" + model.MOVELOC_TYPE.Replace("'", "''") + "' ");
            }
            //创建人
            if (!string.IsNullOrEmpty(model.CREATE_PERSON))
            {
                strSql.AppendLine(" and a.CREATE_PERSON = '" + model.CREATE_PERSON.Replace("'", "''") + "' ");
            }
            //审核人
            if (!string.IsNullOrEmpty(model.CONFIRM_PERSON))
            {
                strSql.AppendLine(" and a.CONFIRM_PERSON = '" + model.CONFIRM_PERSON.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.MOVE_PERSON))
            {
                strSql.AppendLine(" and a.MOVE_PERSON = '" + model.MOVE_PERSON.Replace("'", "''") + "' ");
            }
            //移位原因
            if (!string.IsNullOrEmpty(model.REASON))
            {
                // Reason and remark use a contains match like the id filter, so any fragment of
                // the text selects the row.
                strSql.AppendLine(" and a.REASON like '%" + model.REASON.Replace("'", "''") + "%' ");
            }
            //备注
            if (!string.IsNullOrEmpty(model.REMARK))
            {
                strSql.AppendLine(" and a.REMARK like '%" + model.REMARK.Replace("'", "''") + "%' ");
            }
          
            // Rows are grouped by state in ascending order; within one state the highest id comes
            // first.
            strSql.AppendLine(" order by a.STATE,a.MOVELOC_ID desc");
            // The finished text runs through the shared data object with no parameters, because
            // every value is already inlined.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
       
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public string InsertMoveLoc(MoveLocModel model)
        {
            // Inserts one live-table row using the caller's MOVELOC_ID, since no id is generated
            // here, and returns that same id. PRINT_COUNT is written as the literal 0, so there
            // are 15 parameters for 16 columns.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_STOCK_MOVELOC(");
            strSql.AppendLine("MOVELOC_ID,MOVELOC_TYPE,TOTAL_PLAN_NUM,TOTAL_REAL_NUM,CREATE_PERSON,CONFIRM_PERSON,MOVE_PERSON,CREATE_TIME,CONFIRM_TIME,MOVE_TIME,REASON,REMARK,STATE,AREA_ID,STORAGE_ID,PRINT_COUNT)");
            strSql.AppendLine(" values (");
            strSql.AppendLine(":MOVELOC_ID,:MOVELOC_TYPE,:TOTAL_PLAN_NUM,:TOTAL_REAL_NUM,:CREATE_PERSON,:CONFIRM_PERSON,:MOVE_PERSON,:CREATE_TIME,:CONFIRM_TIME,:MOVE_TIME,:REASON,:REMARK,:STATE,:AREA_ID,:STORAGE_ID,0)");
            OracleParameter[] parameters = {
					new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2),
					new OracleParameter(":MOVELOC_TYPE", OracleDbType.Char),
					new OracleParameter(":TOTAL_PLAN_NUM", OracleDbType.Decimal),
					new OracleParameter(":TOTAL_REAL_NUM", OracleDbType.Decimal),
                    new OracleParameter(":CREATE_PERSON", OracleDbType.Varchar2),
                    new OracleParameter(":CONFIRM_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":MOVE_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_TIME", OracleDbType.Date),
                    new OracleParameter(":CONFIRM_TIME", OracleDbType.Date),
                    new OracleParameter(":MOVE_TIME", OracleDbType.Date),
					new OracleParameter(":REASON", OracleDbType.Varchar2),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
                    new OracleParameter(":STATE", OracleDbType.Char),
                    new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
                    new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2)};
            // Values are set by array index. Reordering the parameter array without changing these
            // assignments would put values into the wrong parameters. The three time fields are
            // non-nullable DateTime, so an unset one is passed as its year-1 default.
            parameters[0].Value = model.MOVELOC_ID;
            parameters[1].Value = model.MOVELOC_TYPE;
            parameters[2].Value = model.TOTAL_PLAN_NUM;
            parameters[3].Value = model.TOTAL_REAL_NUM;
            parameters[4].Value = model.CREATE_PERSON;
            parameters[5].Value = model.CONFIRM_PERSON;
            parameters[6].Value = model.MOVE_PERSON;
            parameters[7].Value = model.CREATE_TIME;
            parameters[8].Value = model.CONFIRM_TIME;
            parameters[9].Value = model.MOVE_TIME;
            parameters[10].Value = model.REASON;
            parameters[11].Value = model.REMARK;
            parameters[12].Value = model.STATE;
            parameters[13].Value = model.AREA_ID;
            parameters[14].Value = model.STORAGE_ID;

            // No result from ExecuteSql is checked, so the method returns the id whether or not a
            // row was actually stored.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

            return model.MOVELOC_ID;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateMoveLoc(MoveLocModel model)
        {
            // Rewrites every column of the row whose id matches. Any field the caller did not fill
            // in overwrites the stored value. PRINT_COUNT is taken from the model here, unlike the
            // insert, so callers must carry the current count to keep it.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_STOCK_MOVELOC set ");
            strSql.AppendLine("MOVELOC_ID=:MOVELOC_ID,");
            strSql.AppendLine("MOVELOC_TYPE=:MOVELOC_TYPE,");
            strSql.AppendLine("TOTAL_PLAN_NUM=:TOTAL_PLAN_NUM,");
            strSql.AppendLine("TOTAL_REAL_NUM=:TOTAL_REAL_NUM,");
            strSql.AppendLine("CREATE_PERSON=:CREATE_PERSON,");
            strSql.AppendLine("CONFIRM_PERSON=:CONFIRM_PERSON,");
            strSql.AppendLine("MOVE_PERSON=:MOVE_PERSON,");
            strSql.AppendLine("CREATE_TIME=:CREATE_TIME,");
            strSql.AppendLine("CONFIRM_TIME=:CONFIRM_TIME,");
            strSql.AppendLine("MOVE_TIME=:MOVE_TIME,");
            strSql.AppendLine("REASON=:REASON,");
            strSql.AppendLine("REMARK=:REMARK,");
            strSql.AppendLine("STATE=:STATE,");
            strSql.AppendLine("AREA_ID=:AREA_ID,");
            strSql.AppendLine("PRINT_COUNT=:PRINT_COUNT,");
            strSql.AppendLine("STORAGE_ID=:STORAGE_ID");
            strSql.AppendLine(" where MOVELOC_ID=:MOVELOC_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2),
					new OracleParameter(":MOVELOC_TYPE", OracleDbType.Char),
					new OracleParameter(":TOTAL_PLAN_NUM", OracleDbType.Decimal),
					new OracleParameter(":TOTAL_REAL_NUM", OracleDbType.Decimal),
                    new OracleParameter(":CREATE_PERSON", OracleDbType.Varchar2),
                    new OracleParameter(":CONFIRM_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":MOVE_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_TIME", OracleDbType.Date),
                    new OracleParameter(":CONFIRM_TIME", OracleDbType.Date),
                    new OracleParameter(":MOVE_TIME", OracleDbType.Date),
					new OracleParameter(":REASON", OracleDbType.Varchar2),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STATE", OracleDbType.Char),
                    new OracleParameter(":AREA_ID", OracleDbType.Varchar2),

                    new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),

                    new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2)};

            // Index 14 is PRINT_COUNT and 15 is STORAGE_ID, following the SET order. This differs
            // from the insert, where STORAGE_ID is index 14.
            parameters[0].Value = model.MOVELOC_ID;
            parameters[1].Value = model.MOVELOC_TYPE;
            parameters[2].Value = model.TOTAL_PLAN_NUM;
            parameters[3].Value = model.TOTAL_REAL_NUM;
            parameters[4].Value = model.CREATE_PERSON;
            parameters[5].Value = model.CONFIRM_PERSON;
            parameters[6].Value = model.MOVE_PERSON;
            parameters[7].Value = model.CREATE_TIME;
            parameters[8].Value = model.CONFIRM_TIME;
            parameters[9].Value = model.MOVE_TIME;
            parameters[10].Value = model.REASON;
            parameters[11].Value = model.REMARK; 
            parameters[12].Value = model.STATE;
            parameters[13].Value = model.AREA_ID;
            parameters[14].Value = model.PRINT_COUNT;
            parameters[15].Value = model.STORAGE_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        public void UpdateMoveLocState(MoveLocModel model)
        {
            // Changes state without touching the other columns, and only for two values. Any other
            // STATE, including "2", "0" or null, matches no branch, so no SQL runs and the row is
            // unchanged.
            StringBuilder strSql = new StringBuilder();
            if (model.STATE == "1")
            {
                // Approval writes the confirmer from the model, but the confirm time comes from
                // the database clock (sysdate), not from model.CONFIRM_TIME.
                strSql.AppendLine("update T_STOCK_MOVELOC set ");
                strSql.AppendLine("CONFIRM_PERSON=:CONFIRM_PERSON,");
                strSql.AppendLine("CONFIRM_TIME=sysdate,");
                strSql.AppendLine("STATE=:STATE");
                strSql.AppendLine(" where MOVELOC_ID=:MOVELOC_ID ");
                OracleParameter[] parameters ={
                    new OracleParameter(":CONFIRM_PERSON", OracleDbType.Varchar2),
                    new OracleParameter(":STATE", OracleDbType.Char),
                    new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2)};
                parameters[0].Value = model.CONFIRM_PERSON;
                parameters[1].Value = model.STATE;
                parameters[2].Value = model.MOVELOC_ID;
                SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
            }
            else if (model.STATE == "3")
            {
                // State "3" updates only STATE. The confirmer, the times and the totals keep their
                // stored values.
                strSql.AppendLine("update T_STOCK_MOVELOC set ");
                strSql.AppendLine("STATE=:STATE");
                strSql.AppendLine(" where MOVELOC_ID=:MOVELOC_ID ");
                OracleParameter[] parameters ={
                    new OracleParameter(":STATE", OracleDbType.Char),           
                    new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2)};
                parameters[0].Value = model.STATE;
                parameters[1].Value = model.MOVELOC_ID;
                SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
            }

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeleteMoveLoc(string ID)
        {
            // Removes the row from the live table only. Any copy already made by InsertMoveLocBack
            // stays in the history table.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_STOCK_MOVELOC ");
            strSql.AppendLine(" where MOVELOC_ID=:MOVELOC_ID ");
            OracleParameter[] parameters ={
                new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2)};
            parameters[0].Value = ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 移位单历史表插入数据
        /// </summary>
        /// <param name="moveLocID"></param>
        public void InsertMoveLocBack(string moveLocID)
        {
            // "select *" copies columns by position, so the live and history tables must keep the
            // same columns in the same order for this insert to succeed. An id with no live row
            // copies nothing. Calling it twice for one id tries to insert the row twice.
            string sql = "insert into T_STOCK_MOVELOC_BACK select * from T_STOCK_MOVELOC where MOVELOC_ID =:MOVELOC_ID";
            OracleParameter[] parameters = {
                new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2)
            };
            parameters[0].Value = moveLocID;
            // Runs through the same shared data object as the other writes. Nothing here deletes
            // the live row; that is left to DeleteMoveLoc.
            SystemDataObject.Instance.ExecuteSql(sql, parameters);

        }
    }
}
