/*
 * Stores print records in T_BASE_PRINTINFO through SystemDataObject.Instance. The lookup builds
 * its filter as text with doubled quotes. Insert, update and delete instead pass their values as
 * OracleParameter arrays bound to :name placeholders. Before inserting, the insert draws a new id
 * from the sequence seq_base_Print_id and writes it back into the caller's model, so the caller
 * can read PRINT_ID after the call.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IBase;
using WMS.IData;
using WMS.Model.Base;
using WMS.DBUtility;

namespace WMS.SqlServerData.BaseData
{
    public class PrintInfoData : IPrintInfo
    {
        public DataTable GetPrintInfo(PrintInfoModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select a.PRINT_ID,a.PRINT_TYPE,a.PRINT_PER,a.PRINT_DATE ");
            strSql.Append(" FROM T_BASE_PRINTINFO a where 1 =1 ");
            // Each filter is added only when its value is non-empty, so an empty model returns
            // every row. No ORDER BY is given, and the result carries only the four selected
            // columns.
            if(!string.IsNullOrEmpty(model.PRINT_PER))
            {
                strSql.Append(" and  a.PRINT_PER = '"+model.PRINT_PER.Replace("'", "''")+"'");
            }
            if(!string.IsNullOrEmpty(model.PRINT_TYPE))
            {
                strSql.Append(" and  a.PRINT_TYPE = '" + model.PRINT_TYPE.Replace("'", "''") + "'");
            }

            return (DataTable)WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        public void InsertPrintInfo(PrintInfoModel model)
        {
            // The id is a sequence value cast to text of up to 30 characters. It is read from the
            // first row of the one-row result.
            string dtSql = "select  cast(next value for seq_base_Print_id as varchar(30)) as printId";
            DataTable tb = WMS.IData.SystemDataObject.Instance.GetDataTable(dtSql);
            // This overwrites any PRINT_ID the caller had set. The same model object then feeds
            // the first parameter below.
            model.PRINT_ID = tb.Rows[0]["printId"].ToString();
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into T_BASE_PRINTINFO(");
            strSql.Append("PRINT_ID,PRINT_TYPE,PRINT_PER,PRINT_DATE,ORDER_ID,PRINT_COUNT)");
            strSql.Append(" values (");
            strSql.Append(":PRINT_ID,:PRINT_TYPE,:PRINT_PER,:PRINT_DATE,:ORDER_ID,:PRINT_COUNT)");
            // The array lists the parameters in the same order as the placeholders in the values
            // list. Keep both in step when adding or removing a column.
            OracleParameter[] parameters = {
					new OracleParameter(":PRINT_ID",     OracleDbType.Varchar2),
					new OracleParameter(":PRINT_TYPE",   OracleDbType.Char),
					new OracleParameter(":PRINT_PER",    OracleDbType.Varchar2),
					new OracleParameter(":PRINT_DATE",   OracleDbType.Date),
					new OracleParameter(":ORDER_ID",     OracleDbType.Varchar2),
					new OracleParameter(":PRINT_COUNT",  OracleDbType.Decimal)};
            parameters[0].Value = model.PRINT_ID;
            parameters[1].Value = model.PRINT_TYPE;
            parameters[2].Value = model.PRINT_PER;
            parameters[3].Value = model.PRINT_DATE;
            parameters[4].Value = model.Order_id;
            parameters[5].Value = model.Print_count;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        public void UpdatePrintInfo(PrintInfoModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update T_BASE_PRINTINFO set ");
            strSql.Append("PRINT_TYPE=:PRINT_TYPE,");
            strSql.Append("PRINT_PER=:PRINT_PER,");
            strSql.Append("PRINT_DATE=:PRINT_DATE,");
            strSql.Append("ORDER_ID=:ORDER_ID,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT");
            strSql.Append(" where PRINT_ID=:PRINT_ID ");
            // PRINT_ID comes last in this array because its placeholder comes last, in the where
            // clause. Every other listed column of the matching row is overwritten from the model.
            OracleParameter[] parameters = {
					new OracleParameter(":PRINT_TYPE",   OracleDbType.Char),
					new OracleParameter(":PRINT_PER",    OracleDbType.Varchar2),
					new OracleParameter(":PRINT_DATE",   OracleDbType.Date),
					new OracleParameter(":ORDER_ID",     OracleDbType.Varchar2),
					new OracleParameter(":PRINT_COUNT",  OracleDbType.Decimal),
					new OracleParameter(":PRINT_ID",     OracleDbType.Varchar2)};
            parameters[0].Value = model.PRINT_TYPE;
            parameters[1].Value = model.PRINT_PER;
            parameters[2].Value = model.PRINT_DATE;
            parameters[3].Value = model.Order_id;
            parameters[4].Value = model.Print_count;
            parameters[5].Value = model.PRINT_ID;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        public void DelPrintInfo(PrintInfoModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_PRINTINFO ");
            strSql.Append(" where PRINT_ID=:PRINT_ID ");
            // Only the model's PRINT_ID is read; rows with that id are removed.
            OracleParameter[] parameters = {
					new OracleParameter(":PRINT_ID",     OracleDbType.Varchar2)};
            parameters[0].Value = model.PRINT_ID;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
