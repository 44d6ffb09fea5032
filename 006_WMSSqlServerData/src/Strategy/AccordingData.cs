/*
 * Reads and writes rows of T_STR_ACCORDING through the shared SystemDataObject.Instance. Each row
 * holds an ACCORD_START..ACCORD_END range with ACCORD_NUM, REMARK, VERSION and the ACCORD_ID and
 * AUTO_ID keys. The query builds its filter as literal SQL text from whichever model fields are
 * set. Insert, update and delete pass their values as named parameters. GetSerNum draws the next
 * value from the seq_according sequence and is not called by the other methods.
 */
using System;
using System.Data;
using System.Text;
using WMS.IData;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.Strategy;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.Remoting.Contexts;

namespace WMS.SqlServerData.Strategy
{
	/// <summary>
	/// 调整方式数据访问类实现
	/// </summary>
    public class AccordingData : WMS.IData.IStrategy.IAccording
    {
       //获取数据

        public DataTable GetAccording(AccordingModel model)
        {
            // Filters are optional and combine with AND, so a model with no filter field set
            // returns every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ACCORD_ID,ACCORD_START,ACCORD_END,ACCORD_NUM,REMARK,VERSION,AUTO_ID ");
            // The constant 1=1 condition lets each optional filter below be appended the same way,
            // with a leading ' and'.
            strSql.Append(" FROM T_STR_ACCORDING where 1= 1");
            if (!string.IsNullOrEmpty(model.ACCORD_ID))
            {
                // Each single quote is doubled so the value stays inside its SQL string literal;
                // a'b is sent as 'a''b'.
                strSql.Append(" and ACCORD_ID = '" + model.ACCORD_ID.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(model.Auto_id))
            {
                strSql.Append(" and AUTO_ID = '" + model.Auto_id.Replace("'", "''") + "'");
            }
            // Zero means no range filter, so no search can be made for the number 0 itself. For
            // ACCORD_NUM 15, a row with start 10 and end 20 matches because 10 <= 15 and 20 >= 15.
            if (model.ACCORD_NUM!= 0)
            {
                strSql.Append(" and ACCORD_START <= " + model.ACCORD_NUM + " and ACCORD_END >= " + model.ACCORD_NUM +" ");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        //新增
        public void AddAccording(AccordingModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STR_ACCORDING(");
            strSql.Append("ACCORD_ID,ACCORD_START,ACCORD_END,ACCORD_NUM,REMARK,VERSION,AUTO_ID)");
            strSql.Append(" values (");
            strSql.Append(":ACCORD_ID,:ACCORD_START,:ACCORD_END,:ACCORD_NUM,:REMARK,:VERSION,:AUTO_ID)");
            // The Value assignments below index this array by position, so they must follow the
            // order in which the parameters are built here.
            OracleParameter[] parameters = {
					new OracleParameter(":ACCORD_ID", OracleDbType.Varchar2),
					new OracleParameter(":ACCORD_START", OracleDbType.Decimal),
					new OracleParameter(":ACCORD_END", OracleDbType.Decimal),
					new OracleParameter(":ACCORD_NUM", OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":AUTO_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ACCORD_ID;
            parameters[1].Value = model.ACCORD_START;
            parameters[2].Value = model.ACCORD_END;
            parameters[3].Value = model.ACCORD_NUM;
            parameters[4].Value = model.REMARK;
            parameters[5].Value = model.VERSION;
            parameters[6].Value = model.Auto_id;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        //修改
        public void UpdateAccording(AccordingModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STR_ACCORDING set ");
            strSql.Append("ACCORD_START=:ACCORD_START,");
            strSql.Append("ACCORD_END=:ACCORD_END,");
            strSql.Append("ACCORD_NUM=:ACCORD_NUM,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION");
            // Only a row matching both ACCORD_ID and AUTO_ID is changed. The two keys are not
            // updated, and every other column is overwritten with the model's values.
            strSql.Append(" where ACCORD_ID=:ACCORD_ID ");
            strSql.Append(" and AUTO_ID=:AUTO_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":ACCORD_START", OracleDbType.Decimal),
					new OracleParameter(":ACCORD_END", OracleDbType.Decimal),
					new OracleParameter(":ACCORD_NUM", OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":ACCORD_ID", OracleDbType.Varchar2),
                    new OracleParameter(":AUTO_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ACCORD_START;
            parameters[1].Value = model.ACCORD_END;
            parameters[2].Value = model.ACCORD_NUM;
            parameters[3].Value = model.REMARK;
            parameters[4].Value = model.VERSION;
            parameters[5].Value = model.ACCORD_ID;
            parameters[6].Value = model.Auto_id;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        //删除
        public void DeleteAccording(AccordingModel model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_STR_ACCORDING ");
            // Deletion is keyed on AUTO_ID alone, unlike the update, which also requires
            // ACCORD_ID.
            strSql.Append(" where AUTO_ID=:AUTO_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":AUTO_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.Auto_id;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        //获取编号 
        public string GetSerNum()
        {
            // Reads the first column of the first returned row, and an empty result makes Rows[0]
            // throw. AddAccording does not call this, so the ACCORD_ID it inserts is whatever the
            // model carries.
            string str_ManualId = SystemDataObject.Instance.GetDataTable("select  NEXT VALUE FOR [seq_according] ").Rows[0][0].ToString();
            return str_ManualId;
        }

      

    }
}
