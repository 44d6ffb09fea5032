/*
 * Reads and writes message rows in T_BASE_MESSAGE for a warehouse system, through the shared
 * SystemDataObject singleton that executes every statement. Inserts and updates bind each column
 * to an Oracle parameter. Lookups build SQL text and pass user-supplied values through
 * EscapeLiteral before splicing them into quotes. Deletes either target one ID inside a recent
 * date window, a date range for all rows, or every row sharing a relative number. Callers needing
 * a fresh ID fetch it from GetSerialNum before calling Add, since Add writes model.ID exactly as
 * given.
 */
using System;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
using WMS.IData;
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
	/// <summary>
	/// Holds no state of its own, so every method builds a new statement and command text per call.
	/// </summary>
	public class MessageData : IMessage
	{
		#region IMessage Members

        /// <summary>
        /// Inserts one row with all eighteen columns, including RELATIVE_NUMBER, which later lets
        /// DeleteMessByRelativeNumber remove related messages as a group.
        /// </summary>
        public void Add(WMS.Model.Base.MessageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_MESSAGE(");
            strSql.Append("ID,MESS_TYPE,MESS_STAR,MESS_TO,MESS_CONTENT,MESS_DATE,MESS_ENDDATE,MESS_STATUS,MESS_CHANGE,MESS_CHANGE_DATE,MESS_DEP,MESS_FLAG,AREA_ID,STO_ID,MENU_FORM,WORK_TYPE,WORK_KIND,RELATIVE_NUMBER)");
            strSql.Append(" values (");
            strSql.Append(":ID,:MESS_TYPE,:MESS_STAR,:MESS_TO,:MESS_CONTENT,:MESS_DATE,:MESS_ENDDATE,:MESS_STATUS,:MESS_CHANGE,:MESS_CHANGE_DATE,:MESS_DEP,:MESS_FLAG,:AREA_ID,:STO_ID,:MENU_FORM,:WORK_TYPE,:WORK_KIND,:RELATIVE_NUMBER)");
            // The array order must match the Value assignments below index for index; the three
            // date columns are typed Date, so the model's date values are sent as dates rather
            // than text.
            OracleParameter[] parameters = {
					new OracleParameter(":ID", OracleDbType.Varchar2),
					new OracleParameter(":MESS_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":MESS_STAR", OracleDbType.Varchar2),
					new OracleParameter(":MESS_TO", OracleDbType.Varchar2),
					new OracleParameter(":MESS_CONTENT", OracleDbType.Varchar2),
					new OracleParameter(":MESS_DATE", OracleDbType.Date),
					new OracleParameter(":MESS_ENDDATE", OracleDbType.Date),
					new OracleParameter(":MESS_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":MESS_CHANGE", OracleDbType.Varchar2),
					new OracleParameter(":MESS_CHANGE_DATE", OracleDbType.Date),
					new OracleParameter(":MESS_DEP", OracleDbType.Varchar2),
					new OracleParameter(":MESS_FLAG", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":STO_ID", OracleDbType.Varchar2),
					new OracleParameter(":MENU_FORM", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":WORK_KIND", OracleDbType.Varchar2),
                    new OracleParameter(":RELATIVE_NUMBER",OracleDbType.Varchar2)};
            parameters[0].Value = model.ID;
            parameters[1].Value = model.MESS_TYPE;
            parameters[2].Value = model.MESS_STAR;
            parameters[3].Value = model.MESS_TO;
            parameters[4].Value = model.MESS_CONTENT;
            parameters[5].Value = model.MESS_DATE;
            parameters[6].Value = model.MESS_ENDDATE;
            parameters[7].Value = model.MESS_STATUS;
            parameters[8].Value = model.MESS_CHANGE;
            parameters[9].Value = model.MESS_CHANGE_DATE;
            parameters[10].Value = model.MESS_DEP;
            parameters[11].Value = model.MESS_FLAG;
            parameters[12].Value = model.AREA_ID;
            parameters[13].Value = model.STO_ID;
            parameters[14].Value = model.MENU_FORM;
            parameters[15].Value = model.WORK_TYPE;
            parameters[16].Value = model.WORK_KIND;
            parameters[17].Value = model.RELATIVE_NUMBER;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Overwrites every column except ID and RELATIVE_NUMBER for the row whose ID matches, so a
        /// model with unset fields writes those fields as empty or null rather than leaving them
        /// alone.
        /// </summary>
        public void Update(WMS.Model.Base.MessageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_MESSAGE set ");
            strSql.Append("MESS_TYPE=:MESS_TYPE,");
            strSql.Append("MESS_STAR=:MESS_STAR,");
            strSql.Append("MESS_TO=:MESS_TO,");
            strSql.Append("MESS_CONTENT=:MESS_CONTENT,");
            strSql.Append("MESS_DATE=:MESS_DATE,");
            strSql.Append("MESS_ENDDATE=:MESS_ENDDATE,");
            strSql.Append("MESS_STATUS=:MESS_STATUS,");
            strSql.Append("MESS_CHANGE=:MESS_CHANGE,");
            strSql.Append("MESS_CHANGE_DATE=:MESS_CHANGE_DATE,");
            strSql.Append("MESS_DEP=:MESS_DEP,");
            strSql.Append("MESS_FLAG=:MESS_FLAG,");
            strSql.Append("AREA_ID=:AREA_ID,");
            strSql.Append("STO_ID=:STO_ID,");
            strSql.Append("MENU_FORM=:MENU_FORM,");
            strSql.Append("WORK_TYPE=:WORK_TYPE,");
            strSql.Append("WORK_KIND=:WORK_KIND");
            strSql.Append(" where ");
            strSql.Append("ID=:ID");

            // ID comes last here because it belongs to the WHERE clause, which follows all the SET
            // assignments in the SQL text.
            OracleParameter[] parameters = {
					new OracleParameter(":MESS_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":MESS_STAR", OracleDbType.Varchar2),
					new OracleParameter(":MESS_TO", OracleDbType.Varchar2),
					new OracleParameter(":MESS_CONTENT", OracleDbType.Varchar2),
					new OracleParameter(":MESS_DATE", OracleDbType.Date),
					new OracleParameter(":MESS_ENDDATE", OracleDbType.Date),
					new OracleParameter(":MESS_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":MESS_CHANGE", OracleDbType.Varchar2),
					new OracleParameter(":MESS_CHANGE_DATE", OracleDbType.Date),
					new OracleParameter(":MESS_DEP", OracleDbType.Varchar2),
					new OracleParameter(":MESS_FLAG", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":STO_ID", OracleDbType.Varchar2),
					new OracleParameter(":MENU_FORM", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":WORK_KIND", OracleDbType.Varchar2),
					new OracleParameter(":ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.MESS_TYPE;
            parameters[1].Value = model.MESS_STAR;
            parameters[2].Value = model.MESS_TO;
            parameters[3].Value = model.MESS_CONTENT;
            parameters[4].Value = model.MESS_DATE;
            parameters[5].Value = model.MESS_ENDDATE;
            parameters[6].Value = model.MESS_STATUS;
            parameters[7].Value = model.MESS_CHANGE;
            parameters[8].Value = model.MESS_CHANGE_DATE;
            parameters[9].Value = model.MESS_DEP;
            parameters[10].Value = model.MESS_FLAG;
            parameters[11].Value = model.AREA_ID;
            parameters[12].Value = model.STO_ID;
            parameters[13].Value = model.MENU_FORM;
            parameters[14].Value = model.WORK_TYPE;
            parameters[15].Value = model.WORK_KIND;
            parameters[16].Value = model.ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Removes the row with the model's ID only if its MESS_DATE falls inside a window ending
        /// two days ago; a newer or older message with that ID stays in the table and nothing is
        /// reported.
        /// </summary>
        public void Delete(WMS.Model.Base.MessageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_MESSAGE ");
            strSql.Append(" where ID=:ID ");
            // The bounds are whole dates at midnight, so run on day 10 of a month this keeps rows
            // with MESS_DATE from the 3rd at 00:00 up to the 8th at 00:00, and a message dated
            // later on the 8th is not deleted.
            strSql.Append(" and   MESS_DATE between  to_date('"+DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd")+"','yyyy-mm-dd') and  to_date('"+DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd")+"','yyyy-mm-dd')");
            OracleParameter[] parameters = {
					new OracleParameter(":ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns messages newest first with readable names for storage, area, work type and work
        /// kind added from lookup tables; with an empty ID every message is returned.
        /// </summary>
        public DataTable GetList(WMS.Model.Base.MessageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.ID,");
            strSql.Append("t.MESS_TYPE,");
            strSql.Append("t.MESS_STAR,");
            strSql.Append("t.MESS_TO,");
            strSql.Append("t.MESS_CONTENT,");
            strSql.Append("t.MESS_DATE,");
            strSql.Append("t.MESS_ENDDATE,");
            strSql.Append("t.MESS_STATUS,");
            strSql.Append("t.MESS_CHANGE,");
            strSql.Append("t.MESS_CHANGE_DATE,");
            strSql.Append("t.MESS_DEP,");
            strSql.Append("t.MESS_FLAG,");
            strSql.Append("t.AREA_ID,");
            strSql.Append("g.STORAGE_AREA_NAME STORAGE_AREA_NAME,");
            strSql.Append("t.STO_ID,");
            strSql.Append("t.MENU_FORM,");
            strSql.Append("t.WORK_TYPE,");
            strSql.Append("a.WORK_NAME WORK_TYPE_NAME,");
            strSql.Append("t.WORK_KIND,");
            strSql.Append("b.vc_dictionary_name WORK_KIND_NAME,");
            strSql.Append("f.STORAGE_NAME STORAGE_NAME");
            strSql.Append(" FROM T_BASE_MESSAGE t");
            strSql.Append(" left join t_base_storageinfo f on t.STO_ID = f.storage_id");
            strSql.Append(" left join t_base_storage_area g on t.AREA_ID = g.STORAGE_AREA_ID");
            strSql.Append(" left join T_BASE_WORKTYPE a on t.WORK_TYPE = a.WORK_ID");
            // The dictionary id filter sits in the join condition rather than WHERE, so messages
            // with no matching work kind still appear with a null WORK_KIND_NAME.
            strSql.Append(" left join t_sys_dictionary_tab b on t.WORK_KIND = b.VC_CHAR_VALUE and vc_dictionary_id = 'workkind_type'");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.ID))
            {
                // The ID is embedded as quoted text, so EscapeLiteral is needed to keep a quote in
                // the value from ending the literal.
                strSql.Append(" and t.ID='" + EscapeLiteral(model.ID) + "'");
            }
            strSql.Append(" order by t.MESS_DATE desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Finds messages whose work kind is one the user is assigned in T_BASE_USERAREA and whose
        /// work type is linked, through t_Base_Worktypecontack, to any of those work kinds; the two
        /// conditions are checked separately, so a type linked to a different assigned kind also
        /// matches.
        /// </summary>
        public DataTable GetMessageDataByUser(string user_id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"           select *
              from T_BASE_MESSAGE
             where work_kind in
                   (select distinct workkind_id
                      from T_BASE_USERAREA
                     where user_id = '" + EscapeLiteral(user_id) +@"'
                       and workkind_id in
                           (select work_kind from T_BASE_MESSAGE))
               and work_type in
                   (select work_type
                      from t_Base_Worktypecontack
                     where work_kind in (select distinct workkind_id
                                           from T_BASE_USERAREA
                                          where user_id = '" + EscapeLiteral(user_id) + "'))");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Lists messages whose MESS_STAR equals the given user's USER_ID, with no ordering and
        /// without the RELATIVE_NUMBER column.
        /// </summary>
        public DataTable GetMessageDataByUserStar(WMS.Model.Base.UserDataModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select id,
                               mess_type,
                               mess_star,
                               mess_to,
                               mess_content,
                               mess_date,
                               mess_enddate,
                               mess_status,
                               mess_change,
                               mess_change_date,
                               mess_dep,
                               mess_flag,
                               menu_form,
                               sto_id,
                               area_id,
                               work_type,
                               work_kind
                          from t_base_message
                         where 1 = 1 ");
            // With a null USER_ID the concatenation yields mess_star = '' in the SQL.
            strSql.Append(" and mess_star = '" + EscapeLiteral(model.USER_ID)+"'");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Marks matching messages with status '1': a row is changed only when its content, current
        /// status and menu form all equal the model's values, and content and menu form are written
        /// back unchanged.
        /// </summary>
        public void UpdateMessageStatus(WMS.Model.Base.MessageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_MESSAGE set ");
            strSql.Append("MESS_CONTENT=:MESS_CONTENT,");
            strSql.Append("MESS_STATUS=:NEW_STATUS,");
            strSql.Append("MENU_FORM=:MENU_FORM");
            strSql.Append(" where ");
            strSql.Append("MESS_CONTENT=:MESS_CONTENT ");
            strSql.Append("and MESS_STATUS=:MESS_STATUS ");
            strSql.Append("and MENU_FORM=:MENU_FORM ");
            // Content and menu form appear twice, once for SET and once for WHERE, so each gets
            // its own slot and the six values are assigned in the same order the placeholders
            // occur in the text.
            OracleParameter[] parameters = {
					new OracleParameter(":MESS_CONTENT", OracleDbType.Varchar2),
					new OracleParameter(":NEW_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":MENU_FORM", OracleDbType.Varchar2),
                    new OracleParameter(":MESS_CONTENT", OracleDbType.Varchar2),
					new OracleParameter(":MESS_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":MENU_FORM", OracleDbType.Varchar2)
            };
            parameters[0].Value = model.MESS_CONTENT;
            // The new status is always the character '1', whatever the model carries; the model's
            // MESS_STATUS is used only to pick which rows to change.
            parameters[1].Value = '1';
            parameters[2].Value = model.MENU_FORM;
            parameters[3].Value = model.MESS_CONTENT;
            parameters[4].Value = model.MESS_STATUS;
            parameters[5].Value = model.MENU_FORM;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Removes every message, regardless of ID, whose MESS_DATE lies between twenty and two
        /// days before today, with no parameters.
        /// </summary>
        public void DeleteByDateTime()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_MESSAGE ");
            strSql.Append(" where 1 =1  ");
            // Run on day 25 of a month, the bounds are the 5th and the 23rd, formatted as
            // yyyy-MM-dd text.
            strSql.Append(" and   MESS_DATE between convert(varchar(100),'"+DateTime.Now.AddDays(-20).ToString("yyyy-MM-dd")+"',23) and convert(varchar(100),'"+DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd")+"',23)");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// Draws the next value of sequence SEQ_BASE_MESSAGE and returns it as text, for use as a
        /// new message ID; each call consumes a value even if the ID is never inserted.
        /// </summary>
        public string GetSerialNum()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SEQ_BASE_MESSAGE.NEXTVAL from dual");
            // The query returns one row with one column, read at Tables[0].Rows[0][0].
            return ((DataSet)SystemDataObject.Instance.GetDataSet(strSql.ToString())).Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// Deletes all messages sharing the given relative number, with no date limit; a value that
        /// matches no row deletes nothing.
        /// </summary>
        public void DeleteMessByRelativeNumber(string strID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_BASE_MESSAGE ");
            strSql.AppendLine(" where RELATIVE_NUMBER=:RELATIVE_NUMBER ");
            OracleParameter[] parameters = {
					new OracleParameter(":RELATIVE_NUMBER", OracleDbType.Varchar2)};
			parameters[0].Value = strID;
             SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, for example
        /// a'b becomes a''b; null is passed through as null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
