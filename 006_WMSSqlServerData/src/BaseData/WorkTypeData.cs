/*
 * Maintains work types in T_BASE_WORKTYPE through SystemDataObject.Instance. Insert, update and
 * delete are keyed on WORK_ID and pass values as OracleParameter arrays. The read adds each type's
 * storage name. Each write method builds its SQL with :name placeholders and fills a parameter
 * array whose order mirrors those placeholders. The write methods return nothing, so a call that
 * matches no row gives the caller no signal.
 */
using System;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IBase;
using WMS.Model.Base;
using WMS.IData;
using WMS.Common;
using WMS.DBUtility;

namespace WMS.SqlServerData.BaseData
{
    public class WorkTypeData : IWorkType
    {
        public void Add(WorkTypeModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into T_BASE_WORKTYPE(");
            // WORK_ID is supplied by the caller and is not generated here. WORK_PRICE is the only
            // column bound as a number (Decimal); the rest are bound as Varchar2.
            strSql.Append("WORK_ID,WORK_NAME,WORK_PRICE,STATUS,WORK_DESC,WORK_TABLE,WORK_TABLE_INFO,STORAGE_ID)");
            strSql.Append(" values (");
            strSql.Append(":WORK_ID,:WORK_NAME,:WORK_PRICE,:STATUS,:WORK_DESC,:WORK_TABLE,:WORK_TABLE_INFO,:STORAGE_ID)");
            OracleParameter[] parameters = {
					new OracleParameter(":WORK_ID", OracleDbType.Varchar2),
					new OracleParameter(":WORK_NAME", OracleDbType.Varchar2),
					new OracleParameter(":WORK_PRICE", OracleDbType.Decimal),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":WORK_DESC", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TABLE", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TABLE_INFO", OracleDbType.Varchar2),
                    new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.WORK_ID;
            parameters[1].Value = model.WORK_NAME;
            parameters[2].Value = model.WORK_PRICE;
            parameters[3].Value = model.STATUS;
            parameters[4].Value = model.WORK_DESC;
            parameters[5].Value = model.WORK_TABLE;
			parameters[6].Value = model.WORK_TABLE_INFO;
            parameters[7].Value = model.STORAGE_ID;

            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        public void Update(WorkTypeModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update T_BASE_WORKTYPE set ");
            strSql.Append("WORK_NAME=:WORK_NAME,");
            strSql.Append("WORK_PRICE=:WORK_PRICE,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("WORK_DESC=:WORK_DESC,");
            strSql.Append("WORK_TABLE=:WORK_TABLE,");
            // In this set list STORAGE_ID comes before WORK_TABLE_INFO, unlike the insert's column
            // order. The parameter array below follows this order, so move the two together.
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("WORK_TABLE_INFO=:WORK_TABLE_INFO");
            strSql.Append(" where ");
            // WORK_ID serves only as the key. All other listed columns of the matching row are
            // overwritten with the model's values.
            strSql.Append("WORK_ID=:WORK_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":WORK_NAME", OracleDbType.Varchar2),
					new OracleParameter(":WORK_PRICE", OracleDbType.Decimal),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":WORK_DESC", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TABLE", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2),
                    new OracleParameter(":WORK_TABLE_INFO",OracleDbType.Varchar2),
					new OracleParameter(":WORK_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.WORK_NAME;
            parameters[1].Value = model.WORK_PRICE;
            parameters[2].Value = model.STATUS;
            parameters[3].Value = model.WORK_DESC;
            parameters[4].Value = model.WORK_TABLE;
            parameters[5].Value = model.STORAGE_ID;
            parameters[6].Value = model.WORK_TABLE_INFO;
            parameters[7].Value = model.WORK_ID;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public void Delete(WorkTypeModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_WORKTYPE ");
            strSql.Append(" where ");
            // Rows whose WORK_ID matches are removed. No other model field is read.
            strSql.Append("WORK_ID=:WORK_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":WORK_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.WORK_ID;

            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public DataTable GetList(WorkTypeModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select t.WORK_ID,");
            strSql.Append("t.WORK_NAME,");
            strSql.Append("t.WORK_PRICE,");
            strSql.Append("t.STORAGE_ID,");
            strSql.Append("s.STORAGE_NAME,");
            strSql.Append("t.STATUS,");
            strSql.Append("t.WORK_DESC,");
            strSql.Append("t.WORK_TABLE,");
            strSql.Append("t.WORK_TABLE_INFO");
            strSql.Append(" FROM T_BASE_WORKTYPE t ");
            // The left join keeps work types whose STORAGE_ID has no match in t_Base_Storageinfo.
            // Their STORAGE_NAME comes back null.
            strSql.Append(" left join t_Base_Storageinfo s");
            strSql.Append(" on t.STORAGE_ID = s.STORAGE_ID ");
            strSql.Append(" where 1=1 ");
            // An empty WORK_ID returns every work type. A given WORK_ID is matched exactly, after
            // any single quote in it is doubled.
            if(!string.IsNullOrEmpty(model.WORK_ID))
            {
                strSql.Append(" and WORK_ID ='"+model.WORK_ID.Replace("'", "''")+"'");
            }
            strSql.Append(" order by WORK_ID desc");
            return (DataTable)WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

	}
}
