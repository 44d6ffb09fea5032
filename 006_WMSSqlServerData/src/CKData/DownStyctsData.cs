/*
 * Stores the rows of a down strategy in T_DOWNSTYCTS, each naming a storage, storage area,
 * dictionary entry, goods type and product type under one DOWNSTRATEGY_ID. Reads filter on that id
 * alone and sort by it descending. Inserts add one row at a time, and the delete removes all rows
 * of a strategy. A strategy's set can therefore be replaced by deleting it and then inserting each
 * row again. Writes run through SystemDataObject.Instance.ExecuteSql and the methods return
 * nothing.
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
    public class DownStyctsData : IDownStycts
    {

        /// <summary>
        /// 取得表列表
        /// </summary>
        /// <param name="model">查询条件</param>
        public DataTable GetDownStyctsDT(DownStyctsModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DOWNSTRATEGY_ID,STORAGE_ID,STORAGE_AREA_ID,VC_DICTIONARY_ID,GOODS_TYPE_ID,PRO_TYPE_ID ");
            strSql.Append(" FROM T_DOWNSTYCTS ");
            strSql.AppendLine("where 1 = 1");

            //查询条件
            if (!string.IsNullOrEmpty(model.DOWNSTRATEGY_ID))
            {
                // The condition is added only when DOWNSTRATEGY_ID is non-empty; otherwise the
                // rows of every strategy are returned, highest id first.
                strSql.AppendLine(" and DOWNSTRATEGY_ID = '" + model.DOWNSTRATEGY_ID.Replace("'", "''") + "' ");
            }

            strSql.AppendLine(" order by DOWNSTRATEGY_ID desc");

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 插入单条数据
        /// </summary>
        /// <param name="model"></param>
        public void InsertDownStycts(DownStyctsModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_DOWNSTYCTS(");
            strSql.Append("DOWNSTRATEGY_ID,STORAGE_ID,STORAGE_AREA_ID,VC_DICTIONARY_ID,GOODS_TYPE_ID,PRO_TYPE_ID)");
            strSql.Append(" values (");
            strSql.Append(":DOWNSTRATEGY_ID,:STORAGE_ID,:STORAGE_AREA_ID,:VC_DICTIONARY_ID,:GOODS_TYPE_ID,:PRO_TYPE_ID)");

            // Each parameter is declared as Varchar2 of size 50. The array order must match the
            // order of the placeholders in the values clause, which is why the assignments below
            // use the same indexes.
            OracleParameter[] parameters = {
						new OracleParameter(":DOWNSTRATEGY_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":STORAGE_AREA_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":VC_DICTIONARY_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2, 50),
						new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2, 50)};
            parameters[0].Value = model.DOWNSTRATEGY_ID;
            parameters[1].Value = model.STORAGE_ID;
            parameters[2].Value = model.STORAGE_AREA_ID;
            parameters[3].Value = model.VC_DICTIONARY_ID;
            parameters[4].Value = model.GOODS_TYPE_ID;
            parameters[5].Value = model.PRO_TYPE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除指定策略的数据
        /// </summary>
        /// <param name="DOWNSTRATEGY_ID"></param>
        public void DeleteDownStycts(string DOWNSTRATEGY_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_DOWNSTYCTS ");
            // The strategy id is bound as a parameter here, so every row carrying that id is
            // removed in one statement.
            strSql.Append(" where DOWNSTRATEGY_ID=:DOWNSTRATEGY_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":DOWNSTRATEGY_ID", OracleDbType.Varchar2,50)			};
            parameters[0].Value = DOWNSTRATEGY_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
