/*
 * Reads and writes supplier replenishment bills, which are stored as one header row in
 * T_STOCK_PROREP and any number of detail rows in T_STOCK_PROREP_INFO linked by PROREP_ID. The two
 * query methods build a SELECT string, append optional filters, and return the DataTable from the
 * shared SystemDataObject.Instance. The write methods do not run SQL as they go. They queue
 * colon-prefixed parameterized statements in two parallel lists, one of statement text and one of
 * parameter arrays, and pass both lists to ExecuteList in a single call; the two single-header
 * methods use ExecuteSqlCommit instead. The class holds no fields, so every call builds its own
 * lists, and callers must make each detail model's PROREP_ID match its header.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using WMS.Model.Stock;
using WMS.IData.IStock;

namespace WMS.SqlServerData.StockData
{
	/// <summary>
    /// 供货商补货表 数据操作实现类
	/// </summary>
    public class ProvideRepData: IProvideRep
    {
        /// <summary>
        /// Builds a new bill number from the letters "GB", the current local date as eight digits
        /// (yyyyMMdd) and the next value of SEQ_STOCK_PROREP_ID. Because the sequence value is not
        /// padded, the length of the number depends on the sequence: a value of 57 adds two
        /// characters after the date, and a value of 1234 adds four. Each call draws a new value
        /// from the sequence, even if the caller never saves a bill with the result.
        /// </summary>
        public string GetNextValNum()
        {
            string sql = "";
            sql = "select NEXT VALUE FOR SEQ_STOCK_PROVIDEREP_ID";
            // The query is expected to return exactly one row and one column. If the result had no
            // rows, Rows[0] would throw before any number is built.
            DataTable dt = IData.SystemDataObject.Instance.GetDataTable(sql);
            // DateTime.Now uses the server's local clock. Two calls on either side of midnight
            // therefore get different date parts, even though their sequence values run on without
            // a break.
            string valcode = "GB" + System.DateTime.Now.ToString("yyyyMMdd") + dt.Rows[0][0].ToString();
            return valcode;
        }

        /// <summary>
        /// 获取单据列表
        /// </summary>
        public DataTable GetProvideRepData(ProvideRepModel proModel)
        {
            // Builds the bill list query as text. The fixed SELECT is appended first, then each
            // filter whose model field is filled, and the ORDER BY last, because ORDER BY must
            // follow the WHERE conditions.
            StringBuilder sql = new StringBuilder();
            // All lookups are LEFT JOINs, so a bill still appears when its creator, checker,
            // operator, supplier, reason code, storage or storage area has no matching row; the
            // joined name columns are then null. The trailing "where 1 = 1" is always true, so
            // every optional filter below can start with " and" whether or not another filter came
            // before it.
            sql.Append(@"             select prorep_id, --供应商补货单据编号
                    t.pro_id, --供应商编号
                    p.provider_name      pro_name, --供应商名称
                    t.total_num, --补货总量
                    t.create_man, --创建人
                    a.Name               create_man_name, --创建人名称
                    t.confirm_man, --审核人
                    b.Name               confirm_man_name, --审核人名称
                    t.OPERATORID,--录入人
                    c.Name   OPERATOR_NAME, --录入人名称
                    t.OPERATEDATE, --录入时间
                    t.Create_date, --创建时间
                    t.Confirm_date, --审核时间
                    t.Expect_date, --预计到货时间
                    t.prorep_status, --单据Status
                    s.vc_dictionary_name RESION_NAME, --补货原因
                    t.Storage_Id, --所属仓库编号
                    st.storage_name      STORAGE_NAME, --所属仓库名称
                    t.Storage_Area_Id, --所属仓库库区
                    sa.storage_area_name STORAGE_AREA_NAME, --所属仓库库区名称
                    t.shippers, --承运商
                    t.ORI_BILL, --来源单号
                    t.resion, --补货原因
                    t.print_count, --打印次数
                    t.remark --备注
               from T_STOCK_PROREP t --供应商补货表
               left join T_BASE_USERINFO a --用户表
                 on t.create_man = a.user_id
               left join T_BASE_USERINFO b --用户表
                 on t.Confirm_man = b.user_id
               left join T_BASE_USERINFO c --用户表
                 on t.OPERATORID = c.user_id
               left outer join t_Base_Provider_Dictionary p --供应商明细表
                 on t.pro_id = p.provider_id
               left join T_SYS_DICTIONARY_TAB s --字典表
                 on s.vc_dictionary_id = t.resion
               left join t_Base_Storageinfo st --仓库表
                 on t.storage_id = st.storage_id
               left join t_Base_Storage_Area sa --仓库库区表
                 on t.storage_area_id = sa.storage_area_id
              where 1 = 1
");
            // Each text filter is applied only when its model field is neither null nor empty, and
            // it matches any substring through LIKE '%value%'. Single quotes are doubled so the
            // value stays inside the SQL literal: an input of A'1 becomes '%A''1%'. The same
            // pattern is used for RESION, CREATE_MAN and CONFIRM_MAN below.
            if (!string.IsNullOrEmpty(proModel.PROREP_ID))
            {
                sql.Append(" and t.prorep_id like '%" + proModel.PROREP_ID.Replace("'", "''") + "%'");
            }
            // The filter compares against t.resion, which is the code joined to vc_dictionary_id.
            // It does not compare against the displayed RESION_NAME, so the caller must pass the
            // stored code or a part of it.
            if (!string.IsNullOrEmpty(proModel.RESION))
            {
                sql.Append(" and t.resion like '%" + proModel.RESION.Replace("'", "''") + "%'");
            }
            // CREATE_MAN and CONFIRM_MAN are matched against the stored user id columns, not
            // against the joined user names.
            if (!string.IsNullOrEmpty(proModel.CREATE_MAN))
            {
                sql.Append(" and t.CREATE_MAN like '%" + proModel.CREATE_MAN.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(proModel.CONFIRM_MAN))
            {
                sql.Append(" and t.CONFIRM_MAN like '%" + proModel.CONFIRM_MAN.Replace("'", "''") + "%'");
            }
            // The date range applies only when both TIMESTART and TIMEEND have a year after 1900.
            // An unset DateTime has year 1 and fails this check, so if either bound is left unset,
            // no date filtering happens at all.
            if (proModel.TIMESTART.Year > 1900 && proModel.TIMEEND.Year > 1900)
            {
                // Only the date part of each bound is used, and the upper bound is the day after
                // TIMEEND with a strict "<" comparison. This makes the whole end day inclusive: a
                // start of day D and an end of day D+2 select create_date from the start of D up
                // to, but not including, the start of D+3. Both dates are written in yyyy-MM-dd
                // form and converted with style 20.
                sql.Append(" and   t.create_date >= convert(varchar(100),'" + proModel.TIMESTART.ToString("yyyy-MM-dd") + "',20) and t.create_date < convert(varchar(100),'" + proModel.TIMEEND.Date.AddDays(1).ToString("yyyy-MM-dd") + "',20)");
            }
            // Lists the newest bills first by creation time.
            sql.Append(" order by t.create_date desc");
            return IData.SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// Returns the detail lines of one bill, with the goods name added through a LEFT JOIN. A
        /// line whose goods_id has no row in T_BASE_GOODS is still returned, with a null
        /// GOODS_NAME.
        /// </summary>
        public DataTable GetProvideRepInfoData(string proID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(@"select s.prorep_id,
                               s.goods_id,
                               g.goods_name         GOODS_NAME,
                               s.pro_id,
                               s.goods_count,
                               s.shevl_num,
                               s.price,
                               s.unit,
                               s.sumprice,
                               s.remark
                          from T_STOCK_PROREP_INFO s
                          left join T_BASE_GOODS g
                            on s.goods_id = g.goods_id
                         where 1 = 1
");
            // When proID is null or empty, no filter is added, so the query returns the detail
            // lines of every bill.
            if (!string.IsNullOrEmpty(proID))
            {
                // Unlike the header filters, this one is an exact match, with single quotes
                // doubled in the same way.
                sql.Append(" and s.prorep_id = '" + proID.Replace("'", "''") + "'");
            }
            // Sorts by bill number, newest number first. Lines of the same bill share one
            // prorep_id, so this clause gives no order among the lines within a bill.
            sql.Append(" order by s.prorep_id desc");
            return IData.SystemDataObject.Instance.GetDataTable(sql.ToString());
        }

        /// <summary>
        /// 单据维护插入数据
        /// </summary>
        public void InsertProvideRepData(ProvideRepModel model, List<ProvideRepInfoModel> listmodel)
        {
            // sqlList and paramList are parallel: entry i of one holds the parameters for entry i
            // of the other. Every statement added here must be paired with exactly one Add to each
            // list, in the same order.
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> paramList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STOCK_PROREP(");
            // This column list leaves out PRO_TYPE, so a bill saved through this method gets
            // whatever the table supplies for that column. InsertProvideRep is the header insert
            // that does write PRO_TYPE.
            strSql.Append("PROREP_ID,PRO_ID,TOTAL_NUM,CREATE_MAN,CONFIRM_MAN,CREATE_DATE,CONFIRM_DATE,EXPECT_DATE,PROREP_STATUS,REMARK,VERSION,RESION,STORAGE_ID,STORAGE_AREA_ID,PRINT_COUNT,SHIPPERS,ORI_BILL,OPERATORID,OPERATEDATE)");
            strSql.Append(" values (");
            strSql.Append(":PROREP_ID,:PRO_ID,:TOTAL_NUM,:CREATE_MAN,:CONFIRM_MAN,:CREATE_DATE,:CONFIRM_DATE,:EXPECT_DATE,:PROREP_STATUS,:REMARK,:VERSION,:RESION,:STORAGE_ID,:STORAGE_AREA_ID,:PRINT_COUNT,:SHIPPERS,:ORI_BILL,:OPERATORID,:OPERATEDATE)");
            // The array order mirrors the placeholder order in the VALUES clause. Values are
            // filled in by index below, so any column added or moved must be changed in all three
            // places together.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":EXPECT_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_STATUS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":RESION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRINT_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date)
                                        };
            // Each index is tied to a position in the array above: index 0 is PROREP_ID, index 14
            // is PRINT_COUNT and index 18 is OPERATEDATE. Shifting one entry without the others
            // would put values into the wrong columns.
            parameters[0].Value = model.PROREP_ID;
            parameters[1].Value = model.PRO_ID;
            parameters[2].Value = model.TOTAL_NUM;
            parameters[3].Value = model.CREATE_MAN;
            parameters[4].Value = model.CONFIRM_MAN;
            parameters[5].Value = model.CREATE_DATE;
            parameters[6].Value = model.CONFIRM_DATE;
            parameters[7].Value = model.EXPECT_DATE;
            parameters[8].Value = model.PROREP_STATUS;
            parameters[9].Value = model.REMARK;
            parameters[10].Value = model.VERSION;
            parameters[11].Value = model.RESION;
            parameters[12].Value = model.STORAGE_ID;
            parameters[13].Value = model.STORAGE_AREA_ID;
            parameters[14].Value = model.PRINT_COUNT;
            parameters[15].Value = model.SHIPPERS;
            parameters[16].Value = model.ORI_BILL;
            parameters[17].Value = model.OPERATORID;
            parameters[18].Value = model.OPERATEDATE;
            // The header insert is queued first, so it comes before every detail insert in the
            // list passed to ExecuteList.
            sqlList.Add(strSql.ToString());
            paramList.Add(parameters);
            // Queues one detail insert per line. An empty listmodel leaves only the header insert
            // in the lists. This column list has no PRO_ID, unlike Add and InsertProvideRepInfo,
            // which do insert that column.
            foreach (var item in listmodel)
            {
                // Each pass starts a fresh builder, so no text from the previous statement carries
                // over.
                strSql = new StringBuilder();
                strSql.Append("insert into T_STOCK_PROREP_INFO(");
                strSql.Append("PROREP_ID,GOODS_ID,SHEVL_NUM,GOODS_COUNT,REMARK,VERSION,PRICE,UNIT,SUMPRICE)");
                strSql.Append(" values (");
                strSql.Append(":PROREP_ID,:GOODS_ID,:SHEVL_NUM,:GOODS_COUNT,:REMARK,:VERSION,:PRICE,:UNIT,:SUMPRICE)");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters2 = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SHEVL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4)
                                         };
                // The link to the header comes from each line's own PROREP_ID, not from
                // model.PROREP_ID. The caller must set every line to the header's bill number, or
                // the lines will be saved under a different bill.
                parameters2[0].Value = item.PROREP_ID;
                parameters2[1].Value = item.GOODS_ID;
                parameters2[2].Value = item.SHEVL_NUM;
                parameters2[3].Value = item.GOODS_COUNT;
                parameters2[4].Value = item.REMARK;
                parameters2[5].Value = item.VERSION;
                parameters2[6].Value = item.PRICE;
                parameters2[7].Value = item.UNIT;
                parameters2[8].Value = item.SUMPRICE;
                // ToString copies the text at this point, so clearing or replacing the builder
                // afterwards does not change the statement already queued.
                sqlList.Add(strSql.ToString());
                paramList.Add(parameters2);
                strSql.Clear();
            }
            // Sends the header insert and all detail inserts through a single ExecuteList call,
            // with statements and parameters matched by position.
            IData.SystemDataObject.Instance.ExecuteList(sqlList, paramList);
        }

        /// <summary>
        /// 单据修改维护数据
        /// </summary>
        public void UpdateProvideRepData(ProvideRepModel model, List<ProvideRepInfoModel> listmodel)
        {
            // Updates one bill's header and then each listed detail line, queuing all the
            // statements into the same pair of parallel lists.
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> paramList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            // Every listed column is overwritten from the model, including CREATE_MAN and
            // CREATE_DATE. The caller must therefore load the full current bill into the model,
            // not only the fields it means to change.
            strSql.Append("update T_STOCK_PROREP set ");
            strSql.Append("PRO_ID=:PRO_ID,");
            // PRO_TYPE is set here, even though InsertProvideRepData never inserts it. A bill
            // saved through that method gets this column's value only through an update like this
            // one.
            strSql.Append("PRO_TYPE=:PRO_TYPE,");
            strSql.Append("TOTAL_NUM=:TOTAL_NUM,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("EXPECT_DATE=:EXPECT_DATE,");
            strSql.Append("PROREP_STATUS=:PROREP_STATUS,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("RESION=:RESION,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("STORAGE_AREA_ID=:STORAGE_AREA_ID,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT,");
            strSql.Append("SHIPPERS=:SHIPPERS,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("ORI_BILL=:ORI_BILL");
            // The bill is located by PROREP_ID, which is the last parameter (index 19), after the
            // SET values in SET order.
            strSql.Append(" where PROREP_ID=:PROREP_ID ");
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_TYPE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":EXPECT_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_STATUS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":RESION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRINT_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
            parameters[0].Value = model.PRO_ID;
            parameters[1].Value = model.PRO_TYPE;
            parameters[2].Value = model.TOTAL_NUM;
            parameters[3].Value = model.CREATE_MAN;
            parameters[4].Value = model.CONFIRM_MAN;
            parameters[5].Value = model.CREATE_DATE;
            parameters[6].Value = model.CONFIRM_DATE;
            parameters[7].Value = model.EXPECT_DATE;
            parameters[8].Value = model.PROREP_STATUS;
            parameters[9].Value = model.REMARK;
            parameters[10].Value = model.VERSION;
            parameters[11].Value = model.RESION;
            parameters[12].Value = model.STORAGE_ID;
            parameters[13].Value = model.STORAGE_AREA_ID;
            parameters[14].Value = model.PRINT_COUNT;
            parameters[15].Value = model.SHIPPERS;
            parameters[16].Value = model.OPERATORID;
            parameters[17].Value = model.OPERATEDATE;
            parameters[18].Value = model.ORI_BILL;
            parameters[19].Value = model.PROREP_ID;
            // Here the parameter array is added before the statement, the reverse of the insert
            // method. Both lists are empty at this point, so the pair still lines up at index 0.
            paramList.Add(parameters);
            sqlList.Add(strSql.ToString());
            // Each listed line is updated by its (PROREP_ID, GOODS_ID) pair. A line with no
            // matching row updates nothing, because no insert is queued here. Lines that exist in
            // the table but are not in listmodel are left unchanged, and SHEVL_NUM is not part of
            // this update.
            foreach (var item in listmodel)
            {
                strSql = new StringBuilder();
                strSql.Append("update T_STOCK_PROREP_INFO set ");
                strSql.Append("PRO_ID=:PRO_ID,");
                strSql.Append("GOODS_COUNT=:GOODS_COUNT,");
                strSql.Append("REMARK=:REMARK,");
                strSql.Append("PRICE=:PRICE,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("SUMPRICE=:SUMPRICE,");
                strSql.Append("VERSION=:VERSION");
                strSql.Append(" where PROREP_ID=:PROREP_ID and GOODS_ID=:GOODS_ID ");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters2 = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
                // Order follows the SET clause and then the two WHERE keys: index 7 is PROREP_ID
                // and index 8 is GOODS_ID.
                parameters2[0].Value = item.PRO_ID;
                parameters2[1].Value = item.GOODS_COUNT;
                parameters2[2].Value = item.REMARK;
                parameters2[3].Value = item.PRICE;
                parameters2[4].Value = item.UNIT;
                parameters2[5].Value = item.SUMPRICE;
                parameters2[6].Value = item.VERSION;
                parameters2[7].Value = item.PROREP_ID;
                parameters2[8].Value = item.GOODS_ID;
                paramList.Add(parameters2);
                sqlList.Add(strSql.ToString());
                strSql.Clear();
            }
            // Sends the header update and all line updates through one ExecuteList call.
            IData.SystemDataObject.Instance.ExecuteList(sqlList, paramList);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteProvideRepData(List<string> listmodel)
        {
            // Deletes whole bills by number, header rows and detail rows, using one reused builder
            // for every statement.
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            // Queues one header delete per bill number. A repeated number queues the same delete
            // twice, and the second copy matches no rows.
            foreach (var item in listmodel)
            {
                strSql.Append("delete from T_STOCK_PROREP ");
                strSql.Append(" where PROREP_ID =:PROREP_ID");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters ={
					new Oracle.ManagedDataAccess.Client.OracleParameter("PROREP_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
                parameters[0].Value = item;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                // Clear is required because this loop reuses the same builder. Without it, the
                // next pass would append a second DELETE to the text of the first.
                strSql.Clear();
            }
            // A second pass over the same numbers queues the detail deletes. The resulting list
            // therefore holds all header deletes first and then all detail deletes; for three
            // numbers that is six statements.
            foreach (var item in listmodel)
            {
                strSql.Append("delete from T_STOCK_PROREP_INFO ");
                strSql.Append(" where PROREP_ID=:PROREP_ID ");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)			};
                parameters[0].Value = item;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                strSql.Clear();
            }
            // Runs both groups of deletes through one ExecuteList call.
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }

        /// <summary>
        /// Inserts detail lines with no header statement, so each item must carry the PROREP_ID of
        /// an existing bill. The column list includes PRO_ID, which InsertProvideRepData leaves
        /// out. An empty list passes two empty lists to ExecuteList.
        /// </summary>
        public void Add(List<ProvideRepInfoModel> list)
        {
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> paramList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            foreach (var item in list)
            {
                strSql = new StringBuilder();
                strSql.Append("insert into T_STOCK_PROREP_INFO(");
                strSql.Append("PROREP_ID,GOODS_ID,PRO_ID,GOODS_COUNT,REMARK,VERSION,SHEVL_NUM,PRICE,UNIT,SUMPRICE)");
                strSql.Append(" values (");
                strSql.Append(":PROREP_ID,:GOODS_ID,:PRO_ID,:GOODS_COUNT,:REMARK,:VERSION,:SHEVL_NUM,:PRICE,:UNIT,:SUMPRICE)");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SHEVL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4)
                                        };
                // The index order follows the column order written in the INSERT above: PRO_ID is
                // third here, and SHEVL_NUM is seventh.
                parameters[0].Value = item.PROREP_ID;
                parameters[1].Value = item.GOODS_ID;
                parameters[2].Value = item.PRO_ID;
                parameters[3].Value = item.GOODS_COUNT;
                parameters[4].Value = item.REMARK;
                parameters[5].Value = item.VERSION;
                parameters[6].Value = item.SHEVL_NUM;
                parameters[7].Value = item.PRICE;
                parameters[8].Value = item.UNIT;
                parameters[9].Value = item.SUMPRICE;
                sqlList.Add(strSql.ToString());
                paramList.Add(parameters);
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, paramList);
        }
        /// <summary>
        /// Deletes specific detail lines by the (PROREP_ID, GOODS_ID) pair, leaving the bill's
        /// other lines and its header in place.
        /// </summary>
        public void Delete(List<ProvideRepInfoModel> lsit)
        {
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> paramList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            foreach (var item in lsit)
            {
                strSql = new StringBuilder();
                strSql.Append("delete from T_STOCK_PROREP_INFO ");
                strSql.Append(" where PROREP_ID=:PROREP_ID and GOODS_ID=:GOODS_ID ");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
                // Both keys are needed: with only PROREP_ID, the delete would remove every line of
                // the bill, as DeleteProvideRepInfo does.
                parameters[0].Value = item.PROREP_ID;
                parameters[1].Value = item.GOODS_ID;
                sqlList.Add(strSql.ToString());
                paramList.Add(parameters);
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, paramList);
        }

        /// <summary>
        /// Saves an edited bill in one batch: first the header update, then the removed lines
        /// (delFuc), then the changed lines (upFuc), then the new lines (insertFuc). For example,
        /// two removals, one change and three additions give 1 + 2 + 1 + 3 = 7 queued statements.
        /// Because deletes come before inserts, a goods id placed in both delFuc and insertFuc is
        /// removed and then added again. All three lists must be non-null, since their Count is
        /// read directly.
        /// </summary>
        public void NewProvideRepInfoFuc(ProvideRepModel model, List<ProvideRepInfoModel> upFuc,
            List<ProvideRepInfoModel> insertFuc, List<ProvideRepInfoModel> delFuc)
        {
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> paramList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();

            // This header update is the same as the one in UpdateProvideRepData, so the model
            // again has to carry every header column's current value.
            strSql.Append("update T_STOCK_PROREP set ");
            strSql.Append("PRO_ID=:PRO_ID,");
            strSql.Append("PRO_TYPE=:PRO_TYPE,");
            strSql.Append("TOTAL_NUM=:TOTAL_NUM,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("EXPECT_DATE=:EXPECT_DATE,");
            strSql.Append("PROREP_STATUS=:PROREP_STATUS,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("RESION=:RESION,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("STORAGE_AREA_ID=:STORAGE_AREA_ID,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT,");
            strSql.Append("SHIPPERS=:SHIPPERS,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("ORI_BILL=:ORI_BILL");
            strSql.Append(" where PROREP_ID=:PROREP_ID ");
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_TYPE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":EXPECT_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_STATUS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":RESION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRINT_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
            parameters[0].Value = model.PRO_ID;
            parameters[1].Value = model.PRO_TYPE;
            parameters[2].Value = model.TOTAL_NUM;
            parameters[3].Value = model.CREATE_MAN;
            parameters[4].Value = model.CONFIRM_MAN;
            parameters[5].Value = model.CREATE_DATE;
            parameters[6].Value = model.CONFIRM_DATE;
            parameters[7].Value = model.EXPECT_DATE;
            parameters[8].Value = model.PROREP_STATUS;
            parameters[9].Value = model.REMARK;
            parameters[10].Value = model.VERSION;
            parameters[11].Value = model.RESION;
            parameters[12].Value = model.STORAGE_ID;
            parameters[13].Value = model.STORAGE_AREA_ID;
            parameters[14].Value = model.PRINT_COUNT;
            parameters[15].Value = model.SHIPPERS;
            parameters[16].Value = model.OPERATORID;
            parameters[17].Value = model.OPERATEDATE;
            parameters[18].Value = model.ORI_BILL;
            parameters[19].Value = model.PROREP_ID;
            // The header statement takes index 0 of both lists, ahead of every line statement.
            sqlList.Add(strSql.ToString());
            paramList.Add(parameters);
            // The delete loop below reuses this builder without creating a new one, so clearing it
            // here stops the header SQL from leaking into the first delete.
            strSql.Clear();
            // The Count checks only skip loops that would run zero times anyway; they do not guard
            // against a null list.
            if (delFuc.Count > 0)
            {
                foreach (var item in delFuc)
                {
                    // Removes one line by bill number and goods id. Clear at the end of each pass
                    // keeps statements separate, because the builder is not recreated in this
                    // loop.
                    strSql.Append("delete from T_STOCK_PROREP_INFO ");
                    strSql.Append(" where PROREP_ID=:PROREP_ID and GOODS_ID=:GOODS_ID");
                    Oracle.ManagedDataAccess.Client.OracleParameter[] parameters2 = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)			};
                    parameters2[0].Value = item.PROREP_ID;
                    parameters2[1].Value = item.GOODS_ID;
                    sqlList.Add(strSql.ToString());
                    paramList.Add(parameters2);
                    strSql.Clear();
                }
            }
            // Changed lines are updated by key and leave SHEVL_NUM untouched. A line in upFuc with
            // no matching row changes nothing.
            if (upFuc.Count > 0)
            {
                foreach (var item in upFuc)
                {
                    strSql = new StringBuilder();
                    strSql.Append("update T_STOCK_PROREP_INFO set ");
                    strSql.Append("PRO_ID=:PRO_ID,");
                    strSql.Append("GOODS_COUNT=:GOODS_COUNT,");
                    strSql.Append("REMARK=:REMARK,");
                    strSql.Append("PRICE=:PRICE,");
                    strSql.Append("UNIT=:UNIT,");
                    strSql.Append("SUMPRICE=:SUMPRICE,");
                    strSql.Append("VERSION=:VERSION");
                    strSql.Append(" where PROREP_ID=:PROREP_ID and GOODS_ID=:GOODS_ID ");
                    Oracle.ManagedDataAccess.Client.OracleParameter[] parameters3 = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)
                                        };
                    // Index order follows the SET clause and then the WHERE keys, as in
                    // UpdateProvideRepInfo.
                    parameters3[0].Value = item.PRO_ID;
                    parameters3[1].Value = item.GOODS_COUNT;
                    parameters3[2].Value = item.REMARK;
                    parameters3[3].Value = item.PRICE;
                    parameters3[4].Value = item.UNIT;
                    parameters3[5].Value = item.SUMPRICE;
                    parameters3[6].Value = item.VERSION;
                    parameters3[7].Value = item.PROREP_ID;
                    parameters3[8].Value = item.GOODS_ID;
                    sqlList.Add(strSql.ToString());
                    paramList.Add(parameters3);
                    strSql.Clear();
                }
            }
            // New lines are inserted with PRO_ID and SHEVL_NUM. If a goods id that already exists
            // under this bill is listed here without also being in delFuc, the table will receive
            // a second row for it, or will reject the insert if a key forbids duplicates.
            if (insertFuc.Count > 0)
            {
                foreach (var item in insertFuc)
                {
                    strSql = new StringBuilder();
                    strSql.Append("insert into T_STOCK_PROREP_INFO(");
                    strSql.Append("PROREP_ID,GOODS_ID,PRO_ID,SHEVL_NUM,GOODS_COUNT,REMARK,VERSION,PRICE,UNIT,SUMPRICE)");
                    strSql.Append(" values (");
                    strSql.Append(":PROREP_ID,:GOODS_ID,:PRO_ID,:SHEVL_NUM,:GOODS_COUNT,:REMARK,:VERSION,:PRICE,:UNIT,:SUMPRICE)");
                    Oracle.ManagedDataAccess.Client.OracleParameter[] parameters4 = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SHEVL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4)
                                        };
                    // The index order matches this insert's column order, which places SHEVL_NUM
                    // before GOODS_COUNT.
                    parameters4[0].Value = item.PROREP_ID;
                    parameters4[1].Value = item.GOODS_ID;
                    parameters4[2].Value = item.PRO_ID;
                    parameters4[3].Value = item.SHEVL_NUM;
                    parameters4[4].Value = item.GOODS_COUNT;
                    parameters4[5].Value = item.REMARK;
                    parameters4[6].Value = item.VERSION;
                    parameters4[7].Value = item.PRICE;
                    parameters4[8].Value = item.UNIT;
                    parameters4[9].Value = item.SUMPRICE;
                    sqlList.Add(strSql.ToString());
                    paramList.Add(parameters4);
                    strSql.Clear();
                }
            }
            // Sends the whole edit to ExecuteList in a single call, in the order delete, update,
            // insert after the header.
            IData.SystemDataObject.Instance.ExecuteList(sqlList, paramList);
        }

        /// <summary>
        /// Deletes header rows only, taking the bill numbers from the models. Detail rows are not
        /// touched, so pair this with DeleteProvideRepInfo to remove a bill completely.
        /// </summary>
        public void DeleteProvideRep(List<ProvideRepModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            foreach (var item in listmodel)
            {
                strSql.Append("delete from T_STOCK_PROREP ");
                strSql.Append(" where PROREP_ID =:PROREP_ID");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters ={
					new Oracle.ManagedDataAccess.Client.OracleParameter("PROREP_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
                parameters[0].Value = item.PROREP_ID;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                // Clearing after each ToString is what keeps the reused builder holding one
                // statement at a time.
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }
        /// <summary>
        /// Deletes every detail line of each given bill, matching on PROREP_ID alone. Several
        /// models from the same bill therefore queue repeated deletes, and only the first of them
        /// removes rows.
        /// </summary>
        public void DeleteProvideRepInfo(List<ProvideRepInfoModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            foreach (var item in listmodel)
            {
                strSql.Append("delete from T_STOCK_PROREP_INFO ");
                strSql.Append(" where PROREP_ID=:PROREP_ID ");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)			};
                parameters[0].Value = item.PROREP_ID;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }

        /// <summary>
        /// Inserts a single header, including PRO_TYPE, and runs it at once through
        /// ExecuteSqlCommit with one parameter array, rather than queuing it into a list.
        /// </summary>
        public void InsertProvideRep(ProvideRepModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STOCK_PROREP(");
            strSql.Append("PROREP_ID,PRO_ID,PRO_TYPE,TOTAL_NUM,CREATE_MAN,CONFIRM_MAN,CREATE_DATE,CONFIRM_DATE,EXPECT_DATE,PROREP_STATUS,REMARK,VERSION,RESION,STORAGE_ID,STORAGE_AREA_ID,PRINT_COUNT,SHIPPERS,ORI_BILL,OPERATORID,OPERATEDATE)");
            strSql.Append(" values (");
            strSql.Append(":PROREP_ID,:PRO_ID,:PRO_TYPE,:TOTAL_NUM,:CREATE_MAN,:CONFIRM_MAN,:CREATE_DATE,:CONFIRM_DATE,:EXPECT_DATE,:PROREP_STATUS,:REMARK,:VERSION,:RESION,:STORAGE_ID,:STORAGE_AREA_ID,:PRINT_COUNT,:SHIPPERS,:ORI_BILL,:OPERATORID,:OPERATEDATE)");
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_TYPE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":EXPECT_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_STATUS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":RESION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRINT_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date)};
            // Because PRO_TYPE sits at index 2 here, every later index is one higher than in
            // InsertProvideRepData. PRINT_COUNT, for example, is 15 here and 14 there, so code
            // cannot be copied between the two methods without renumbering.
            parameters[0].Value = model.PROREP_ID;
            parameters[1].Value = model.PRO_ID;
            parameters[2].Value = model.PRO_TYPE;
            parameters[3].Value = model.TOTAL_NUM;
            parameters[4].Value = model.CREATE_MAN;
            parameters[5].Value = model.CONFIRM_MAN;
            parameters[6].Value = model.CREATE_DATE;
            parameters[7].Value = model.CONFIRM_DATE;
            parameters[8].Value = model.EXPECT_DATE;
            parameters[9].Value = model.PROREP_STATUS;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.VERSION;
            parameters[12].Value = model.RESION;
            parameters[13].Value = model.STORAGE_ID;
            parameters[14].Value = model.STORAGE_AREA_ID;
            parameters[15].Value = model.PRINT_COUNT;
            parameters[16].Value = model.SHIPPERS;
            parameters[17].Value = model.ORI_BILL;
            parameters[18].Value = model.OPERATORID;
            parameters[19].Value = model.OPERATEDATE;
            // This is the only statement the method runs, so the detail lines have to be saved by
            // a separate call such as InsertProvideRepInfo.
            IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Inserts detail lines as a batch, using the same columns and order as the insert branch
        /// of NewProvideRepInfoFuc.
        /// </summary>
        public void InsertProvideRepInfo(List<ProvideRepInfoModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            foreach (var item in listmodel)
            {
                strSql = new StringBuilder();
                strSql.Append("insert into T_STOCK_PROREP_INFO(");
                strSql.Append("PROREP_ID,GOODS_ID,PRO_ID,SHEVL_NUM,GOODS_COUNT,REMARK,VERSION,PRICE,UNIT,SUMPRICE)");
                strSql.Append(" values (");
                strSql.Append(":PROREP_ID,:GOODS_ID,:PRO_ID,:SHEVL_NUM,:GOODS_COUNT,:REMARK,:VERSION,:PRICE,:UNIT,:SUMPRICE)");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SHEVL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4)
                                        };
                // Each line's own PROREP_ID decides which bill it joins; nothing here checks that
                // the bill exists.
                parameters[0].Value = item.PROREP_ID;
                parameters[1].Value = item.GOODS_ID;
                parameters[2].Value = item.PRO_ID;
                parameters[3].Value = item.SHEVL_NUM;
                parameters[4].Value = item.GOODS_COUNT;
                parameters[5].Value = item.REMARK;
                parameters[6].Value = item.VERSION;
                parameters[7].Value = item.PRICE;
                parameters[8].Value = item.UNIT;
                parameters[9].Value = item.SUMPRICE;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }

        /// <summary>
        /// Updates a single header and runs it immediately through ExecuteSqlCommit. It overwrites
        /// the same columns as the batch methods, so it needs the same fully loaded model.
        /// </summary>
        public void UpdateProvideRep(ProvideRepModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_STOCK_PROREP set ");
            strSql.Append("PRO_ID=:PRO_ID,");
            strSql.Append("PRO_TYPE=:PRO_TYPE,");
            strSql.Append("TOTAL_NUM=:TOTAL_NUM,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CONFIRM_MAN=:CONFIRM_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("CONFIRM_DATE=:CONFIRM_DATE,");
            strSql.Append("EXPECT_DATE=:EXPECT_DATE,");
            strSql.Append("PROREP_STATUS=:PROREP_STATUS,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("VERSION=:VERSION,");
            strSql.Append("RESION=:RESION,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("STORAGE_AREA_ID=:STORAGE_AREA_ID,");
            strSql.Append("PRINT_COUNT=:PRINT_COUNT,");
            strSql.Append("SHIPPERS=:SHIPPERS,");
            strSql.Append("OPERATORID=:OPERATORID,");
            strSql.Append("OPERATEDATE=:OPERATEDATE,");
            strSql.Append("ORI_BILL=:ORI_BILL ");
            strSql.Append(" where PROREP_ID=:PROREP_ID ");
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_TYPE",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":TOTAL_NUM",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_MAN",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CREATE_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":CONFIRM_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":EXPECT_DATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_STATUS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":RESION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_AREA_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PRINT_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE",Oracle.ManagedDataAccess.Client.OracleDbType.Date),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,50),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
            parameters[0].Value = model.PRO_ID;
            parameters[1].Value = model.PRO_TYPE;
            parameters[2].Value = model.TOTAL_NUM;
            parameters[3].Value = model.CREATE_MAN;
            parameters[4].Value = model.CONFIRM_MAN;
            parameters[5].Value = model.CREATE_DATE;
            parameters[6].Value = model.CONFIRM_DATE;
            parameters[7].Value = model.EXPECT_DATE;
            parameters[8].Value = model.PROREP_STATUS;
            parameters[9].Value = model.REMARK;
            parameters[10].Value = model.VERSION;
            parameters[11].Value = model.RESION;
            parameters[12].Value = model.STORAGE_ID;
            parameters[13].Value = model.STORAGE_AREA_ID;
            parameters[14].Value = model.PRINT_COUNT;
            parameters[15].Value = model.SHIPPERS;
            parameters[16].Value = model.OPERATORID;
            parameters[17].Value = model.OPERATEDATE;
            parameters[18].Value = model.ORI_BILL;
            // PROREP_ID goes last because it feeds the WHERE clause, after all 19 SET values.
            parameters[19].Value = model.PROREP_ID;
            IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Batch counterpart of the line updates in UpdateProvideRepData, with no header statement.
        /// Each line is matched by bill number and goods id, and SHEVL_NUM is not changed.
        /// </summary>
        public void UpdateProvideRepInfo(List<ProvideRepInfoModel> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            foreach (var item in listmodel)
            {
                strSql = new StringBuilder();
                strSql.Append("update T_STOCK_PROREP_INFO set ");
                strSql.Append("PRO_ID=:PRO_ID,");
                strSql.Append("GOODS_COUNT=:GOODS_COUNT,");
                strSql.Append("REMARK=:REMARK,");
                strSql.Append("PRICE=:PRICE,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("SUMPRICE=:SUMPRICE,");
                strSql.Append("VERSION=:VERSION");
                strSql.Append(" where PROREP_ID=:PROREP_ID and GOODS_ID=:GOODS_ID ");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRO_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,20),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_COUNT",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,200),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SUMPRICE",Oracle.ManagedDataAccess.Client.OracleDbType.Decimal,4),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,10),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
                // Index 7 and index 8 feed the WHERE keys, so the SET values must occupy indexes 0
                // to 6 in SET order.
                parameters[0].Value = item.PRO_ID;
                parameters[1].Value = item.GOODS_COUNT;
                parameters[2].Value = item.REMARK;
                parameters[3].Value = item.PRICE;
                parameters[4].Value = item.UNIT;
                parameters[5].Value = item.SUMPRICE;
                parameters[6].Value = item.VERSION;
                parameters[7].Value = item.PROREP_ID;
                parameters[8].Value = item.GOODS_ID;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }
        /// <summary>
        /// Overload that takes plain bill numbers instead of models and deletes header rows only.
        /// The lists for this method and DeleteProvideRepInfo are built separately, so calling both
        /// sends two ExecuteList calls.
        /// </summary>
        public void DeleteProvideRep(List<string> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            foreach (var item in listmodel)
            {
                strSql.Append("delete from T_STOCK_PROREP ");
                strSql.Append(" where PROREP_ID =:PROREP_ID");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters ={
					new Oracle.ManagedDataAccess.Client.OracleParameter("PROREP_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)};
                parameters[0].Value = item;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                // The builder is shared across passes, so this Clear keeps each queued DELETE on
                // its own.
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }
        /// <summary>
        /// Overload that takes plain bill numbers and deletes every detail line of each bill. An
        /// empty list results in ExecuteList being called with two empty lists.
        /// </summary>
        public void DeleteProvideRepInfo(List<string> listmodel)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<Oracle.ManagedDataAccess.Client.OracleParameter[]> parList = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
            foreach (var item in listmodel)
            {
                strSql.Append("delete from T_STOCK_PROREP_INFO ");
                strSql.Append(" where PROREP_ID=:PROREP_ID ");
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PROREP_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2,30)			};
                parameters[0].Value = item;
                sqlList.Add(strSql.ToString());
                parList.Add(parameters);
                // Without this Clear, the second statement would carry the text of the first in
                // front of it.
                strSql.Clear();
            }
            IData.SystemDataObject.Instance.ExecuteList(sqlList, parList);
        }
    }
}
