/*
 * Builds and runs SQL for area transfer records kept in T_STOCK_AREA_REP, with a copy table
 * T_STOCK_AREA_REP_BACK for records in later states. Every method assembles its statement text in
 * a StringBuilder or string and passes it to SystemDataObject.Instance, which runs it or returns a
 * DataTable. The query and insert put escaped values straight into the SQL text, while the
 * updates, delete and copy bind OracleParameter values instead. GetAreaRepDT reads from the copy
 * table whenever the STATE filter is 2 or more, and among these methods only InsertAreaRepBack
 * fills that table. So a record has to be copied there before such a query can find it.
 */
namespace WMS.SqlServerData.StockData
{
    using WMS.IData;
    using WMS.IData.IStock;
    using WMS.Model.Stock;
    using WMS.Common;
    using System;
    using System.Data;
    using System.Text;
    using Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Holds no fields, so each call stands alone and works only from its arguments.
    /// </summary>
    public class AreaRepData : IAreaRep
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. ab'c becomes
        /// ab''c. A null comes back as null, which string concatenation turns into nothing, so the
        /// literal ends up as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SELECT over the live or copy table, joins display names for people and areas,
        /// adds an AND clause for each filled filter on the model, and returns whatever rows
        /// SystemDataObject gives back.
        /// </summary>
        public DataTable GetAreaRepDT(AreaRepModel model)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("select \t\t\t    ");
            strBuilder.AppendLine("\ta.AREA_REP_ID,      ");
            strBuilder.AppendLine("\ta.TOTAL_PLAN_NUM,   ");
            strBuilder.AppendLine("\ta.REAL_PLAN_NUM,    ");
            strBuilder.AppendLine("\ta.CREATE_PERSON,    ");
            // Each person column joins its own alias of t_base_userinfo (c, d, e, f). This lets
            // the creator, confirmer, out and in names come back side by side in one row.
            strBuilder.AppendLine(" c.name CREATE_PERSON_name,  ");
            strBuilder.AppendLine("\ta.CONFIRM_PERSON,   ");
            strBuilder.AppendLine(" d.name confirm_person_name, ");
            strBuilder.AppendLine("\ta.OUT_PERSON,       ");
            strBuilder.AppendLine(" e.name OUT_person_name,     ");
            strBuilder.AppendLine("\ta.IN_PERSON,        ");
            strBuilder.AppendLine(" f.name IN_person_name,      ");
            strBuilder.AppendLine("\ta.CREATE_TIME,      ");
            strBuilder.AppendLine("\ta.CONFIRM_TIME,     ");
            strBuilder.AppendLine("\ta.OUT_TIME,         ");
            strBuilder.AppendLine("\ta.IN_TIME,          ");
            strBuilder.AppendLine("\ta.STATE,            ");
            strBuilder.AppendLine("\ta.REASON,           ");
            strBuilder.AppendLine("\ta.REMARK,           ");
            strBuilder.AppendLine("\ta.STORAGE_ID,       ");
            strBuilder.AppendLine("\ta.OUT_AREA_ID,      ");
            strBuilder.AppendLine("\ta.IN_AREA_ID,       ");
            strBuilder.AppendLine("\ti.STORAGE_NAME,     ");
            strBuilder.AppendLine("\ta.PRINT_COUNT,    --打印次数                        ");
            // The areas table is joined twice, as g and h, so the out area and the in area each
            // get their own name column.
            strBuilder.AppendLine("\tg.STORAGE_AREA_NAME as OUT_AREA_NAME,");
            strBuilder.AppendLine("\th.STORAGE_AREA_NAME as IN_AREA_NAME,");
            strBuilder.AppendLine("\ta.create_method     ");
            strBuilder.AppendLine("FROM                 ");
            // A non-empty STATE is parsed as an integer. A value of 2 or more picks the copy table
            // and anything lower picks the live table. A STATE that is not a number throws from
            // int.Parse before any SQL is built. An empty STATE reads the live table with no state
            // filter.
            if (!string.IsNullOrEmpty(model.STATE) && int.Parse(model.STATE) >= 2)
            {
                strBuilder.AppendLine(" T_STOCK_AREA_REP_BACK a ");
            }
            else
            {
                strBuilder.AppendLine("\tT_STOCK_AREA_REP a      ");
            }
            // These are left joins, so a record whose person, storage or area id has no match
            // still comes back, just with a null name column.
            strBuilder.AppendLine("     left join t_base_userinfo c                                                        ");
            strBuilder.AppendLine("     on a.CREATE_PERSON = c.user_id                                                     ");
            strBuilder.AppendLine("     left join t_base_userinfo d                                                        ");
            strBuilder.AppendLine("     on a.CONFIRM_PERSON = d.user_id                                                    ");
            strBuilder.AppendLine("     left join t_base_userinfo e                                                        ");
            strBuilder.AppendLine("     on a.OUT_PERSON = e.user_id                                                        ");
            strBuilder.AppendLine("     left join t_base_userinfo f                                                        ");
            strBuilder.AppendLine("     on a.IN_PERSON = f.user_id                                                         ");
            strBuilder.AppendLine("     left join T_BASE_STORAGEINFO i                                                     ");
            strBuilder.AppendLine("     on a.STORAGE_ID = i.STORAGE_ID                                                     ");
            strBuilder.AppendLine("     left join t_base_storage_area g                                                    ");
            strBuilder.AppendLine("     on a.OUT_AREA_ID = g.STORAGE_AREA_ID                                               ");
            strBuilder.AppendLine("     left join t_base_storage_area h                                                    ");
            strBuilder.AppendLine("     on a.IN_AREA_ID = h.STORAGE_AREA_ID                                                ");
            // The always-true condition lets every optional filter below begin with " and",
            // whatever mix of them is present.
            strBuilder.AppendLine("where 1 = 1 ");


            // STATE is compared as quoted text, so the filter matches the stored string exactly,
            // not a number.
            if (!string.IsNullOrEmpty(model.STATE))
            {
                strBuilder.AppendLine(" and a.STATE = '" + EscapeSql(model.STATE) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strBuilder.AppendLine(" and a.STORAGE_ID = '" + EscapeSql(model.STORAGE_ID) + "' ");
            }

            if (!string.IsNullOrEmpty(model.OUT_AREA_ID))
            {
                strBuilder.AppendLine(" and a.OUT_AREA_ID = '" + EscapeSql(model.OUT_AREA_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.IN_AREA_ID))
            {
                strBuilder.AppendLine(" and a.IN_AREA_ID = '" + EscapeSql(model.IN_AREA_ID) + "' ");
            }
            // The ID filter is a contains match: "12" matches any ID with 12 anywhere in it.
            // EscapeSql changes only quotes, so a % or _ in the input still acts as a LIKE
            // wildcard.
            if (!string.IsNullOrEmpty(model.AREA_REP_ID))
            {
                strBuilder.AppendLine(" and a.AREA_REP_ID like '%" + EscapeSql(model.AREA_REP_ID) + "%' ");
            }
            // The person filters compare user ids exactly, not the joined display names.
            if (!string.IsNullOrEmpty(model.CREATE_PERSON))
            {
                strBuilder.AppendLine(" and a.CREATE_PERSON = '" + EscapeSql(model.CREATE_PERSON) + "' ");
            }
            if (!string.IsNullOrEmpty(model.CONFIRM_PERSON))
            {
                strBuilder.AppendLine(" and a.CONFIRM_PERSON = '" + EscapeSql(model.CONFIRM_PERSON) + "' ");
            }
            if (!string.IsNullOrEmpty(model.IN_PERSON))
            {
                strBuilder.AppendLine(" and a.IN_PERSON = '" + EscapeSql(model.IN_PERSON) + "' ");
            }
            if (!string.IsNullOrEmpty(model.OUT_PERSON))
            {
                strBuilder.AppendLine(" and a.OUT_PERSON = '" + EscapeSql(model.OUT_PERSON) + "' ");
            }
            if (!string.IsNullOrEmpty(model.REASON))
            {
                strBuilder.AppendLine(" and a.REASON = '" + EscapeSql(model.REASON) + "' ");
            }
            if (!string.IsNullOrEmpty(model.CREATE_METHOD))
            {
                strBuilder.AppendLine(" and a.CREATE_METHOD = '" + EscapeSql(model.CREATE_METHOD) + "' ");
            }

            // REMARK uses the same contains match as the ID filter.
            if (!string.IsNullOrEmpty(model.REMARK))
            {
                strBuilder.AppendLine(" and a.REMARK like '%" + EscapeSql(model.REMARK) + "%' ");
            }

            // Year 1 is the year of DateTime's default value, so it is read as "no date given".
            // Otherwise the date is written as year/MM/dd with zero padding: Month 3 gives "03",
            // while Day 12 stays "12". SQL Server style 111 turns the column into the same
            // yyyy/mm/dd text, so the filter matches the whole day and ignores the time of day.
            if (model.CONFIRM_TIME.Year != 1)
            {
                string conTime = string.Empty;
                conTime = conTime + model.CONFIRM_TIME.Year.ToString() + "/";
                if (model.CONFIRM_TIME.Month < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.CONFIRM_TIME.Month.ToString() + "/";
                if (model.CONFIRM_TIME.Day < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.CONFIRM_TIME.Day.ToString();
                strBuilder.AppendLine(" and convert(varchar(100),a.CONFIRM_TIME,111)  = '" + conTime + "'");
            }
            // Same whole-day match and zero padding as the confirm date, applied to the creation
            // time.
            if (model.CREATE_TIME.Year != 1)
            {
                string conTime = string.Empty;
                conTime = conTime + model.CREATE_TIME.Year.ToString() + "/";
                if (model.CREATE_TIME.Month < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.CREATE_TIME.Month.ToString() + "/";
                if (model.CREATE_TIME.Day < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.CREATE_TIME.Day.ToString();
                strBuilder.AppendLine(" and convert(varchar(100),a.CREATE_TIME,111) = '" + conTime + "'");
            }
            // Same whole-day match, applied to the out time.
            if (model.OUT_TIME.Year != 1)
            {
                string conTime = string.Empty;
                conTime = conTime + model.OUT_TIME.Year.ToString() + "/";
                if (model.OUT_TIME.Month < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.OUT_TIME.Month.ToString() + "/";
                if (model.OUT_TIME.Day < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.OUT_TIME.Day.ToString();
                strBuilder.AppendLine(" and convert(varchar(100),a.OUT_TIME,111) = '" + conTime + "'");
            }
            // Same whole-day match, applied to the in time.
            if (model.IN_TIME.Year != 1)
            {
                string conTime = string.Empty;
                conTime = conTime + model.IN_TIME.Year.ToString() + "/";
                if (model.IN_TIME.Month < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.IN_TIME.Month.ToString() + "/";
                if (model.IN_TIME.Day < 10)
                    conTime = conTime + "0";
                conTime = conTime + model.IN_TIME.Day.ToString();
                strBuilder.AppendLine(" and  convert(varchar(100),a.IN_TIME,111) = '" + conTime + "'");
            }
            // Rows are sorted by STATE ascending, then by ID descending within each state.
            strBuilder.AppendLine(" order by a.STATE,a.AREA_REP_ID desc");
            return SystemDataObject.Instance.GetDataTable(strBuilder.ToString());
        }

        /// <summary>
        /// Adds one row to the live table only and returns the caller's AREA_REP_ID unchanged. The
        /// ID is never generated here, so the caller must supply one. A failure in ExecuteSql
        /// happens before the return, so no ID comes back for it.
        /// </summary>
        public string InsertAreaRep(AreaRepModel model)
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.AppendLine("insert into                                                                    \t\t\t\t\t");
            strBuilder.AppendLine("\tT_STOCK_AREA_REP                                                                                ");
            strBuilder.AppendLine("(                                                                                                ");
            strBuilder.AppendLine("\tAREA_REP_ID,                                                                                    ");
            strBuilder.AppendLine("\tTOTAL_PLAN_NUM,                                                                                 ");
            strBuilder.AppendLine("\tREAL_PLAN_NUM,                                                                                  ");
            strBuilder.AppendLine("\tCREATE_PERSON,                                                                                  ");
            strBuilder.AppendLine("\tCONFIRM_PERSON,                                                                                 ");
            strBuilder.AppendLine("\tOUT_PERSON,                                                                                     ");
            strBuilder.AppendLine("\tIN_PERSON,                                                                                      ");
            strBuilder.AppendLine("\tCREATE_TIME,                                                                                    ");
            strBuilder.AppendLine("\tCONFIRM_TIME,                                                                                   ");
            strBuilder.AppendLine("\tOUT_TIME,                                                                                       ");
            strBuilder.AppendLine("\tIN_TIME,                                                                                        ");
            strBuilder.AppendLine("\tSTATE,                                                                                          ");
            strBuilder.AppendLine("\tREASON,                                                                                         ");
            strBuilder.AppendLine("\tREMARK,                                                                                         ");
            strBuilder.AppendLine("\tSTORAGE_ID,                                                                                     ");
            strBuilder.AppendLine("\tOUT_AREA_ID,                                                                                    ");
            strBuilder.AppendLine("\tIN_AREA_ID,                                                                                     ");
            strBuilder.AppendLine("\tCREATE_METHOD,                                                                                  ");
            strBuilder.AppendLine("\tPRINT_COUNT                                                                                     ");
            strBuilder.AppendLine(")                                                                                                ");
            strBuilder.AppendLine("values                                                                                           ");
            strBuilder.AppendLine("(                                                                                                ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.AREA_REP_ID) + "',                                                                    ");
            // The two plan numbers are written as quoted text and left to the database to convert
            // into the column type.
            strBuilder.AppendLine("\t'" + model.TOTAL_PLAN_NUM.ToString() + "',                                                                 ");
            strBuilder.AppendLine("\t'" + model.REAL_PLAN_NUM.ToString() + "',                                                                  ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.CREATE_PERSON) + "',                                                                  ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.CONFIRM_PERSON) + "',                                                                 ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.OUT_PERSON) + "',                                                                     ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.IN_PERSON) + "',                                                                      ");
            // CREATE_TIME ignores the model and takes the application's clock. It uses
            // DateTime.ToString() in the current culture's format, not the fixed pattern used on
            // the next lines.
            strBuilder.AppendLine("\tconvert(varchar(100),'" + DateTime.Now.ToString() + "',20), ");
            // An unset time (DateTime's default) is written as 0001-01-01 00:00:00, not as NULL.
            strBuilder.AppendLine("\tconvert(varchar(100),'" + model.CONFIRM_TIME.ToString("yyyy-MM-dd HH:mm:ss") + "',20),  ");
            strBuilder.AppendLine("\tconvert(varchar(100),'" + model.OUT_TIME.ToString("yyyy-MM-dd HH:mm:ss") + "',20),      ");
            strBuilder.AppendLine("\tconvert(varchar(100),'" + model.IN_TIME.ToString("yyyy-MM-dd HH:mm:ss") + "',20),       ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.STATE) + "',                                                                          ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.REASON) + "',                                                                         ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.REMARK) + "',                                                                         ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.STORAGE_ID) + "',                                                                     ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.OUT_AREA_ID) + "',                                                                    ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.IN_AREA_ID) + "',                                                                     ");
            strBuilder.AppendLine("\t'" + EscapeSql(model.CREATE_METHOD) + "',                                                                  ");
            // A new record always starts with a print count of 0, whatever PRINT_COUNT holds on
            // the model.
            strBuilder.AppendLine("\t0                                                                                               ");
            strBuilder.AppendLine(")                                                                                                ");

            SystemDataObject.Instance.ExecuteSql(strBuilder.ToString());

            return model.AREA_REP_ID;
        }

        /// <summary>
        /// Overwrites every column of the live row whose ID matches, taking each value from the
        /// model, so any field the caller leaves at its default replaces the stored value. A
        /// missing ID updates no row.
        /// </summary>
        public void UpdateAreaRep(AreaRepModel model)
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.AppendLine("update T_STOCK_AREA_REP set ");
            // AREA_REP_ID is both set and matched through the same parameter, so this method
            // cannot change a record's ID.
            strBuilder.AppendLine("AREA_REP_ID=:AREA_REP_ID,");
            strBuilder.AppendLine("TOTAL_PLAN_NUM=:TOTAL_PLAN_NUM,");
            strBuilder.AppendLine("REAL_PLAN_NUM=:REAL_PLAN_NUM,");
            strBuilder.AppendLine("CREATE_PERSON=:CREATE_PERSON,");
            strBuilder.AppendLine("CONFIRM_PERSON=:CONFIRM_PERSON,");
            strBuilder.AppendLine("OUT_PERSON=:OUT_PERSON,");
            strBuilder.AppendLine("IN_PERSON=:IN_PERSON,");
            strBuilder.AppendLine("CREATE_TIME=:CREATE_TIME,");
            strBuilder.AppendLine("CONFIRM_TIME=:CONFIRM_TIME,");
            strBuilder.AppendLine("OUT_TIME=:OUT_TIME,");
            strBuilder.AppendLine("IN_TIME=:IN_TIME,");
            strBuilder.AppendLine("STATE=:STATE,");
            strBuilder.AppendLine("REASON=:REASON,");
            strBuilder.AppendLine("REMARK=:REMARK,");
            strBuilder.AppendLine("STORAGE_ID=:STORAGE_ID,");
            strBuilder.AppendLine("OUT_AREA_ID=:OUT_AREA_ID,");
            strBuilder.AppendLine("IN_AREA_ID=:IN_AREA_ID,");
            strBuilder.AppendLine("PRINT_COUNT=:PRINT_COUNT,");
            strBuilder.AppendLine("CREATE_METHOD=:CREATE_METHOD");
            strBuilder.AppendLine(" where AREA_REP_ID=:AREA_REP_ID ");
            // The array order and the index assignments below must stay matched: parameters[k]
            // gets the k-th field. Adding or removing a column means changing the SQL text, this
            // list and the assignments together.
            OracleParameter[] parameters = {
					new OracleParameter(":AREA_REP_ID", OracleDbType.Varchar2),
					new OracleParameter(":TOTAL_PLAN_NUM", OracleDbType.Decimal),
					new OracleParameter(":REAL_PLAN_NUM", OracleDbType.Decimal),
					new OracleParameter(":CREATE_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":CONFIRM_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":OUT_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":IN_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_TIME", OracleDbType.Date),
					new OracleParameter(":CONFIRM_TIME", OracleDbType.Date),
					new OracleParameter(":OUT_TIME", OracleDbType.Date),
					new OracleParameter(":IN_TIME", OracleDbType.Date),
					new OracleParameter(":STATE", OracleDbType.Char),
					new OracleParameter(":REASON", OracleDbType.Char),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":OUT_AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":IN_AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),
					new OracleParameter(":CREATE_METHOD", OracleDbType.Char),
};
            parameters[0].Value = model.AREA_REP_ID;
            parameters[1].Value = model.TOTAL_PLAN_NUM;
            parameters[2].Value = model.REAL_PLAN_NUM;
            parameters[3].Value = model.CREATE_PERSON;
            parameters[4].Value = model.CONFIRM_PERSON;
            parameters[5].Value = model.OUT_PERSON;
            parameters[6].Value = model.IN_PERSON;
            // Unlike the insert, CREATE_TIME here comes from the model, so a model whose time was
            // never loaded writes year 1 back.
            parameters[7].Value = model.CREATE_TIME;
            parameters[8].Value = model.CONFIRM_TIME;
            parameters[9].Value = model.OUT_TIME;
            parameters[10].Value = model.IN_TIME;
            parameters[11].Value = model.STATE;
            parameters[12].Value = model.REASON;
            parameters[13].Value = model.REMARK;
            parameters[14].Value = model.STORAGE_ID;
            parameters[15].Value = model.OUT_AREA_ID;
            parameters[16].Value = model.IN_AREA_ID;
            // PRINT_COUNT comes from the model, so any print counting has to be done by the caller
            // before this call.
            parameters[17].Value = model.PRINT_COUNT;
            parameters[18].Value = model.CREATE_METHOD;

            SystemDataObject.Instance.ExecuteSql(strBuilder.ToString(), parameters);
        }

        /// <summary>
        /// Changes only the state-related columns of a live row.
        /// </summary>
        public void UpdateAreaRepState(AreaRepModel model)
        {
            StringBuilder strBuilder = new StringBuilder();
            // STATE "1" sets the confirmer, stamps CONFIRM_TIME with the database's getdate(), and
            // sets the state. STATE "3" sets the state alone. Any other value, including null,
            // builds nothing and runs no statement, without raising an error.
            if (model.STATE == "1")
            {
                strBuilder.AppendLine("update T_STOCK_AREA_REP set ");
                strBuilder.AppendLine("CONFIRM_PERSON=:CONFIRM_PERSON,");
                strBuilder.AppendLine("CONFIRM_TIME=getdate(),");
                strBuilder.AppendLine("STATE=:STATE");
                strBuilder.AppendLine(" where AREA_REP_ID=:AREA_REP_ID ");
                // The parameter order here is CONFIRM_PERSON, STATE, AREA_REP_ID, and the index
                // assignments below follow that order.
                OracleParameter[] parameters = {
					new OracleParameter(":CONFIRM_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":STATE", OracleDbType.Char),
					new OracleParameter(":AREA_REP_ID", OracleDbType.Varchar2)  
                };
                parameters[0].Value = model.CONFIRM_PERSON;
                parameters[1].Value = model.STATE;
                parameters[2].Value = model.AREA_REP_ID;
                SystemDataObject.Instance.ExecuteSql(strBuilder.ToString(), parameters);
            }
            else if (model.STATE == "3")
            {
                strBuilder.AppendLine("update T_STOCK_AREA_REP set ");
                strBuilder.AppendLine("STATE=:STATE");
                strBuilder.AppendLine(" where AREA_REP_ID=:AREA_REP_ID ");
                // Only two parameters are used here, because the confirmer and confirm time are
                // left as they are.
                OracleParameter[] parameters = {
                    new OracleParameter(":STATE", OracleDbType.Char),
                    new OracleParameter(":AREA_REP_ID", OracleDbType.Varchar2)
                };
                parameters[0].Value = model.STATE;
                parameters[1].Value = model.AREA_REP_ID;
                SystemDataObject.Instance.ExecuteSql(strBuilder.ToString(), parameters);
            }
        }
        /// <summary>
        /// Removes the row from the live table only, so any copy already in T_STOCK_AREA_REP_BACK
        /// stays. An ID with no row deletes nothing.
        /// </summary>
        public void DeleteAreaRep(string ID)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("delete from T_STOCK_AREA_REP ");
            strBuilder.AppendLine(" where AREA_REP_ID=:AREA_REP_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":AREA_REP_ID", OracleDbType.Varchar2)			};
            parameters[0].Value = ID;
            SystemDataObject.Instance.ExecuteSql(strBuilder.ToString(), parameters);
        }

        /// <summary>
        /// Copies the live row with the given ID into the copy table. This is what lets
        /// GetAreaRepDT find it with a STATE filter of 2 or more.
        /// </summary>
        public void InsertAreaRepBack(string AreaRepID)
        {
            // select * maps columns by position, so both tables must keep the same columns in the
            // same order. Nothing here checks whether a copy already exists, and an ID with no
            // live row inserts nothing.
            string strSql = "insert into T_STOCK_AREA_REP_BACK select * from T_STOCK_AREA_REP where AREA_REP_ID =:AREA_REP_ID";
            OracleParameter[] param = {
                            new OracleParameter(":AREA_REP_ID",OracleDbType.Varchar2)
                                   };
            param[0].Value = AreaRepID;
            SystemDataObject.Instance.ExecuteSql(strSql, param);
        }
    } 
    

}
