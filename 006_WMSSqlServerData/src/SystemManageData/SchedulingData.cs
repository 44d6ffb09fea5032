/*
 * Stores and queries user scheduling rows in T_SYS_SCHEDULING, covering date, user, work type,
 * storage, status, kind, start and end times and a remark, keyed by ID. Add and Update bind every
 * column as Oracle parameters, while Delete and GetList append optional filters as escaped string
 * literals after a 'where 1=1' base. GetSerialNum draws the next value from SEQ_SCHEDULING, which
 * a caller can use as an ID; nothing here links that call to Add. All statements run through
 * SystemDataObject.Instance.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.SystemManage;
using WMS.IData;
using WMS.IData.ISystemManage;
using WMS.Common;

namespace WMS.SqlServerData.SystemManageData
{
    //用户排班
    public class SchedulingData : IScheduling
    {
        /// <summary>
        /// Inserts one schedule row; the ten parameters follow the same order as the column and
        /// placeholder lists, with the date and time fields bound as Oracle Date values. ID is
        /// taken from the model rather than generated here.
        /// </summary>
        public void Add(SchedulingModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_SYS_SCHEDULING(");
            strSql.Append("S_DATE,S_USER,S_TYPE,S_STORAGE,STATUS,S_KIND,S_STARTIME,S_ENDTIME,ID,REMARK)");
            strSql.Append(" values (");
            strSql.Append(":S_DATE,:S_USER,:S_TYPE,:S_STORAGE,:STATUS,:S_KIND,:S_STARTIME,:S_ENDTIME,:ID,:REMARK)");
            OracleParameter[] parameters = {
					new OracleParameter(":S_DATE", OracleDbType.Date),
					new OracleParameter(":S_USER", OracleDbType.Varchar2),
					new OracleParameter(":S_TYPE", OracleDbType.Varchar2),
                    new OracleParameter(":S_STORAGE", OracleDbType.Varchar2),
                    new OracleParameter(":STATUS",OracleDbType.Varchar2),
                    new OracleParameter(":S_KIND",OracleDbType.Varchar2),
					new OracleParameter(":S_STARTIME", OracleDbType.Date),
					new OracleParameter(":S_ENDTIME", OracleDbType.Date),
					new OracleParameter(":ID", OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2)};
            parameters[0].Value = model.S_DATE;
            parameters[1].Value = model.S_USER;
            parameters[2].Value = model.S_TYPE;
            parameters[3].Value = model.S_STORAGE;
            parameters[4].Value = model.STATUS;
            parameters[5].Value = model.S_KIND;
            parameters[6].Value = model.S_STARTIME;
            parameters[7].Value = model.S_ENDTIME;
            parameters[8].Value = model.ID;
            parameters[9].Value = model.REMARK;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Overwrites every column except ID for the row whose ID matches. The parameter array puts
        /// REMARK before ID so that it follows the order of the placeholders in the statement text.
        /// </summary>
        public void Update(SchedulingModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_SYS_SCHEDULING set ");
            strSql.Append("S_DATE=:S_DATE,");
            strSql.Append("S_USER=:S_USER,");
            strSql.Append("S_TYPE=:S_TYPE,");
            strSql.Append("S_STORAGE=:S_STORAGE,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("S_KIND=:S_KIND,");
            strSql.Append("S_STARTIME=:S_STARTIME,");
            strSql.Append("S_ENDTIME=:S_ENDTIME,");
            strSql.Append("REMARK=:REMARK");
            strSql.Append(" where ");
            strSql.Append("ID=:ID");
            OracleParameter[] parameters = {
					new OracleParameter(":S_DATE", OracleDbType.Date),
					new OracleParameter(":S_USER", OracleDbType.Varchar2),
					new OracleParameter(":S_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":S_STORAGE", OracleDbType.Varchar2),
                    new OracleParameter(":STATUS",OracleDbType.Varchar2),
                    new OracleParameter(":S_KIND",OracleDbType.Varchar2),
					new OracleParameter(":S_STARTIME", OracleDbType.Date),
					new OracleParameter(":S_ENDTIME", OracleDbType.Date),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":ID", OracleDbType.Varchar2)
                                          };
            parameters[0].Value = model.S_DATE;
            parameters[1].Value = model.S_USER;
            parameters[2].Value = model.S_TYPE;
            parameters[3].Value = model.S_STORAGE;
            parameters[4].Value = model.STATUS;
            parameters[5].Value = model.S_KIND;
            parameters[6].Value = model.S_STARTIME;
            parameters[7].Value = model.S_ENDTIME;
            parameters[8].Value = model.REMARK;
            parameters[9].Value = model.ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Filters by user and by storage only when the matching model field is non-empty. When
        /// both are empty, the statement ends at 'where 1=1' and removes every row in the table.
        /// The empty parameter array is passed because all values are written inline.
        /// </summary>
        public void Delete(SchedulingModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_SYS_SCHEDULING ");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.S_USER))
            {
                strSql.Append(" and  S_USER ='" + EscapeSql(model.S_USER) + "'");
            }
            if (!string.IsNullOrEmpty(model.S_STORAGE))
            {
                strSql.Append(" and  S_STORAGE = '" + EscapeSql(model.S_STORAGE) + "'");
            }
            OracleParameter[] parameters = {
					
            };
       

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Left joins to the user, work type and storage tables keep schedule rows with unmatched
        /// codes, showing null names for them. Each optional filter is added only when its model
        /// field is non-empty, and results are sorted newest date first.
        /// </summary>
        public DataTable GetList(SchedulingModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.S_DATE,");
            strSql.Append("t.S_USER,");
            strSql.Append("b.NAME as S_USER_NAME,");
            strSql.Append("t.S_TYPE,");
            strSql.Append("a.WORK_NAME S_TYPE_NAME,");
            strSql.Append("t.S_STORAGE,");
            strSql.Append("c.STORAGE_NAME S_STORAGE_NAME,");
            strSql.Append("t.STATUS,");
            strSql.Append("t.S_KIND,");
            strSql.Append("t.S_STARTIME,");
            strSql.Append("t.S_ENDTIME,");
            strSql.Append("t.REMARK,");
            strSql.Append("t.ID ");
            strSql.Append(" FROM T_SYS_SCHEDULING t");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.S_USER");
            strSql.Append(" LEFT JOIN T_BASE_WORKTYPE a ON  a.WORK_ID = t.S_TYPE");
            strSql.Append(" LEFT JOIN T_BASE_STORAGEINFO c ON  c.STORAGE_ID = t.S_STORAGE");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.S_USER))
            {
                strSql.Append(" and  t.S_USER ='" + EscapeSql(model.S_USER) + "'");
            }
            if (!string.IsNullOrEmpty(model.S_STORAGE))
            {
                strSql.Append(" and  t.S_STORAGE = '" + EscapeSql(model.S_STORAGE) + "'");
            }
            if (!string.IsNullOrEmpty(model.STATUS))
            {
                strSql.Append(" and  t.STATUS = '" + EscapeSql(model.STATUS) + "'");
            }
            // The date range applies only when both bounds are set. DateTime.MinValue marks an
            // unset bound, so a range with only one end is ignored entirely. Each bound is cut to
            // its day via yyyy-MM-dd, and BETWEEN includes both ends. Rows whose S_DATE holds a
            // time after midnight on the end day therefore fall outside the range.
            if (model.S_DATE_STAR != DateTime.MinValue && model.S_DATE_END != DateTime.MinValue)
            {
                strSql.Append(" and   t.S_DATE between to_date('" + model.S_DATE_STAR.ToString("yyyy-MM-dd") + "','yyyy-mm-dd') and to_date('" + model.S_DATE_END.ToString("yyyy-MM-dd") + "','yyyy-mm-dd')");
            }
            strSql.Append(" order by t.S_DATE desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        //取出自增的序列号
        public string GetSerialNum()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  SEQ_SCHEDULING.NEXTVAL from dual ");
            var ds = SystemDataObject.Instance.GetDataSet(strSql.ToString());
            // Reads the first column of the first row and returns it as text. NEXTVAL advances the
            // sequence on every call, so each call yields a new number even if that number is
            // never used.
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, so x'y becomes
        /// x''y; null turns into an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
