/*
 * Reads and writes stock adjustment records in T_STOCK_ADJUSTLIST and plain rows in
 * T_STOCK_Invertory. Every database call goes through the shared
 * WMS.IData.SystemDataObject.Instance. The adjustment methods put Oracle-style named placeholders
 * in the SQL and fill OracleParameter arrays from an AdjustListModel. The Invertory methods build
 * literal SQL text and pass each value through SafeSql first. No method depends on another having
 * been called, so callers choose the order, such as add, then Check, then update or delete.
 */
using System;
using System.Linq;
using System.Text;
using WMS.Model.Stock;
using System.Data;
using System.Data.SqlClient;
using WMS.Common;

using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.StockData
{
    /// <summary>
    /// 库存调整管理数据处理
    /// </summary>
    public class AdjustListData : WMS.IData.IStock.IAdjustList
    {
        /// <summary>
        /// 获取库存调整数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAdjustList(AdjustListModel model)
        {
            // Joins each adjustment row to T_BASE_USERINFO three times, once each for the creator,
            // checker and confirmer, and to T_BASE_STORAGEINFO for the storage name. The left
            // joins keep a row even when one of those ids has no match; the matching name column
            // is then null. The text ends in an always-true where 1 = 1, so any further condition
            // can be appended as " and ..." ahead of the order by.
            string strSql = @" select e.STORAGE_NAME storage_name,   --仓库名称 
                             d.name List_confirmpername,    --确认人
                             c.name List_checkpername,      --审核人
                             b.name List_createperName,     --创建人            
                             a.LIST_ID,                     --库存调整单编号
                             a.LIST_DATE,                   --调整日期
                             a.COUNT_ID,                    --盘点单号
                             a.LIST_REASON,                 --调整原因(0 盘点单生成，1 主动新增，2 其它原因)
                             a.LIST_CHECKPER,               --审核人
                             a.LIST_COUNT,                  --调整总数量(正为增加，负为减少)                             
                             a.STATUS,                      --Status
                             a.REMARK,                      --备注
                             a.VERSION,                     --版本
                             a.OPERATORID,                  --操作人
                             a.OPERATEDATE,                 --操作日期
                             a.LIST_CREATEPER,              --创建编号
                             a.LIST_CONFIRMPER,             --确认人编号
                             a.LIST_CHECKDATE,              --审核日期
                             a.LIST_CREATEDATE,             --创建日期
                             a.LIST_CONFIRMDATE,            --确认日期
                             a.STORAGE_ID                   --仓库编号
                             from T_STOCK_ADJUSTLIST a left join T_BASE_USERINFO b
                             on a.LIST_CREATEPER = b.user_id left join T_BASE_USERINFO c
                             on a.LIST_CHECKPER = c.user_id left join T_BASE_USERINFO d
                             on a.LIST_CONFIRMPER = d.user_id left join T_BASE_STORAGEINFO e
                             on a.STORAGE_ID = e.STORAGE_ID 
                             where 1 = 1 ";
            // The order by lands on the same line as the where clause, which is safe only because
            // that line carries no -- comment. Rows are grouped by STATUS, and within each status
            // LIST_ID runs from highest to lowest.
            strSql += " order by a.STATUS,a.LIST_ID desc";
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql);
        }

        /// <summary>
        /// 添加库存单据主信息
        /// </summary>
        /// <param name="model"></param>
        public void ExecListAdd(AdjustListModel model)
        {
            // Each placeholder sits on its own line before its -- comment. A SQL line comment runs
            // to the end of its line, so anything written after a comment on the same line never
            // reaches the database.
            string strSql = "";
            strSql += @"insert into T_STOCK_ADJUSTLIST(
                             LIST_ID,LIST_DATE,COUNT_ID,
                             LIST_REASON,LIST_CHECKPER,LIST_COUNT, 
                             STATUS,REMARK,VERSION,
                             OPERATORID,OPERATEDATE,
                             LIST_CREATEPER,LIST_CHECKDATE,
                             LIST_CREATEDATE,LIST_CONFIRMDATE,LIST_CONFIRMPER,STORAGE_ID) 
                             values(
                             :LIST_ID,               --调整库存单据编号
                             :LIST_DATE,             --调整日期
                             :COUNT_ID,              --盘点单号
                             :LIST_REASON,           --调整原因
                             :LIST_CHECKPER,         --审核人
                             :LIST_COUNT,            --调整数量(正为增加，负为减少)
                             :STATUS,                --Status
                             :REMARK,                --备注
                             :VERSION,               --版本
                             :OPERATORID,            --操作人
                             :OPERATEDATE,           --操作日期
                             :LIST_CREATEPER,        --创建人
                             :LIST_CHECKDATE,        --审核日期
                             :LIST_CREATEDATE,       --创建日期
                             :LIST_CONFIRMDATE,      --确认日期
                             :LIST_CONFIRMPER,       --确认人
                             :STORAGE_ID)            --仓库编号 ";

            // The array follows the column order of the statement, and the assignments below fill
            // it by index. A column that is added or moved must change the SQL, this array and the
            // index assignments together. For example, index 6 is :STATUS and takes model.Status.
            OracleParameter[] parameters = {
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_DATE", OracleDbType.Date),
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_REASON", OracleDbType.Varchar2),
					new OracleParameter(":LIST_CHECKPER", OracleDbType.Varchar2),
					new OracleParameter(":LIST_COUNT", OracleDbType.Varchar2),
					new OracleParameter(":STATUS", OracleDbType.Char),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CREATEPER", OracleDbType.Varchar2),
					new OracleParameter(":LIST_CHECKDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CREATEDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CONFIRMDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CONFIRMPER", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.List_id;
            parameters[1].Value = model.List_date;
            parameters[2].Value = model.Count_id;
            parameters[3].Value = model.List_reason;
            parameters[4].Value = model.List_checkper;
            parameters[5].Value = model.List_count;
            parameters[6].Value = model.Status;
            parameters[7].Value = model.Remark;
            parameters[8].Value = model.Version;
            parameters[9].Value = model.Operatorid;
            parameters[10].Value = model.Operatedate;
            parameters[11].Value = model.List_createper;
            parameters[12].Value = model.List_checkdate;
            parameters[13].Value = model.List_createdate;
            parameters[14].Value = model.List_confirmdate;
            parameters[15].Value = model.List_confirmper;
            parameters[16].Value = model.Storage_id;
            // Values travel as bound parameters rather than as SQL text, so quotes in Remark or
            // other fields need no escaping here.
            IData.SystemDataObject.Instance.ExecuteSql(strSql, parameters);

        }


        /// <summary>
        /// Builds one literal insert from the three arguments, each quoted after SafeSql. A null
        /// argument is stored as an empty string. It runs through ExecuteSqlCommit, whereas the
        /// adjustment methods use ExecuteSql.
        /// </summary>
        public void AddInvertory(string plcId, string loc, string sation)
        {
            string strSql = "insert into [dbo].[T_STOCK_Invertory] (plcId,LOCATION_ID,station)" +
                "values('" + SafeSql(plcId) + "','" + SafeSql(loc) + "','" + SafeSql(sation) + "' )";
            WMS.IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql);

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles every single quote so the value stays inside its quoted SQL literal. For
            // example, A'B becomes A''B, which the database reads back as A'B. A null value
            // becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        public DataTable GetIncertory()
        {
            // Returns every row and column of T_STOCK_Invertory with no filter or ordering.
            string strSql = " select * from T_STOCK_Invertory";
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql);
        }



        /// <summary>
        /// 修改库存调整主信息
        /// </summary>
        /// <param name="model">表T_STOCK_ADJUSTLIST的实体类对象</param>
        public void ExecListUpdate(AdjustListModel model)
        {
            // Overwrites all 17 columns from the model. A caller should load the full record
            // first, because any property left at its default is written as it stands over the
            // stored value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_ADJUSTLIST set ");
            strSql.Append("LIST_ID=:LIST_ID,");
            strSql.Append("LIST_DATE=:LIST_DATE,");
            strSql.Append("COUNT_ID=:COUNT_ID,");
            strSql.Append("LIST_REASON=:LIST_REASON,");
            strSql.Append("LIST_CHECKPER=:LIST_CHECKPER,");
            strSql.Append("LIST_COUNT=:LIST_COUNT,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("LIST_CREATEPER=:LIST_CREATEPER,");
            strSql.Append("LIST_CHECKDATE=:LIST_CHECKDATE,");
            strSql.Append("LIST_CREATEDATE=:LIST_CREATEDATE,");
            strSql.Append("LIST_CONFIRMDATE=:LIST_CONFIRMDATE,");
            strSql.Append("LIST_CONFIRMPER=:LIST_CONFIRMPER,");
            strSql.Append("STORAGE_ID=:STORAGE_ID");
            // The same :LIST_ID placeholder appears in the set list and in the where clause, so
            // the key is written back with the very value it is matched on.
            strSql.Append(" where LIST_ID=:LIST_ID ");

            // The array order matches this set list, which differs from the insert. Here REMARK
            // through OPERATEDATE come before STATUS, so STATUS is index 10 rather than 6.
            OracleParameter[] parameters = {
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_DATE", OracleDbType.Date),
					new OracleParameter(":COUNT_ID", OracleDbType.Varchar2),
					new OracleParameter(":LIST_REASON", OracleDbType.Varchar2),
					new OracleParameter(":LIST_CHECKPER", OracleDbType.Varchar2),
					new OracleParameter(":LIST_COUNT", OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":LIST_CREATEPER", OracleDbType.Varchar2),
					new OracleParameter(":LIST_CHECKDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CREATEDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CONFIRMDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CONFIRMPER", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.List_id;
            parameters[1].Value = model.List_date;
            parameters[2].Value = model.Count_id;
            parameters[3].Value = model.List_reason;
            parameters[4].Value = model.List_checkper;
            parameters[5].Value = model.List_count;
            parameters[6].Value = model.Remark;
            parameters[7].Value = model.Version;
            parameters[8].Value = model.Operatorid;
            parameters[9].Value = model.Operatedate;
            parameters[10].Value = model.Status;
            parameters[11].Value = model.List_createper;
            parameters[12].Value = model.List_checkdate;
            parameters[13].Value = model.List_createdate;
            parameters[14].Value = model.List_confirmdate;
            parameters[15].Value = model.List_confirmper;
            parameters[16].Value = model.Storage_id;


            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除库存调整单据
        /// </summary>
        /// <param name="model">表T_STOCK_ADJUSTLIST的实体类对象</param>
        public void DelList(AdjustListModel model)
        {
            // Only model.List_id is read. If no row has that id, nothing is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_STOCK_ADJUSTLIST ");
            strSql.Append(" where LIST_ID=:LIST_ID ");

            OracleParameter[] parameters = {
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2)};

            parameters[0].Value = model.List_id;
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 审核调整单
        /// </summary>
        /// <param name="model"></param>
        public void Check(AdjustListModel model)
        {
            // Writes only STATUS, LIST_CHECKDATE and LIST_CHECKPER for one LIST_ID. Every other
            // column keeps its stored value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_ADJUSTLIST set ");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("LIST_CHECKDATE=:LIST_CHECKDATE,");
            strSql.Append("LIST_CHECKPER=:LIST_CHECKPER");
            strSql.Append(" where LIST_ID=:LIST_ID ");

            // The parameters follow the statement order, with LIST_ID last to match the where
            // clause.
            OracleParameter[] parameters = {
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":LIST_CHECKDATE", OracleDbType.Date),
					new OracleParameter(":LIST_CHECKPER", OracleDbType.Varchar2),
					new OracleParameter(":LIST_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.Status;
            parameters[1].Value = model.List_checkdate;
            parameters[2].Value = model.List_checkper;
            parameters[3].Value = model.List_id;
            IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }
    }
}
