/*
 * Reads, inserts and deletes rows of T_BASE_STORAGE_ORDER, each of which links a storage ID to a
 * province, city and town ID. The report query builds its SQL text directly, adding a filter for
 * each non-empty model field. The insert and the two deletes instead bind model values to named
 * parameters. Every statement runs through SystemDataObject.Instance, and no method keeps state
 * between calls.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using WMS.Model;
using WMS.IData;
using WMS.Model.Base;
using WMS.DBUtility;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IBase;
namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 存储商类
    /// </summary>
    public class StorageOrderData: IStorageOrder
    {
        /// <summary>
        /// 获取存储商报表数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetStorOrderDT(StorageOrderModel model)
        {
            // Selects the stored IDs along with a name for each one. Each of the three left joins
            // to T_BASE_ADDRESSAREA matches a different ID column, so a row whose ID has no
            // address entry is still returned, with a null name.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select 							");
            strSql.AppendLine("	a.STORAGE_ID,                   ");
            strSql.AppendLine("	a.PROVINCE_ID,                  ");
            strSql.AppendLine("	a.CITY_ID,                      ");
            strSql.AppendLine("	a.TOWN_ID,                      ");
            strSql.AppendLine("	a.REMARK,                       ");
            strSql.AppendLine("	a.OPERATORID,                   ");
            strSql.AppendLine("	a.OPERATEDATE,                  ");
            strSql.AppendLine("	b.add_name PROVINCE_NAME,       ");
            strSql.AppendLine("	c.add_name CITY_NAME,           ");
            strSql.AppendLine("	d.add_name TOWN_NAME            ");
            strSql.AppendLine("FROM                             ");
            strSql.AppendLine("	T_BASE_STORAGE_ORDER a          ");
            strSql.AppendLine("	left join T_BASE_ADDRESSAREA b  ");
            strSql.AppendLine("	on a.PROVINCE_ID = b.add_id     ");
            strSql.AppendLine("	left join T_BASE_ADDRESSAREA c  ");
            strSql.AppendLine("	on a.CITY_ID = c.add_id         ");
            strSql.AppendLine("	left join T_BASE_ADDRESSAREA d  ");
            strSql.AppendLine("	on a.TOWN_ID = d.add_id         ");
            // With "1=1" in place, every optional filter below can start with " and" no matter
            // which others are added. With no filters set, all rows are returned.
            strSql.AppendLine("where 1=1                        ");
            // A filter is added only for a non-null, non-empty field, so an empty string widens
            // the query rather than matching blank IDs.
            if(!string.IsNullOrEmpty(model.PROVINCE_ID))
            {
                // Single quotes in the value are doubled so the value stays inside the string
                // literal; for example, a'b becomes 'a''b'.
                strSql.AppendLine(" and a.PROVINCE_ID = '"+model.PROVINCE_ID.Replace("'", "''")+"' ");
            }
            if (!string.IsNullOrEmpty(model.CITY_ID))
            {
                strSql.AppendLine(" and a.CITY_ID = '" + model.CITY_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.TOWN_ID))
            {
                strSql.AppendLine(" and a.TOWN_ID = '" + model.TOWN_ID.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and a.STORAGE_ID = '" + model.STORAGE_ID.Replace("'", "''") + "' ");
            }
            
            // The finished text holds only the filters actually appended, for example "where 1=1
            // and a.CITY_ID = 'x'" when only CITY_ID is set.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="model"></param>
        public void InsertStorageOrder(StorageOrderModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_BASE_STORAGE_ORDER(");
            strSql.AppendLine("STORAGE_ID,PROVINCE_ID,CITY_ID,TOWN_ID,REMARK,OPERATORID,OPERATEDATE)");
            strSql.AppendLine(" values (");
            // OPERATEDATE is not bound from the model but taken from getdate() when the statement
            // runs, so there are six parameters for seven columns.
            strSql.AppendLine(":STORAGE_ID,:PROVINCE_ID,:CITY_ID,:TOWN_ID,:REMARK,:OPERATORID,getdate())");
            OracleParameter[] parameters =
            {
                new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2),
				new OracleParameter(":PROVINCE_ID",OracleDbType.Varchar2),
                new OracleParameter(":CITY_ID",OracleDbType.Varchar2),
				new OracleParameter(":TOWN_ID",OracleDbType.Varchar2),
                new OracleParameter(":REMARK",OracleDbType.Varchar2),
				new OracleParameter(":OPERATORID",OracleDbType.Varchar2)
            };

            // Values are assigned by array index, so this order must match the parameter array:
            // storage, province, city and town IDs, then remark and operator.
            parameters[0].Value = model.STORAGE_ID;
            parameters[1].Value = model.PROVINCE_ID;
            parameters[2].Value = model.CITY_ID;
            parameters[3].Value = model.TOWN_ID;
            parameters[4].Value = model.REMARK;
            parameters[5].Value = model.OPERATORID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除省市区下所有存储商
        /// </summary>
        /// <param name="model"></param>
        public void DeleteStorageOrderByAreaID(StorageOrderModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_BASE_STORAGE_ORDER ");
            // A row is removed only when all three IDs equal the model's values, and every storage
            // ID linked to that exact area is removed with it.
            strSql.AppendLine(" where PROVINCE_ID=:PROVINCE_ID and CITY_ID=:CITY_ID and TOWN_ID=:TOWN_ID ");
            OracleParameter[] parameters =
            {
				new OracleParameter(":PROVINCE_ID",OracleDbType.Varchar2),
                new OracleParameter(":CITY_ID",OracleDbType.Varchar2),
				new OracleParameter(":TOWN_ID",OracleDbType.Varchar2)
            };
            // Index 0 is province, 1 is city and 2 is town, matching the array above; STORAGE_ID
            // is not read here.
            parameters[0].Value = model.PROVINCE_ID;
            parameters[1].Value = model.CITY_ID;
            parameters[2].Value = model.TOWN_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据存储商ID删除存储商对应的省市区信息
        /// </summary>
        /// <param name="model"></param>
        public void DeleteStorageOrderByStorageID(StorageOrderModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_BASE_STORAGE_ORDER ");
            // Removes every area link of this storage ID, whether it has one row or many.
            strSql.AppendLine(" where STORAGE_ID=:STORAGE_ID");
            OracleParameter[] parameters =
            {
                new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2),
            };
            // Only STORAGE_ID is read from the model; its other fields have no effect on this
            // delete.
            parameters[0].Value = model.STORAGE_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
