/*
 * Holds the storage and area pairs of an area replenishment strategy in T_STR_AREAREP_STORAGE.
 * Each row names a storage, an OUT_AREA_ID, an IN_AREA_ID and the STRATEGY_ID it belongs to. The
 * read returns all rows, or those of one strategy, sorted by strategy id descending. Insert adds
 * one row and delete removes all rows of a strategy. Writes pass their values as Varchar2 bind
 * parameters to SystemDataObject.Instance.ExecuteSql.
 */
using System.Data;
using WMS.Common;
using WMS.IData;
using WMS.IData.IStrategy;
using Oracle.ManagedDataAccess.Client;
using System;
using WMS.DBUtility;
using System.Text;
using WMS.Model.Strategy;

namespace WMS.SqlServerData.CKData
{
    public class StrAreaRepStorageData : IStrAreaRepStorage
    {
        /// <summary>
        /// 取得表列表
        /// </summary>
        /// <param name="model">查询条件</param>
        public DataTable GetStrAreaRepStorageDT(StrAreaRepStorageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select STORAGE_ID,OUT_AREA_ID,IN_AREA_ID,STRATEGY_ID ");
            strSql.AppendLine(" FROM T_STR_AREAREP_STORAGE ");
            strSql.AppendLine("where 1 = 1");

            //查询条件
            if (!string.IsNullOrEmpty(model.STRATEGY_ID))
            {
                // Only a non-empty STRATEGY_ID adds this condition. Its quotes are doubled so the
                // value stays inside the string literal.
                strSql.AppendLine(" and STRATEGY_ID = '" + model.STRATEGY_ID.Replace("'", "''") + "' ");
            }

            strSql.AppendLine(" order by STRATEGY_ID desc");

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 插入单条数据
        /// </summary>
        /// <param name="model"></param>
        public void InsertStrAreaRepStorage(StrAreaRepStorageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_STR_AREAREP_STORAGE(");
            strSql.AppendLine("STORAGE_ID,OUT_AREA_ID,IN_AREA_ID,STRATEGY_ID)");
            strSql.AppendLine(" values (");
            strSql.AppendLine(":STORAGE_ID,:OUT_AREA_ID,:IN_AREA_ID,:STRATEGY_ID)");

            // Parameters follow the placeholder order STORAGE_ID, OUT_AREA_ID, IN_AREA_ID,
            // STRATEGY_ID. Swapping the two area entries would swap the out and in areas that get
            // stored.
            OracleParameter[] parameters = {
						new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":OUT_AREA_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":IN_AREA_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2, 50)};
            parameters[0].Value = model.STORAGE_ID;
            parameters[1].Value = model.OUT_AREA_ID;
            parameters[2].Value = model.IN_AREA_ID;
            parameters[3].Value = model.STRATEGY_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除指定策略的数据
        /// </summary>
        /// <param name="STRATEGY_ID"></param>
        public void DeleteStrAreaRepStorage(string STRATEGY_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_STR_AREAREP_STORAGE ");
            // All rows sharing the strategy id are removed together; other strategies are left as
            // they are.
            strSql.AppendLine(" where STRATEGY_ID=:STRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":STRATEGY_ID", OracleDbType.Varchar2,50)			};
            parameters[0].Value = STRATEGY_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
