/*
 * Reads and writes inter-warehouse transfer documents, which are stored as one header row in
 * T_STOCK_STOREP and many line rows in T_STOCK_STOREP_INFO, joined by STOREP_ID and, for lines,
 * also by GOODS_ID. The two query methods build SQL text and return a DataTable from
 * SystemDataObject.Instance.GetDataTable. Most write methods build one statement per row, each
 * with its own array of OracleParameter objects. They gather the statements and the arrays into
 * two parallel lists and pass both to SystemDataObject.Instance.ExecuteList in one call. The
 * single-header insert and update go through ExecuteSqlCommit instead. The class keeps no fields,
 * so each call depends only on its arguments and the shared SystemDataObject instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using WMS.DBUtility;
using WMS.Model.Stock;
using WMS.IData;
using WMS.IData.IStock;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
namespace WMS.SqlServerData.StockData
{
    /// <summary>
    /// 仓库间调拨
    /// </summary>
    public class StorageRepData : IStorageRep
    {
        /// <summary>
        /// 获取新单据号
        /// </summary>
        public string GetNextValNum()
        {
            string sql = "";            
            // Pulls the next value of SEQ_STOCK_STORAGEREP_ID as a one-row, one-column table.
            // Every call uses up a sequence value, even when the resulting number is never saved,
            // so stored numbers can have gaps.
            sql = "select   NEXT VALUE FOR SEQ_STOCK_STORAGEREP_ID"; 
            // The indexing on the next line assumes the query returned at least one row; an empty
            // table would make Rows[0] throw.
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            // Builds the document number as "CB", then the local date from DateTime.Now as eight
            // yyyyMMdd digits, then the sequence value with no padding. For example, sequence
            // value 57 gives "CB" + the eight date digits + "57", and value 570 gives the same
            // prefix + "570", so the length of the number varies.
            string str = "CB" + DateTime.Now.ToString("yyyyMMdd") + dt.Rows[0][0].ToString();
            return str;
        } 
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="stoModel"></param>
        public DataTable GetStorageRepData(StorageRepModel stoModel)
        {
            // Builds the header list query and adds one optional filter clause for each non-empty
            // field of stoModel.
            StringBuilder strSql = new StringBuilder();

            // Every join is a left join, so a header row is returned even when its user, warehouse
            // or reason has no match; the joined name columns then come back null. T_BASE_USERINFO
            // is joined three times under different aliases to resolve the creator, confirmer and
            // operator, and the warehouse table twice to resolve the source and destination
            // warehouses. "where 1 = 1" lets each later filter start with " and" whether or not an
            // earlier filter was added.
            strSql.Append(@"  select t.storep_id, --供应商补货单据编号
                               t.totalout_num, --出库总量
                               t.create_man, --创建人
                               a.Name                create_man_name, --创建人名称
                               t.confirm_man, --审核人
                               b.Name                confirm_man_name, --审核人名称      
                               t.operatorid, --用户编号
                               c.Name OPERATOR_NAME,--录入人
                               t.operatedate, --录入时间                      
                               t.create_date, --创建时间
                               t.confirm_date, --确认时间
                               t.expect_date, --预计到货时间
                               t.stostart_id, --出库仓库编号
                               s.storage_name        stostart_name, --出库仓库名称
                               t.stoend_id, --目的仓库编号
                               y.storage_name        stoend_name, --目的仓库名称
                               t.storep_status, --单据Status
                               t.remark, --备注
                               t.resion, --补货原因编号
                               sy.vc_dictionary_name RESION_NAME, --补货原因
                               t.shippers, --承运商
                               t.ori_bill, --来源单号
                               t.version, --版本号
                               t.print_count --打印次数
                          from T_STOCK_STOREP t --仓库间调拨表
                          left join T_BASE_USERINFO a --用户表
                            on t.create_man = a.user_id
                          left join T_BASE_USERINFO b --用户表
                            on t.Confirm_man = b.user_id
                            left join T_BASE_USERINFO c --用户表
                            on t.operatorid = c.user_id
                          left join T_BASE_STORAGEINFO s --仓库表
                            on t.stostart_id = s.storage_id
                          left join t_Base_Storageinfo y --仓库表
                            on t.stoend_id = y.storage_id
                          left join T_SYS_DICTIONARY_TAB sy --字典表
                            on t.resion = sy.vc_dictionary_id
                         where 1 = 1
");
            // Each text filter is used only when its field is non-null and non-empty, and each is
            // a substring match built as like '%value%'. Single quotes are doubled so that the
            // value stays inside the literal: O'Neil becomes O''Neil. A % or _ in the value still
            // acts as a LIKE wildcard.
            if (!string.IsNullOrEmpty(stoModel.STOREP_ID))
            {
                strSql.Append(" and t.storep_id like'%" + stoModel.STOREP_ID.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(stoModel.CREATE_MAN))
            {
                // Matches against the stored user id in t.CREATE_MAN, not against the joined
                // display name create_man_name.
                strSql.Append(" and t.CREATE_MAN like '%" + stoModel.CREATE_MAN.Replace("'", "''") + "%'");
            }

            if (!string.IsNullOrEmpty(stoModel.CONFIRM_MAN))
            {
                // Like the creator filter, this compares the confirmer's stored id rather than the
                // joined name.
                strSql.Append(" and t.CONFIRM_MAN like '%" + stoModel.CONFIRM_MAN.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(stoModel.RESION))
            {
                // Matches the stored reason id in t.resion, not the dictionary text returned as
                // RESION_NAME.
                strSql.Append(" and t.resion like '%" + stoModel.RESION.Replace("'", "''") + "%'");
            }
            
            // The date range is applied only when both bounds have a year above 1900. If either
            // bound is left at default(DateTime), whose year is 1, the whole range is skipped; one
            // bound on its own never filters.
            if (stoModel.TIMESTART.Year > 1900 && stoModel.TIMEEND.Year > 1900)
            {
                // Only the date part is kept through yyyy-MM-dd, and the upper bound is TIMEEND
                // plus one day, used as an exclusive limit so the whole end day is included. With
                // TIMESTART on day 3 and TIMEEND on day 5 of a month, the clause becomes
                // create_DATE >= day 3 and create_DATE < day 6.
                strSql.Append(" and   t.create_DATE >= convert(varchar(100),'" + stoModel.TIMESTART.ToString("yyyy-MM-dd") + "',20)" +
                    " and t.create_DATE < convert(varchar(100),'" + stoModel.TIMEEND.AddDays(1).ToString("yyyy-MM-dd") + "',20)");
            }

            // Newest documents come first, ordered by creation date.
            strSql.Append(" order by t.create_date desc");
            DataTable data = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            return data;
        }
        /// <summary>
        /// 获取明细
        /// </summary>
        /// <param name="stoid"></param>
        public DataTable GetStorageRepInfoData(string stoid)
        {
            // Returns the lines of one transfer document, or the lines of all documents when stoid
            // is null or empty.
            StringBuilder strSql = new StringBuilder();

            // sum_cost_price is worked out per row as goodsout_count × the goods master
            // cost_price. For example, 3 × 12.5 gives 37.5; when no goods row matches the left
            // join, cost_price and the product are null. The unit name comes only from dictionary
            // rows of type 'vc_uom', matched on vc_char_value against the line's unit code.
            strSql.Append(@"select s.storep_id,
                               s.goods_id,
                               g.goods_name         GOODS_NAME,
                               s.goodsout_count,
                               g.cost_price,
                               s.goodsout_count*g.cost_price sum_cost_price,
                               t.vc_dictionary_name UNIT_NAME,
                               s.remark,
                               s.price,
                               s.unit,
                               s.sumprice,
                               s.shevls_num
                          from T_STOCK_STOREP_INFO s
                          left join t_Base_Goods g
                            on s.goods_id = g.goods_id
                          left join T_SYS_DICTIONARY_TAB t
                            on s.unit = t.vc_char_value and t.vc_dictionary_type='vc_uom'
                         where 1 = 1
");
            // If no id is given, no filter is added, so every line in the table is returned.
            if (!string.IsNullOrEmpty(stoid))
            {
                // This is an exact match, unlike the substring matches in GetStorageRepData;
                // quotes are doubled in the same way.
                strSql.Append(" and s.STOREP_ID = '" + stoid.Replace("'", "''") + "'");
            }
            // Sorting by storep_id only groups lines by document; the order of lines within one
            // document is not fixed by this query.
            strSql.Append(" order by s.storep_id desc");
            DataTable data = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            return data;
        }
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="model"></param>
        /// <param name="listmodel"></param>
        public void InsertStorageRepData(StorageRepModel model, List<StorageRepInfoModel> listmodel)
        {
            // Inserts a header and its lines by queuing every statement and handing the whole
            // batch to ExecuteList in a single call.
            StringBuilder strSql = new StringBuilder();
            // strSqlList and parameterList are parallel: the statement at index i is paired with
            // the parameter array at index i, so both lists must always be appended together.
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            strSql.Append("insert into T_STOCK_STOREP(");
            // Each column here lines up one-to-one and in the same order with the placeholder list
            // and with the parameter array below. When adding or removing a column, change all
            // three together and keep them in step, because the array indexes used for the values
            // depend on that order.
            strSql.Append("STOREP_ID,TOTALOUT_NUM,CREATE_MAN,CONFIRM_MAN,CREATE_DATE,CONFIRM_DATE,EXPECT_DATE,STOSTART_ID,STOEND_ID,STOREP_STATUS,REMARK,VERSION,RESION,PRINT_COUNT,SHIPPERS,ORI_BILL,OPERATORID,OPERATEDATE)");
            strSql.Append(" values (");
            strSql.Append(":STOREP_ID,:TOTALOUT_NUM,:CREATE_MAN,:CONFIRM_MAN,:CREATE_DATE,:CONFIRM_DATE,:EXPECT_DATE,:STOSTART_ID,:STOEND_ID,:STOREP_STATUS,:REMARK,:VERSION,:RESION,:PRINT_COUNT,:SHIPPERS,:ORI_BILL,:OPERATORID,:OPERATEDATE)");
            // The array order follows the placeholder order, so index 0 is STOREP_ID and index 17
            // is OPERATEDATE. The value assignments below depend on these positions.
            OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":TOTALOUT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date),
					new OracleParameter(":EXPECT_DATE", OracleDbType.Date),
					new OracleParameter(":STOSTART_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOEND_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOREP_STATUS", OracleDbType.Char,1),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":RESION", OracleDbType.Varchar2,200),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),
					new OracleParameter(":SHIPPERS", OracleDbType.Varchar2,50),
					new OracleParameter(":ORI_BILL", OracleDbType.Varchar2,50),
					
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date)};
            // Each value is copied from the model field with the same name; the sizes given in the
            // constructors fix the declared parameter length for the string columns.
            parameters[0].Value = model.STOREP_ID;
            parameters[1].Value = model.TOTALOUT_NUM;
            parameters[2].Value = model.CREATE_MAN;
            parameters[3].Value = model.CONFIRM_MAN;
            parameters[4].Value = model.CREATE_DATE;
            parameters[5].Value = model.CONFIRM_DATE;
            parameters[6].Value = model.EXPECT_DATE;
            parameters[7].Value = model.STOSTART_ID;
            parameters[8].Value = model.STOEND_ID;
            parameters[9].Value = model.STOREP_STATUS;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.VERSION;
            parameters[12].Value = model.RESION;
            parameters[13].Value = model.PRINT_COUNT;
            parameters[14].Value = model.SHIPPERS;
            parameters[15].Value = model.ORI_BILL;
            parameters[16].Value = model.OPERATORID;
            parameters[17].Value = model.OPERATEDATE;
            // The header insert is queued first, at index 0, so it comes before every line insert
            // in the batch.
            strSqlList.Add(strSql.ToString());
            parameterList.Add(parameters);

            // Queues one line insert per item. An empty listmodel leaves only the header insert in
            // the batch.
            foreach (StorageRepInfoModel inModel in listmodel)
            {
                // A new builder for each line keeps earlier statement text out of this one;
                // ToString has already copied the previous text into strSqlList.
                strSql = new StringBuilder();

                strSql.Append("insert into T_STOCK_STOREP_INFO(");
                strSql.Append("STOREP_ID,GOODS_ID,GOODSOUT_COUNT,REMARK,VERSION,SHEVLS_NUM,PRICE,UNIT,SUMPRICE)");
                strSql.Append(" values (");
                strSql.Append(":STOREP_ID,:GOODS_ID,:GOODSOUT_COUNT,:REMARK,:VERSION,:SHEVLS_NUM,:PRICE,:UNIT,:SUMPRICE)");
                OracleParameter[] paramet = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":SHEVLS_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4)};
                // Each line's STOREP_ID comes from the line model itself, not from the header
                // model, so the caller must set it to the header's id for the lines to belong to
                // that document.
                paramet[0].Value = inModel.STOREP_ID;
                paramet[1].Value = inModel.GOODS_ID;
                paramet[2].Value = inModel.GOODSOUT_COUNT;
                paramet[3].Value = inModel.REMARK;
                paramet[4].Value = inModel.VERSION;
                paramet[5].Value = inModel.SHEVLS_NUM;
                paramet[6].Value = inModel.PRICE;
                paramet[7].Value = inModel.UNIT;
                paramet[8].Value = inModel.SUMPRICE ;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(paramet);
                strSql.Clear();
            }
            // The statements go to ExecuteList in list order: the header first, then the lines in
            // the order of listmodel.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <param name="listmodel"></param>
        public void UpdateStorageRepData(StorageRepModel model, List<StorageRepInfoModel> listmodel)
        {
            // Updates an existing header and existing lines in one batch; it never inserts or
            // deletes rows.
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            // Every listed header column is overwritten with the model's value, including
            // CREATE_MAN and CREATE_DATE, so the model must carry the stored values for any field
            // that should stay the same.
            strSql.Append("update T_STOCK_STOREP set ");
            strSql.Append("TOTALOUT_NUM=:TOTALOUT_NUM,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("EXPECT_DATE=:EXPECT_DATE,");
            strSql.Append("STOSTART_ID=:STOSTART_ID,");
            strSql.Append("STOEND_ID=:STOEND_ID,");
            strSql.Append("STOREP_STATUS=:STOREP_STATUS,");
            strSql.Append("RESION=:RESION,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT,");
            strSql.Append("SHIPPERS=:SHIPPERS,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("ORI_BILL=:ORI_BILL");
            // The header row is found by STOREP_ID. If no row has that id, the statement changes
            // nothing.
            strSql.Append(" where STOREP_ID=:STOREP_ID");
            // STOREP_ID is last in this array because its placeholder is last in the statement
            // text, in the where clause. This order differs from the insert arrays, so the index
            // numbers below do not match those in InsertStorageRepData.
            OracleParameter[] parameters = {
					new OracleParameter(":TOTALOUT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date),
					new OracleParameter(":EXPECT_DATE", OracleDbType.Date),
					new OracleParameter(":STOSTART_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOEND_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOREP_STATUS", OracleDbType.Char,1),
					
					new OracleParameter(":RESION", OracleDbType.Varchar2,200),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),
					new OracleParameter(":SHIPPERS", OracleDbType.Varchar2,50),
					
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					new OracleParameter(":ORI_BILL", OracleDbType.Varchar2,50),
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
            parameters[0].Value = model.TOTALOUT_NUM;
            parameters[1].Value = model.CREATE_MAN;
            parameters[2].Value = model.CONFIRM_MAN;
            parameters[3].Value = model.CREATE_DATE;
            parameters[4].Value = model.CONFIRM_DATE;
            parameters[5].Value = model.EXPECT_DATE;
            parameters[6].Value = model.STOSTART_ID;
            parameters[7].Value = model.STOEND_ID;
            parameters[8].Value = model.STOREP_STATUS;
            parameters[9].Value = model.RESION;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.VERSION;
            parameters[12].Value = model.PRINT_COUNT;
            parameters[13].Value = model.SHIPPERS;
            parameters[14].Value = model.OPERATORID;
            parameters[15].Value = model.OPERATEDATE;
            parameters[16].Value = model.ORI_BILL;
            parameters[17].Value = model.STOREP_ID;
            strSqlList.Add(strSql.ToString());
            parameterList.Add(parameters);

            // Queues one line update per item, matched by STOREP_ID plus GOODS_ID. A line with no
            // matching row changes nothing, stored lines missing from listmodel are left alone,
            // and SHEVLS_NUM is never changed by this statement.
            foreach (StorageRepInfoModel inModel in listmodel)
            {
                // Each iteration starts with a fresh builder, so the Clear at the end of the loop
                // is not what isolates the statements.
                strSql = new StringBuilder();

                strSql.Append("update T_STOCK_STOREP_INFO set ");
                strSql.Append("GOODSOUT_COUNT=:GOODSOUT_COUNT,");
                strSql.Append("REMARK=:REMARK,");
                strSql.Append("PRICE=:PRICE,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("SUMPRICE=:SUMPRICE,");
                strSql.Append("VERSION=:VERSION");
                strSql.Append(" where STOREP_ID=:STOREP_ID and GOODS_ID=:GOODS_ID ");
                OracleParameter[] paramet = {
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30)};
                paramet[0].Value = inModel.GOODSOUT_COUNT;
                paramet[1].Value = inModel.REMARK;
                paramet[2].Value = inModel.PRICE;
                paramet[3].Value = inModel.UNIT;
                paramet[4].Value = inModel.SUMPRICE;
                paramet[5].Value = inModel.VERSION;
                paramet[6].Value = inModel.STOREP_ID;
                paramet[7].Value = inModel.GOODS_ID;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(paramet);
                strSql.Clear();
            }
            // One ExecuteList call runs the header update first and then the line updates, in
            // listmodel order.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="listmodel"></param>
        public void DeleteStorageRepData(List<string> listmodel)
        {
            // Deletes whole documents by id: the header rows first, then every line of the same
            // ids.
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            // The first loop queues all header deletes, and only after them the second loop queues
            // all line deletes. A list of n ids therefore gives 2n statements, with every header
            // delete ahead of every line delete.
            foreach (string inModel in listmodel)
            {
                // This builder is reused across iterations, so the Clear at the end of the loop
                // body is required; without it the second statement would hold the first one's
                // text followed by its own.
                strSql.Append("delete from T_STOCK_STOREP ");
                strSql.Append(" where STOREP_ID=:STOREP_ID ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            // Goes through the same ids again to remove all lines of each document, whatever their
            // GOODS_ID.
            foreach (string inModel in listmodel)
            {
                strSql = new StringBuilder();

                strSql.Append("delete from T_STOCK_STOREP_INFO ");
                strSql.Append(" where STOREP_ID=:STOREP_ID   ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            // An empty id list still calls ExecuteList, with two empty lists.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }

        /// <summary>
        /// 插入表体
        /// </summary>
        /// <param name="list"></param>
        public void Add(List<StorageRepInfoModel> list)
        {
            // Inserts line rows only. It builds the same statement and parameter layout as the
            // line part of InsertStorageRepData, and it neither creates nor checks a header.
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            foreach (StorageRepInfoModel inModel in list)
            {
                strSql = new StringBuilder();
                strSql = new StringBuilder();
                strSql.Append("insert into T_STOCK_STOREP_INFO(");
                strSql.Append("STOREP_ID,GOODS_ID,GOODSOUT_COUNT,REMARK,VERSION,SHEVLS_NUM,PRICE,UNIT,SUMPRICE)");
                strSql.Append(" values (");
                strSql.Append(":STOREP_ID,:GOODS_ID,:GOODSOUT_COUNT,:REMARK,:VERSION,:SHEVLS_NUM,:PRICE,:UNIT,:SUMPRICE)");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":SHEVLS_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4)};
                parameters[0].Value = inModel.STOREP_ID;
                parameters[1].Value = inModel.GOODS_ID;
                parameters[2].Value = inModel.GOODSOUT_COUNT;
                parameters[3].Value = inModel.REMARK;
                parameters[4].Value = inModel.VERSION;
                parameters[5].Value = inModel.SHEVLS_NUM;
                parameters[6].Value = inModel.PRICE;
                parameters[7].Value = inModel.UNIT;
                parameters[8].Value = inModel.SUMPRICE;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            // All line inserts run through one ExecuteList call, in list order.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }
        /// <summary>
        /// 新增、修改、删除
        /// </summary>
        public void NewStorageRepInfoFuc(StorageRepModel stM, List<StorageRepInfoModel> upFuc, List<StorageRepInfoModel> insertFuc, List<StorageRepInfoModel> delFuc)
        {
            // Saves an edited document in one batch. It updates the header, then deletes, updates
            // and inserts lines from three separate lists, and all four groups run in a single
            // ExecuteList call.
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            // This header update sets fewer columns than UpdateStorageRepData: SHIPPERS,
            // OPERATORID, OPERATEDATE and ORI_BILL are not in the statement, so their stored
            // values stay as they are.
            strSql.Append("update T_STOCK_STOREP set ");
            strSql.Append("TOTALOUT_NUM=:TOTALOUT_NUM,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("EXPECT_DATE=:EXPECT_DATE,");
            strSql.Append("STOSTART_ID=:STOSTART_ID,");
            strSql.Append("STOEND_ID=:STOEND_ID,");
            strSql.Append("STOREP_STATUS=:STOREP_STATUS,");
            strSql.Append("RESION=:RESION,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT");
            strSql.Append(" where STOREP_ID=:STOREP_ID ");
            // The array has 14 entries, one for each placeholder, in statement order, with
            // STOREP_ID last.
            OracleParameter[] parameters = {
					new OracleParameter(":TOTALOUT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date),
					new OracleParameter(":EXPECT_DATE", OracleDbType.Date),
					new OracleParameter(":STOSTART_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOEND_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOREP_STATUS", OracleDbType.Char,1),
					new OracleParameter(":RESION", OracleDbType.Varchar2,200),
					
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
            parameters[0].Value = stM.TOTALOUT_NUM;
            parameters[1].Value = stM.CREATE_MAN;
            parameters[2].Value = stM.CONFIRM_MAN;
            parameters[3].Value = stM.CREATE_DATE;
            parameters[4].Value = stM.CONFIRM_DATE;
            parameters[5].Value = stM.EXPECT_DATE;
            parameters[6].Value = stM.STOSTART_ID;
            parameters[7].Value = stM.STOEND_ID;
            parameters[8].Value = stM.STOREP_STATUS;
            parameters[9].Value = stM.RESION;
            parameters[10].Value = stM.REMARK;
            parameters[11].Value = stM.VERSION;
            parameters[12].Value = stM.PRINT_COUNT;
            parameters[13].Value = stM.STOREP_ID;
            strSqlList.Add(strSql.ToString());
            parameterList.Add(parameters);
            // Clearing here makes no difference to the queued header text, which ToString has
            // already copied; every later statement starts with a new builder.
            strSql.Clear();

            //删除
            if (delFuc.Count > 0)
            {
                // Line deletes are queued before line updates and inserts. If the same goods line
                // appears in both delFuc and insertFuc, the row is first removed and then inserted
                // again with the new values.
                foreach (StorageRepInfoModel inModel in delFuc)
                {
                    strSql = new StringBuilder();
                    strSql.Append("delete from T_STOCK_STOREP_INFO ");
                    // Only the one goods line matched by STOREP_ID plus GOODS_ID is removed; other
                    // lines of the document stay.
                    strSql.Append(" where STOREP_ID=:STOREP_ID and GOODS_ID=:GOODS_ID");
                    OracleParameter[] paramet = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30)};
                    paramet[0].Value = inModel.STOREP_ID;
                    paramet[1].Value = inModel.GOODS_ID;
                    strSqlList.Add(strSql.ToString());
                    parameterList.Add(paramet);
                    strSql.Clear();
                }
            }
            //修改
            if (upFuc.Count > 0)
            {
                // The updates use the same statement and parameter order as the line part of
                // UpdateStorageRepData. SHEVLS_NUM is again left unchanged.
                foreach (StorageRepInfoModel inModel in upFuc)
                {
                    strSql = new StringBuilder();

                    strSql.Append("update T_STOCK_STOREP_INFO set ");
                    strSql.Append("GOODSOUT_COUNT=:GOODSOUT_COUNT,");
                    strSql.Append("REMARK=:REMARK,");
                    strSql.Append("PRICE=:PRICE,");
                    strSql.Append("UNIT=:UNIT,");
                    strSql.Append("SUMPRICE=:SUMPRICE,");
                    strSql.Append("VERSION=:VERSION");
                    strSql.Append(" where STOREP_ID=:STOREP_ID and GOODS_ID=:GOODS_ID ");
                    OracleParameter[] paramet = {
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30)};
                    paramet[0].Value = inModel.GOODSOUT_COUNT;
                    paramet[1].Value = inModel.REMARK;
                    paramet[2].Value = inModel.PRICE;
                    paramet[3].Value = inModel.UNIT;
                    paramet[4].Value = inModel.SUMPRICE;
                    paramet[5].Value = inModel.VERSION;
                    paramet[6].Value = inModel.STOREP_ID;
                    paramet[7].Value = inModel.GOODS_ID;
                    strSqlList.Add(strSql.ToString());
                    parameterList.Add(paramet);
                    strSql.Clear();
                }
            }
            //插入
            if (insertFuc.Count > 0)
            {
                // The inserts are queued last, so a line that was just deleted in this batch can
                // be inserted again without clashing with its old row.
                foreach (StorageRepInfoModel inModel in insertFuc)
                {
                    strSql = new StringBuilder();
                    strSql = new StringBuilder();

                    strSql.Append("insert into T_STOCK_STOREP_INFO(");
                    strSql.Append("STOREP_ID,GOODS_ID,GOODSOUT_COUNT,REMARK,VERSION,SHEVLS_NUM,PRICE,UNIT,SUMPRICE)");
                    strSql.Append(" values (");
                    strSql.Append(":STOREP_ID,:GOODS_ID,:GOODSOUT_COUNT,:REMARK,:VERSION,:SHEVLS_NUM,:PRICE,:UNIT,:SUMPRICE)");
                    OracleParameter[] paramet = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":SHEVLS_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4)};
                    paramet[0].Value = inModel.STOREP_ID;
                    paramet[1].Value = inModel.GOODS_ID;
                    paramet[2].Value = inModel.GOODSOUT_COUNT;
                    paramet[3].Value = inModel.REMARK;
                    paramet[4].Value = inModel.VERSION;
                    paramet[5].Value = inModel.SHEVLS_NUM;
                    paramet[6].Value = inModel.PRICE;
                    paramet[7].Value = inModel.UNIT;
                    paramet[8].Value = inModel.SUMPRICE;
                    strSqlList.Add(strSql.ToString());
                    parameterList.Add(paramet);
                    strSql.Clear();
                }
            }
            // The single ExecuteList call runs, in order: the header update, the deletes, the
            // updates and then the inserts.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }
        /// <summary>
        /// 删除表体
        /// </summary>
        /// <param name="list"></param>
        public void Delete(List<StorageRepInfoModel> list)
        {
            // Removes individual line rows, each matched by both its STOREP_ID and its GOODS_ID.
            // The header row is not touched.
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            foreach (StorageRepInfoModel inModel in list)
            {
                strSql = new StringBuilder();

                strSql.Append("delete from T_STOCK_STOREP_INFO ");
                strSql.Append(" where STOREP_ID=:STOREP_ID and GOODS_ID=:GOODS_ID ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel.STOREP_ID;
                parameters[1].Value = inModel.GOODS_ID;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            // An empty list calls ExecuteList with no statements.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }


        /// <summary>
        /// Deletes header rows only, using the STOREP_ID of each model. The document's line rows
        /// stay in T_STOCK_STOREP_INFO unless they are removed separately.
        /// </summary>
        public void DeleteStorageRep(List<StorageRepModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            foreach (StorageRepModel inModel in listmodel)
            {
                // The builder is shared across iterations, so the Clear at the end of the loop
                // body keeps each queued statement to a single delete.
                strSql.Append("delete from T_STOCK_STOREP ");
                strSql.Append(" where STOREP_ID=:STOREP_ID ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel.STOREP_ID;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }

        /// <summary>
        /// Deletes every line of each model's document, matched by STOREP_ID only, so GOODS_ID is
        /// ignored. Two models with the same STOREP_ID queue the same delete twice, and the second
        /// one affects no rows.
        /// </summary>
        public void DeleteStorageRepInfo(List<StorageRepInfoModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            foreach (StorageRepInfoModel inModel in listmodel)
            {
                // The shared builder depends on the Clear at the end of each iteration so that
                // statements do not pile up.
                strSql.Append("delete from T_STOCK_STOREP_INFO ");
                strSql.Append(" where STOREP_ID=:STOREP_ID   ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel.STOREP_ID;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }

        /// <summary>
        /// Inserts one header row without lines. Unlike the batched methods, it runs its single
        /// statement through ExecuteSqlCommit.
        /// </summary>
        public void InsertStorageRep(StorageRepModel model)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into T_STOCK_STOREP(");
            strSql.Append("STOREP_ID,TOTALOUT_NUM,CREATE_MAN,CONFIRM_MAN,CREATE_DATE,CONFIRM_DATE,EXPECT_DATE,STOSTART_ID,STOEND_ID,STOREP_STATUS,REMARK,VERSION,RESION,PRINT_COUNT,SHIPPERS,ORI_BILL,OPERATORID,OPERATEDATE)");
            strSql.Append(" values (");
            strSql.Append(":STOREP_ID,:TOTALOUT_NUM,:CREATE_MAN,:CONFIRM_MAN,:CREATE_DATE,:CONFIRM_DATE,:EXPECT_DATE,:STOSTART_ID,:STOEND_ID,:STOREP_STATUS,:REMARK,:VERSION,:RESION,:PRINT_COUNT,:SHIPPERS,:ORI_BILL,:OPERATORID,:OPERATEDATE)");
            // The column list, placeholders, parameter array and value indexes are the same as in
            // InsertStorageRepData, so a schema change to the header must be made in both places.
            OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":TOTALOUT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date),
					new OracleParameter(":EXPECT_DATE", OracleDbType.Date),
					new OracleParameter(":STOSTART_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOEND_ID", OracleDbType.Varchar2,30),
					
					new OracleParameter(":STOREP_STATUS", OracleDbType.Char,1),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":RESION", OracleDbType.Varchar2,200),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),
					new OracleParameter(":SHIPPERS", OracleDbType.Varchar2,50),
					new OracleParameter(":ORI_BILL", OracleDbType.Varchar2,50),
					
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date)};
            parameters[0].Value = model.STOREP_ID;
            parameters[1].Value = model.TOTALOUT_NUM;
            parameters[2].Value = model.CREATE_MAN;
            parameters[3].Value = model.CONFIRM_MAN;
            parameters[4].Value = model.CREATE_DATE;
            parameters[5].Value = model.CONFIRM_DATE;
            parameters[6].Value = model.EXPECT_DATE;
            parameters[7].Value = model.STOSTART_ID;
            parameters[8].Value = model.STOEND_ID;
            parameters[9].Value = model.STOREP_STATUS;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.VERSION;
            parameters[12].Value = model.RESION;
            parameters[13].Value = model.PRINT_COUNT;
            parameters[14].Value = model.SHIPPERS;
            parameters[15].Value = model.ORI_BILL;
            parameters[16].Value = model.OPERATORID;
            parameters[17].Value = model.OPERATEDATE;
            // Only this one statement is run, and no line rows are written.
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts line rows as one batch. It matches Add and the line part of
        /// InsertStorageRepData, and each item's STOREP_ID decides which document the row joins.
        /// </summary>
        public void InsertStorageRepInfo(List<StorageRepInfoModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            foreach (StorageRepInfoModel inModel in listmodel)
            {
                strSql = new StringBuilder();

                strSql.Append("insert into T_STOCK_STOREP_INFO(");
                strSql.Append("STOREP_ID,GOODS_ID,GOODSOUT_COUNT,REMARK,VERSION,SHEVLS_NUM,PRICE,UNIT,SUMPRICE)");
                strSql.Append(" values (");
                strSql.Append(":STOREP_ID,:GOODS_ID,:GOODSOUT_COUNT,:REMARK,:VERSION,:SHEVLS_NUM,:PRICE,:UNIT,:SUMPRICE)");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":SHEVLS_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4)};
                parameters[0].Value = inModel.STOREP_ID;
                parameters[1].Value = inModel.GOODS_ID;
                parameters[2].Value = inModel.GOODSOUT_COUNT;
                parameters[3].Value = inModel.REMARK;
                parameters[4].Value = inModel.VERSION;
                parameters[5].Value = inModel.SHEVLS_NUM;
                parameters[6].Value = inModel.PRICE;
                parameters[7].Value = inModel.UNIT;
                parameters[8].Value = inModel.SUMPRICE;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            // All queued inserts go to ExecuteList together, in the order of listmodel.
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }

        /// <summary>
        /// Updates one header row through ExecuteSqlCommit. It overwrites the same 17 columns as
        /// the header part of UpdateStorageRepData, matched by STOREP_ID.
        /// </summary>
        public void UpdateStorageRep(StorageRepModel model)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("update T_STOCK_STOREP set ");
            strSql.Append("TOTALOUT_NUM=:TOTALOUT_NUM,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("EXPECT_DATE=:EXPECT_DATE,");
            strSql.Append("STOSTART_ID=:STOSTART_ID,");
            strSql.Append("STOEND_ID=:STOEND_ID,");
            strSql.Append("STOREP_STATUS=:STOREP_STATUS,");
            strSql.Append("RESION=:RESION,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT,");
            strSql.Append("SHIPPERS=:SHIPPERS,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("ORI_BILL=:ORI_BILL");
            strSql.Append(" where STOREP_ID=:STOREP_ID ");
            // STOREP_ID is the last of the 18 parameters because it appears last in the statement,
            // in the where clause, so parameters[17] carries the key.
            OracleParameter[] parameters = {
					new OracleParameter(":TOTALOUT_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CONFIRM_MAN", OracleDbType.Varchar2,30),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":CONFIRM_DATE", OracleDbType.Date),
					new OracleParameter(":EXPECT_DATE", OracleDbType.Date),
					new OracleParameter(":STOSTART_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOEND_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":STOREP_STATUS", OracleDbType.Char,1),
					new OracleParameter(":RESION", OracleDbType.Varchar2,200),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Decimal),
					new OracleParameter(":SHIPPERS", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					
					new OracleParameter(":ORI_BILL", OracleDbType.Varchar2,50),
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
            parameters[0].Value = model.TOTALOUT_NUM;
            parameters[1].Value = model.CREATE_MAN;
            parameters[2].Value = model.CONFIRM_MAN;
            parameters[3].Value = model.CREATE_DATE;
            parameters[4].Value = model.CONFIRM_DATE;
            parameters[5].Value = model.EXPECT_DATE;
            parameters[6].Value = model.STOSTART_ID;
            parameters[7].Value = model.STOEND_ID;
            parameters[8].Value = model.STOREP_STATUS;
            parameters[9].Value = model.RESION;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.VERSION;
            parameters[12].Value = model.PRINT_COUNT;
            parameters[13].Value = model.SHIPPERS;
            parameters[14].Value = model.OPERATORID;
            parameters[15].Value = model.OPERATEDATE;
            parameters[16].Value = model.ORI_BILL;
            parameters[17].Value = model.STOREP_ID;
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Updates existing line rows matched by STOREP_ID plus GOODS_ID. A line with no stored
        /// match changes nothing, and SHEVLS_NUM is not set.
        /// </summary>
        public void UpdateStorageRepInfo(List<StorageRepInfoModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            foreach (StorageRepInfoModel inModel in listmodel)
            {
                // The builder is declared outside the loop and is not renewed, so the Clear at the
                // end of each iteration is what keeps each statement to a single update.
                strSql.Append("update T_STOCK_STOREP_INFO set ");
                strSql.Append("GOODSOUT_COUNT=:GOODSOUT_COUNT,");
                strSql.Append("REMARK=:REMARK,");
                strSql.Append("PRICE=:PRICE,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("SUMPRICE=:SUMPRICE,");
                strSql.Append("VERSION=:VERSION");
                strSql.Append(" where STOREP_ID=:STOREP_ID and GOODS_ID=:GOODS_ID ");
                OracleParameter[] parameters = {
					new OracleParameter(":GOODSOUT_COUNT", OracleDbType.Decimal,4),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":UNIT", OracleDbType.Varchar2,10),
					new OracleParameter(":SUMPRICE", OracleDbType.Decimal,4),
					new OracleParameter(":VERSION", OracleDbType.Varchar2,10),
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel.GOODSOUT_COUNT;
                parameters[1].Value = inModel.REMARK;
                parameters[2].Value = inModel.PRICE;
                parameters[3].Value = inModel.UNIT;
                parameters[4].Value = inModel.SUMPRICE;
                parameters[5].Value = inModel.VERSION;
                parameters[6].Value = inModel.STOREP_ID;
                parameters[7].Value = inModel.GOODS_ID;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }

        /// <summary>
        /// Works like the other DeleteStorageRep overload but takes raw document ids. Only header
        /// rows are removed.
        /// </summary>
        public void DeleteStorageRep(List<string> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            // Queues one header delete per id, sharing a builder that is reset by the Clear at the
            // end of each iteration.
            foreach (string inModel in listmodel)
            {
                strSql.Append("delete from T_STOCK_STOREP ");
                strSql.Append(" where STOREP_ID=:STOREP_ID ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }

        /// <summary>
        /// Deletes all line rows for each given document id. Header rows are not touched, so
        /// calling this and DeleteStorageRep(List&lt;string&gt;) covers the same work as
        /// DeleteStorageRepData in two separate batches.
        /// </summary>
        public void DeleteStorageRepInfo(List<string> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> strSqlList = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();

            // Repeated ids queue repeated deletes; after the first one, the rest affect no rows.
            foreach (string inModel in listmodel)
            {
                strSql.Append("delete from T_STOCK_STOREP_INFO ");
                strSql.Append(" where STOREP_ID=:STOREP_ID   ");
                OracleParameter[] parameters = {
					new OracleParameter(":STOREP_ID", OracleDbType.Varchar2,30)};
                parameters[0].Value = inModel;
                strSqlList.Add(strSql.ToString());
                parameterList.Add(parameters);
                strSql.Clear();
            }
            SystemDataObject.Instance.ExecuteList(strSqlList, parameterList);
        }
    }
}
