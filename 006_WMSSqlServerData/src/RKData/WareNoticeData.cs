/*
 * Reads and writes inbound warehouse notice rows, mainly in T_RK_WARE_NOTICE, through the shared
 * SystemDataObject.Instance helper. Writes and deletes go through ExecuteSql with OracleParameter
 * arrays whose colon-prefixed names match placeholders in the SQL text. The two queries build
 * plain SQL strings and call GetDataTable. The class holds no state, so every method builds its
 * own statement and parameters. GetWareNoticeDT reads T_RK_WARE_NOTICE_BACK for single-digit
 * states of 4 or more, and InsertWareNoticeBack is the method here that fills that table, copying
 * a main-table row whole; it must run before DeleteWareNotice removes that row.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

using WMS.IData;
using WMS.IData.IRK;
using WMS.Model.RK;
using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.RKData
{
   /// <summary>
   /// Implements IWareNotice with no fields, so calls share nothing except the
   /// SystemDataObject.Instance they all use; the table name is written into each method's SQL
   /// text.
   /// </summary>
   public class WareNoticeData : IWareNotice
    {
       /// <summary>
       /// 通过入库单ID删除入库通知单
       /// </summary>
       /// <param name="PURCHASE_ID"></param>
        public void DelOrderData(string PURCHASE_ID)
        {
            // Removes every notice row whose PURCHASE_ID equals the argument, so a purchase linked
            // to several notices loses all of them at once; backup rows in T_RK_WARE_NOTICE_BACK
            // are not touched.
            string strSql = "delete from  T_RK_WARE_NOTICE where PURCHASE_ID=:PURCHASE_ID";

            // The parameter name keeps the colon so it matches the :PURCHASE_ID placeholder in the
            // text above.
            OracleParameter[] Params ={
                              new OracleParameter(":PURCHASE_ID",OracleDbType.Varchar2),
                              };
            Params[0].Value = PURCHASE_ID;

            // Calling ToString on a string returns that same string, so the statement text goes
            // through as written.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), Params);
        }

        /// <summary>
        /// Same purchase-id delete as DelOrderData, but against t_rk_ware_notice_tab; unquoted
        /// identifiers are case-insensitive, so the alias T and the reference t name the same
        /// table.
        /// </summary>
        public void DelOrderData2(string PURCHASE_ID)
        {
            // Matches on purchase_id only, so every row of that table for the purchase is removed
            // in one statement.
            string strSql = "delete from t_rk_ware_notice_tab T where t.purchase_id=:PURCHASE_ID";

            OracleParameter[] Params ={
                              new OracleParameter(":PURCHASE_ID",OracleDbType.Varchar2),
                              };
            Params[0].Value = PURCHASE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), Params);
        }
        /// <summary>
        /// 查询入库单信息
        /// </summary>
        /// <param name="sts">状态码</param>
        /// <returns></returns>
        public DataTable GetWareNoticeDataSts(string sts)
        {
            // The state is placed into the text as a literal, and each single quote is doubled so
            // it stays inside the literal: sts 1'2 becomes STATE='1''2'. A null sts concatenates
            // as nothing, which gives STATE=''.
            string strSql = "select * from T_RK_WARE_NOTICE where STATE='" + (sts == null ? null : sts.Replace("'", "''")) + "'";
            // Returns every column of the matching rows in table order, with no join and no sort.
            return SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        /// 取得入库通知单表中的内容
        /// </summary>
        /// <param name="model">入库通知单表的各参数</param>
        /// <returns>返回入库通知单表中的内容</returns>
        public DataTable GetWareNoticeDT(WareNoticeModel  model)
        {
            // Builds one SELECT whose column list is fixed and whose FROM table and WHERE filters
            // depend on the model; each filter is added only when its model field is set, so a
            // model with nothing set returns all notices in state 0 or 1.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("select                                                                                  ");
            sbSql.AppendLine("  a.WAREHOUSING_ID,         --入库通知单编号                                            ");
            sbSql.AppendLine("  a.PURCHASE_ID,            --采购单号                                                  ");
            sbSql.AppendLine("  a.ORDER_DATE,             --下单时间                                                  ");
            sbSql.AppendLine("  a.PROVIDER_ID,            --供应商编号                                                ");
            // ISNULL turns a missing value into 0 and the alias gives the result column back its
            // own name, so callers read AMOUNT and the other totals by column name and never see a
            // null for them.
            sbSql.AppendLine("   ISNULL(a.AMOUNT,0) AMOUNT,                                     --数量                    ");
            sbSql.AppendLine("   ISNULL(a.TOTAL_VOLUME,0) TOTAL_VOLUME,                         --总体积                  ");
            sbSql.AppendLine("   ISNULL(a.TOTAL_ROUGH_WEIGHT,0) TOTAL_ROUGH_WEIGHT,             --总毛重                  ");
            sbSql.AppendLine("   ISNULL(a.TOTAL_NET_WEIGH,0) TOTAL_NET_WEIGH,                   --总净重                  ");
            sbSql.AppendLine("   ISNULL(a.TOTAL_MONEY,0) TOTAL_MONEY,                           --总金额                  ");
            sbSql.AppendLine("   ISNULL(a.WARE_COUNT,0) WARE_COUNT,                             --入库数量                ");
            sbSql.AppendLine("   ISNULL(a.SHELVES_COUNT,0) SHELVES_COUNT,                       --上架数量                ");    
            // ACCE_NUM and PASS_NUM are not wrapped in ISNULL, unlike the counts around them, so
            // these two columns can come back null.
            sbSql.AppendLine("  a.ACCE_NUM,                                                 --验收数量                ");
            sbSql.AppendLine("  a.PASS_NUM,                                                 --合格数量                ");    
            sbSql.AppendLine("  a.WAYBILL_ID,             --运单号                                                    ");
            sbSql.AppendLine("  a.SHIPPERS,               --承运商                                                    ");
            sbSql.AppendLine("  a.CARNO,                  --车牌号                                                    ");
            sbSql.AppendLine("  a.DRIVER,                 --司机                                                      ");
            sbSql.AppendLine("  a.CONFIRM_PERSON,         --审核人                                                    ");
            sbSql.AppendLine("  a.CONFIRM_DATE,           --审核时间                                                  ");
            sbSql.AppendLine("  a.EXPECTED_DELIVERY_DATE, --预计到货时间                                              ");
            sbSql.AppendLine("  a.END_DELIVERY_DATE,      --终止到货时间                                              ");
            sbSql.AppendLine("  a.REAL_DELIVERY_DATE,     --实际到货时间                                              ");
            sbSql.AppendLine("  a.RECIPIENTS,             --收货人                                                    ");
            sbSql.AppendLine("  a.CLASS_GROUP,            --卸货班组                                                  ");
            sbSql.AppendLine("  a.WARE_DATE,              --入库时间                                                  ");
            sbSql.AppendLine("  a.SHELVES_DATE,           --上架时间                                                  ");
            sbSql.AppendLine("  a.RECORD_PERSON,          --操作人                                                    ");
            // The operator's display name from the joined user table; it is null when
            // RECORD_PERSON has no matching USER_ID, because the join is a left join.
            sbSql.AppendLine("  e.name record_person_name,                                                            ");
            sbSql.AppendLine("  a.RECORD_DATE,            --操作时间                                                  ");
            sbSql.AppendLine("  a.CLOSE_PERSON,           --关闭人                                                    ");
            sbSql.AppendLine("  a.CLOSE_DATE,             --关闭时间                                                  ");
            sbSql.AppendLine("  a.CLOSE_REASON,           --关闭原因                                                  ");
            sbSql.AppendLine("  a.ORDER_MODE,             --订单方式（录入、导入、其它）                              ");
            sbSql.AppendLine("  a.STORAGE_MODE,           --入库类型（采购入库、退货入库、调货入库、盲收、其它）      ");
            sbSql.AppendLine("  a.STATE,                  --状态（未审核、在途、已到货、已入库、已上架、已关闭）      ");
            sbSql.AppendLine("  a.TRAY_STATE,             --是否已码盘(1 码盘 0 未码盘)                               ");
            sbSql.AppendLine("  a.DISPATCHING_STATE,      --是否已派工 1已派工 0未派工                                ");
            sbSql.AppendLine("  a.REMARK,                 --备注                                                      ");
            sbSql.AppendLine("   ISNULL(a.PALLET_COUNT,0) PALLET_COUNT,                       --托盘数量                  ");
            // The last column has no trailing comma because the FROM line is appended straight
            // after it.
            sbSql.AppendLine("   ISNULL(a.PURCHASE_COUNT,0) PURCHASE_COUNT                    --采购数量                  ");
            // The checks run left to right, so int.Parse only sees a non-empty one-character
            // state. For example, 5 reads the _BACK table and 3 reads the main table. A
            // three-character range such as 3-5 also reads the main table, even though it covers 4
            // and 5. A single non-digit character makes int.Parse throw.
            if (!string.IsNullOrEmpty(model.STATE) && model.STATE.Length == 1 && int.Parse(model.STATE) >= 4)
            {
                sbSql.AppendLine("FROM T_RK_WARE_NOTICE_BACK a                                                        ");
            }
            else
            {
                sbSql.AppendLine("FROM T_RK_WARE_NOTICE a                                                             ");
            }
            // Left join, so every notice row is kept whether or not its operator exists in
            // T_BASE_USERINFO.
            sbSql.AppendLine("left join T_BASE_USERINFO e on a.RECORD_PERSON = e.USER_ID");
            // The always-true condition lets every optional filter below start with and, whichever
            // of them are present.
            sbSql.AppendLine("where 1 = 1                                                                             ");
            if (!string.IsNullOrEmpty(model.WAREHOUSING_ID))
            {
                // Substring match: a WAREHOUSING_ID of 01 finds every id that contains 01
                // anywhere, not only the id 01.
                sbSql.AppendLine(" and a.WAREHOUSING_ID like '%" + model.WAREHOUSING_ID + "%' ");
            }

            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                // Exact match on STORAGE_ID, a column used only for filtering; it is not in the
                // select list, so callers cannot read it from the result.
                sbSql.AppendLine(" and a.STORAGE_ID = '" + model.STORAGE_ID + "' ");
            }

            if (!string.IsNullOrEmpty(model.PURCHASE_ID))
            {
                // Substring match on the purchase number, in the same way as the notice-number
                // filter.
                sbSql.AppendLine(" and a.PURCHASE_ID like '%" + model.PURCHASE_ID + "%' ");
            }
            if (!string.IsNullOrEmpty(model.WAYBILL_ID))
            {
                sbSql.AppendLine(" and a.WAYBILL_ID like '%" + model.WAYBILL_ID + "%' ");
            }
            // A year of 1900 on a model date means no filter on that date. Callers must therefore
            // set unused dates to a year-1900 value; any other value, including DateTime's default
            // of year 1, adds a date condition.
            if (model.EXPECTED_DELIVERY_DATE.Year != 1900)
            {
                // Both sides are converted to date, so the time of day is dropped and any time on
                // that calendar day matches. The C# side is the text of DateTime.ToString(), whose
                // format follows the current culture, and convert parses it with style 23.
                sbSql.AppendLine(" and convert(date,a.EXPECTED_DELIVERY_DATE,23) = convert(date,'" + model.EXPECTED_DELIVERY_DATE.ToString() + "',23)");
            }
            if (model.ORDER_DATE.Year != 1900)
            {
                // Same whole-day match, applied to the order date.
                sbSql.AppendLine(" and convert(date,a.ORDER_DATE,23) = convert(date,'" + model.ORDER_DATE.ToString() + "',23)");
            }
            if (model.END_DELIVERY_DATE.Year != 1900)
            {
                // Same whole-day match, applied to the end-of-delivery date.
                sbSql.AppendLine(" and convert(date,a.END_DELIVERY_DATE,23)  = convert(date,'" + model.END_DELIVERY_DATE.ToString() + "',23)");
            }
            if (model.REAL_DELIVERY_DATE.Year != 1900)
            {
                // Same whole-day match, applied to the actual delivery date.
                sbSql.AppendLine(" and convert(date,a.REAL_DELIVERY_DATE,23) = convert(date,'" + model.REAL_DELIVERY_DATE.ToString() + "',23)");
            }
            // A non-empty state is read in one of two forms: a single character means an exact
            // match, and three characters mean a range. Any other length adds no state condition
            // at all, so every state is returned.
            if (!string.IsNullOrEmpty(model.STATE))
            {
                if (model.STATE.Length == 1)
                {
                    // Exact match as a quoted literal, for example STATE = '2'.
                    sbSql.AppendLine(" and a.STATE = '" + model.STATE + "' ");
                }
                else if (model.STATE.Length == 3)
                {
                    // The first and third characters are the bounds and the middle one is ignored:
                    // 2-4 or 2,4 gives a.STATE >= 2 and a.STATE <= 4. Each char is appended as its
                    // own character, without quotes, so the bounds are compared as numbers.
                    sbSql.AppendLine(" and ( a.STATE >= " + model.STATE[0] + " and a.STATE <= " + model.STATE[2] + " ) ");
                }
            }
            else
            {
                // With no state given, only rows in state 0 or 1 are returned, not every row.
                sbSql.AppendLine(" and ( a.STATE = '0' or a.STATE = '1' ) ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_MODE))
            {
                // Exact match on the storage mode code.
                sbSql.AppendLine(" and a.STORAGE_MODE = '" + model.STORAGE_MODE + "' ");
            }
            if (!string.IsNullOrEmpty(model.PROVIDER_ID))
            {
                // Exact match on the supplier id.
                sbSql.AppendLine(" and a.PROVIDER_ID = '" + model.PROVIDER_ID + "' ");
            }
            if (!string.IsNullOrEmpty(model.TRAY_STATE))
            {
                // Exact match on the palletising flag.
                sbSql.AppendLine(" and a.TRAY_STATE = '" + model.TRAY_STATE + "' ");
            }
            if (!string.IsNullOrEmpty(model.SHIPPERS))
            {
                // Exact match on the carrier.
                sbSql.AppendLine(" and a.SHIPPERS = '" + model.SHIPPERS + "' ");
            }
            if (!string.IsNullOrEmpty(model.RECIPIENTS))
            {
                // Exact match on the receiver.
                sbSql.AppendLine(" and a.RECIPIENTS = '" + model.RECIPIENTS + "' ");
            }
            if (!string.IsNullOrEmpty(model.RECORD_PERSON))
            {
                // Exact match on the operator id, not on the joined display name.
                sbSql.AppendLine(" and a.RECORD_PERSON = '" + model.RECORD_PERSON + "' ");
            }
            if (!string.IsNullOrEmpty(model.CONFIRM_PERSON))
            {
                // Exact match on the confirming person.
                sbSql.AppendLine(" and a.CONFIRM_PERSON = '" + model.CONFIRM_PERSON + "' ");
            }
            if (!string.IsNullOrEmpty(model.CLASS_GROUP))
            {
                // Exact match on the unloading team.
                sbSql.AppendLine(" and a.CLASS_GROUP = '" + model.CLASS_GROUP + "' ");
            }
            if (!string.IsNullOrEmpty(model.CARNO))
            {
                // Substring match on the plate number, so part of a plate is enough.
                sbSql.AppendLine(" and a.CARNO like '%" + model.CARNO + "%' ");
            }
            if (!string.IsNullOrEmpty(model.REMARK))
            {
                // Substring match on the remark text.
                sbSql.AppendLine(" and a.REMARK like '%" + model.REMARK + "%' ");
            }
            // Sorts by state ascending, then newest notice id first within each state, then by the
            // palletising flag.
            sbSql.AppendLine(" order by a.STATE,a.WAREHOUSING_ID desc,a.TRAY_STATE");
            string strSql = sbSql.ToString();
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 添加入库通知单
        /// </summary>
        /// <param name="model">入库通知单表的各参数</param>
       public void InsertWareNotice(WareNoticeModel  model)
        {
            // Inserts one notice with 39 listed columns but only 38 bound values, because STATE is
            // a literal '0'. Every new notice therefore starts in state 0, whatever model.STATE
            // holds. ORDER_DATE, WARE_DATE, SHELVES_DATE, RECORD_DATE, CLOSE_DATE and CLOSE_REASON
            // are not listed, so those columns get whatever the table supplies.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("insert into T_RK_WARE_NOTICE(");
            sbSql.AppendLine("PO_HEADER_ID,ORGANIZATION_ID,ORGANIZATION_CODE,SHIP_TO_ORGANIZATION_CODE,SHIP_TO_ORGANIZATION_ID,WAREHOUSING_ID,PURCHASE_ID,PROVIDER_ID,AMOUNT,TOTAL_VOLUME,TOTAL_ROUGH_WEIGHT,TOTAL_NET_WEIGH,TOTAL_MONEY,WARE_COUNT,SHELVES_COUNT,WAYBILL_ID,SHIPPERS,CARNO,DRIVER,CONFIRM_PERSON,CONFIRM_DATE,EXPECTED_DELIVERY_DATE,END_DELIVERY_DATE,REAL_DELIVERY_DATE,RECIPIENTS,CLASS_GROUP,RECORD_PERSON,CLOSE_PERSON,ORDER_MODE,STORAGE_MODE,TRAY_STATE,DISPATCHING_STATE,REMARK,PALLET_COUNT,PURCHASE_COUNT,ACCE_NUM,PASS_NUM,STORAGE_ID,STATE)");
            sbSql.AppendLine(" values (");
            // The placeholder list must stay in the same order as the column list above; the
            // literal '0' at the end lines up with STATE.
            sbSql.AppendLine(":PO_HEADER_ID,:ORGANIZATION_ID,:ORGANIZATION_CODE,:SHIP_TO_ORGANIZATION_CODE,:SHIP_TO_ORGANIZATION_ID,:WAREHOUSING_ID,:PURCHASE_ID,:PROVIDER_ID,:AMOUNT,:TOTAL_VOLUME,:TOTAL_ROUGH_WEIGHT,:TOTAL_NET_WEIGH,:TOTAL_MONEY,:WARE_COUNT,:SHELVES_COUNT,:WAYBILL_ID,:SHIPPERS,:CARNO,:DRIVER,:CONFIRM_PERSON,:CONFIRM_DATE,:EXPECTED_DELIVERY_DATE,:END_DELIVERY_DATE,:REAL_DELIVERY_DATE,:RECIPIENTS,:CLASS_GROUP,:RECORD_PERSON,:CLOSE_PERSON,:ORDER_MODE,:STORAGE_MODE,:TRAY_STATE,:DISPATCHING_STATE,:REMARK,:PALLET_COUNT,:PURCHASE_COUNT,:ACCE_NUM,:PASS_NUM,:STORAGE_ID,'0'" + ")");

            // Keep this array in the same order as the placeholders, and keep the index
            // assignments below in step with it. Adding a column means inserting an entry here and
            // shifting every later index.
            OracleParameter[] Params ={
                              new OracleParameter(":PO_HEADER_ID",OracleDbType.Decimal),
                              new OracleParameter(":ORGANIZATION_ID",OracleDbType.Decimal),
                              new OracleParameter(":ORGANIZATION_CODE",OracleDbType.Varchar2),
                              new OracleParameter(":SHIP_TO_ORGANIZATION_CODE",OracleDbType.Varchar2),
                              new OracleParameter(":SHIP_TO_ORGANIZATION_ID",OracleDbType.Decimal),
                              new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2),
                              new OracleParameter(":PURCHASE_ID",OracleDbType.Varchar2),
                              new OracleParameter(":PROVIDER_ID",OracleDbType.Varchar2),
                              new OracleParameter(":AMOUNT",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_VOLUME",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_ROUGH_WEIGHT",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_NET_WEIGH",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_MONEY",OracleDbType.Decimal),
                              new OracleParameter(":WARE_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":SHELVES_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":WAYBILL_ID",OracleDbType.Varchar2),
                              new OracleParameter(":SHIPPERS",OracleDbType.Varchar2),
                              new OracleParameter(":CARNO",OracleDbType.Varchar2),
                              new OracleParameter(":DRIVER",OracleDbType.Varchar2),
                              new OracleParameter(":CONFIRM_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":CONFIRM_DATE",OracleDbType.Date),
                              new OracleParameter(":EXPECTED_DELIVERY_DATE",OracleDbType.Date),
                              new OracleParameter(":END_DELIVERY_DATE",OracleDbType.Date),
                              new OracleParameter(":REAL_DELIVERY_DATE",OracleDbType.Date),
                              new OracleParameter(":RECIPIENTS",OracleDbType.Varchar2),
                              new OracleParameter(":CLASS_GROUP",OracleDbType.Varchar2),
                              new OracleParameter(":RECORD_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":CLOSE_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":ORDER_MODE",OracleDbType.Char),
                              new OracleParameter(":STORAGE_MODE",OracleDbType.Char),
                              new OracleParameter(":TRAY_STATE",OracleDbType.Char),
                              new OracleParameter(":DISPATCHING_STATE",OracleDbType.Char),
                              new OracleParameter(":REMARK",OracleDbType.Varchar2),
                              new OracleParameter(":PALLET_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":PURCHASE_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":ACCE_NUM",OracleDbType.Decimal),
                              new OracleParameter(":PASS_NUM",OracleDbType.Decimal),
                              new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2),
                              };
            // Each index maps to the parameter at the same position in the array above: index 0 is
            // PO_HEADER_ID, and index 37 is STORAGE_ID, the last one.
            Params[0].Value = model.PO_HEADER_ID;
            Params[1].Value = model.ORGANIZATION_ID;
            Params[2].Value = model.ORGANIZATION_CODE;
            Params[3].Value = model.SHIP_TO_ORGANIZATION_CODE;
            Params[4].Value = model.SHIP_TO_ORGANIZATION_ID;
            Params[5].Value = model.WAREHOUSING_ID;
            Params[6].Value = model.PURCHASE_ID;
            Params[7].Value = model.PROVIDER_ID;
            Params[8].Value = model.AMOUNT;
            Params[9].Value = model.TOTAL_VOLUME;
            Params[10].Value = model.TOTAL_ROUGH_WEIGHT;
            Params[11].Value = model.TOTAL_NET_WEIGH;
            Params[12].Value = model.TOTAL_MONEY;
            Params[13].Value = model.WARE_COUNT;
            Params[14].Value = model.SHELVES_COUNT;
            Params[15].Value = model.WAYBILL_ID;
            Params[16].Value = model.SHIPPERS;
            Params[17].Value = model.CARNO;
            Params[18].Value = model.DRIVER;
            Params[19].Value = model.CONFIRM_PERSON;
            // The four date parameters take the model's DateTime values as they are, so a
            // year-1900 placeholder date is stored as that date, not as an empty value.
            Params[20].Value = model.CONFIRM_DATE;
            Params[21].Value = model.EXPECTED_DELIVERY_DATE;
            Params[22].Value = model.END_DELIVERY_DATE;
            Params[23].Value = model.REAL_DELIVERY_DATE;
            Params[24].Value = model.RECIPIENTS;
            Params[25].Value = model.CLASS_GROUP;
            Params[26].Value = model.RECORD_PERSON;
            Params[27].Value = model.CLOSE_PERSON;
            Params[28].Value = model.ORDER_MODE;
            Params[29].Value = model.STORAGE_MODE;
            Params[30].Value = model.TRAY_STATE;
            Params[31].Value = model.DISPATCHING_STATE;
            Params[32].Value = model.REMARK;
            Params[33].Value = model.PALLET_COUNT;
            Params[34].Value = model.PURCHASE_COUNT;
            Params[35].Value = model.ACCE_NUM;
            Params[36].Value = model.PASS_NUM;
            Params[37].Value = model.STORAGE_ID;

            // Nothing here checks for an existing WAREHOUSING_ID first, so what happens with a
            // duplicate depends on the table's constraints and on ExecuteSql.
            SystemDataObject.Instance.ExecuteSql(sbSql.ToString(), Params);
            
        }
        /// <summary>
        /// 修改入库通知单状态
        /// </summary>
        /// <param name="model">入库通知单表的各参数</param>
        public void  RevieWareNotiec(WareNoticeModel model)
        {
            // Records who confirmed the notice and sets its state. CONFIRM_DATE comes from the
            // database's sysdate, so it is the server's clock, not the caller's. The update is
            // keyed on WAREHOUSING_ID, so a missing id changes no rows.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("update T_RK_WARE_NOTICE set ");
            sbSql.AppendLine("CONFIRM_PERSON=:CONFIRM_PERSON,");
            sbSql.AppendLine("CONFIRM_DATE=sysdate,");
            sbSql.AppendLine("STATE=:STATE");
            sbSql.AppendLine(" where WAREHOUSING_ID=:WAREHOUSING_ID ");

            OracleParameter[] Params ={
                              new OracleParameter(":CONFIRM_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":STATE",OracleDbType.Varchar2),
                              new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2),
                              };
            // Only three model fields are read here; every other column of the row keeps its
            // stored value.
            Params[0].Value = model.CONFIRM_PERSON;
            Params[1].Value = model.STATE;
            Params[2].Value = model.WAREHOUSING_ID;

            SystemDataObject.Instance.ExecuteSql(sbSql.ToString(), Params);

        }

        /// <summary>
        /// Overwrites every listed column of one notice with the model's values, so fields the
        /// caller left at defaults are written too. The caller should start from a fully loaded
        /// model.
        /// </summary>
        public string UpdateWareNotice(WareNoticeModel model)
       {
           StringBuilder sbSql = new StringBuilder();
           // PO_HEADER_ID, the organization columns, STORAGE_ID and WAREHOUSING_ID are not in the
           // SET list, so this update never changes them.
           sbSql.AppendLine("update T_RK_WARE_NOTICE set ");
           sbSql.AppendLine("PURCHASE_ID=:PURCHASE_ID,");
           sbSql.AppendLine("ORDER_DATE=:ORDER_DATE,");
           sbSql.AppendLine("PROVIDER_ID=:PROVIDER_ID,");
           sbSql.AppendLine("AMOUNT=:AMOUNT,");
           sbSql.AppendLine("TOTAL_VOLUME=:TOTAL_VOLUME,");
           sbSql.AppendLine("TOTAL_ROUGH_WEIGHT=:TOTAL_ROUGH_WEIGHT,");
           sbSql.AppendLine("TOTAL_NET_WEIGH=:TOTAL_NET_WEIGH,");
           sbSql.AppendLine("TOTAL_MONEY=:TOTAL_MONEY,");
           sbSql.AppendLine("WARE_COUNT=:WARE_COUNT,");
           sbSql.AppendLine("SHELVES_COUNT=:SHELVES_COUNT,");
           sbSql.AppendLine("WAYBILL_ID=:WAYBILL_ID,");
           sbSql.AppendLine("SHIPPERS=:SHIPPERS,");
           sbSql.AppendLine("CARNO=:CARNO,");
           sbSql.AppendLine("DRIVER=:DRIVER,");
           sbSql.AppendLine("CONFIRM_PERSON=:CONFIRM_PERSON,");
           sbSql.AppendLine("CONFIRM_DATE=:CONFIRM_DATE,");
           sbSql.AppendLine("EXPECTED_DELIVERY_DATE=:EXPECTED_DELIVERY_DATE,");
           sbSql.AppendLine("END_DELIVERY_DATE=:END_DELIVERY_DATE,");
           sbSql.AppendLine("REAL_DELIVERY_DATE=:REAL_DELIVERY_DATE,");
           sbSql.AppendLine("RECIPIENTS=:RECIPIENTS,");
           sbSql.AppendLine("CLASS_GROUP=:CLASS_GROUP,");
           sbSql.AppendLine("WARE_DATE=:WARE_DATE,");
           sbSql.AppendLine("SHELVES_DATE=:SHELVES_DATE,");
           sbSql.AppendLine("RECORD_PERSON=:RECORD_PERSON,");
           // RECORD_DATE is always restamped with the server's sysdate, not taken from the model.
           sbSql.AppendLine("RECORD_DATE=sysdate,");
           sbSql.AppendLine("CLOSE_PERSON=:CLOSE_PERSON,");
           sbSql.AppendLine("CLOSE_DATE=:CLOSE_DATE,");
           sbSql.AppendLine("CLOSE_REASON=:CLOSE_REASON,");
           sbSql.AppendLine("ORDER_MODE=:ORDER_MODE,");
           sbSql.AppendLine("STORAGE_MODE=:STORAGE_MODE,");
           sbSql.AppendLine("STATE=:STATE,");
           sbSql.AppendLine("TRAY_STATE=:TRAY_STATE,");
           sbSql.AppendLine("DISPATCHING_STATE=:DISPATCHING_STATE,");
           sbSql.AppendLine("REMARK=:REMARK,");
           sbSql.AppendLine("PALLET_COUNT=:PALLET_COUNT,");
           sbSql.AppendLine("  ACCE_NUM     =:ACCE_NUM,");
           sbSql.AppendLine("  PASS_NUM     =:PASS_NUM,");
           // The last SET item has no trailing comma because the WHERE line follows it; any new
           // column must be added before it, with commas fixed to match.
           sbSql.AppendLine("PURCHASE_COUNT=:PURCHASE_COUNT");
           sbSql.AppendLine(" where WAREHOUSING_ID=:WAREHOUSING_ID ");

           // The order matches the SET list, with ACCE_NUM and PASS_NUM before PURCHASE_COUNT and
           // the WAREHOUSING_ID key last, and indices 0 to 37 below follow the same order.
           OracleParameter[] Params ={
                              new OracleParameter(":PURCHASE_ID",OracleDbType.Varchar2),
                              new OracleParameter(":ORDER_DATE",OracleDbType.Date),
                              new OracleParameter(":PROVIDER_ID",OracleDbType.Varchar2),
                              new OracleParameter(":AMOUNT",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_VOLUME",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_ROUGH_WEIGHT",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_NET_WEIGH",OracleDbType.Decimal),
                              new OracleParameter(":TOTAL_MONEY",OracleDbType.Decimal),
                              new OracleParameter(":WARE_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":SHELVES_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":WAYBILL_ID",OracleDbType.Varchar2),
                              new OracleParameter(":SHIPPERS",OracleDbType.Varchar2),
                              new OracleParameter(":CARNO",OracleDbType.Varchar2),
                              new OracleParameter(":DRIVER",OracleDbType.Varchar2),
                              new OracleParameter(":CONFIRM_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":CONFIRM_DATE",OracleDbType.Date),
                              new OracleParameter(":EXPECTED_DELIVERY_DATE",OracleDbType.Date),
                              new OracleParameter(":END_DELIVERY_DATE",OracleDbType.Date),
                              new OracleParameter(":REAL_DELIVERY_DATE",OracleDbType.Date),
                              new OracleParameter(":RECIPIENTS",OracleDbType.Varchar2),
                              new OracleParameter(":CLASS_GROUP",OracleDbType.Varchar2),
                              new OracleParameter(":WARE_DATE",OracleDbType.Date),
                              new OracleParameter(":SHELVES_DATE",OracleDbType.Date),
                              new OracleParameter(":RECORD_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":CLOSE_PERSON",OracleDbType.Varchar2),
                              new OracleParameter(":CLOSE_DATE",OracleDbType.Date),
                              new OracleParameter(":CLOSE_REASON",OracleDbType.Varchar2),
                              new OracleParameter(":ORDER_MODE",OracleDbType.Char),
                              new OracleParameter(":STORAGE_MODE",OracleDbType.Char),
                              new OracleParameter(":STATE",OracleDbType.Char),
                              new OracleParameter(":TRAY_STATE",OracleDbType.Char),
                              new OracleParameter(":DISPATCHING_STATE",OracleDbType.Char),
                              new OracleParameter(":REMARK",OracleDbType.Varchar2),
                              new OracleParameter(":PALLET_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":ACCE_NUM",OracleDbType.Decimal),
                              new OracleParameter(":PASS_NUM",OracleDbType.Decimal),
                              new OracleParameter(":PURCHASE_COUNT",OracleDbType.Decimal),
                              new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2),
                              };

           Params[0].Value = model.PURCHASE_ID;
           Params[1].Value = model.ORDER_DATE;
           Params[2].Value = model.PROVIDER_ID;
           Params[3].Value = model.AMOUNT;
           Params[4].Value = model.TOTAL_VOLUME;
           Params[5].Value = model.TOTAL_ROUGH_WEIGHT;
           Params[6].Value = model.TOTAL_NET_WEIGH;
           Params[7].Value = model.TOTAL_MONEY;
           Params[8].Value = model.WARE_COUNT;
           Params[9].Value = model.SHELVES_COUNT;
           Params[10].Value = model.WAYBILL_ID;
           Params[11].Value = model.SHIPPERS;
           Params[12].Value =model.CARNO;
           Params[13].Value = model.DRIVER;
           Params[14].Value = model.CONFIRM_PERSON;
           Params[15].Value = model.CONFIRM_DATE;
           Params[16].Value = model.EXPECTED_DELIVERY_DATE;
           Params[17].Value = model.END_DELIVERY_DATE;
           Params[18].Value = model.REAL_DELIVERY_DATE;
           Params[19].Value = model.RECIPIENTS;
           Params[20].Value = model.CLASS_GROUP;
           Params[21].Value = model.WARE_DATE;
           Params[22].Value = model.SHELVES_DATE;
           Params[23].Value = model.RECORD_PERSON;
           Params[24].Value = model.CLOSE_PERSON;
           Params[25].Value = model.CLOSE_DATE;
           Params[26].Value = model.CLOSE_REASON;
           Params[27].Value = model.ORDER_MODE;
           Params[28].Value = model.STORAGE_MODE;
           Params[29].Value = model.STATE;
           Params[30].Value = model.TRAY_STATE;
           Params[31].Value = model.DISPATCHING_STATE;
           Params[32].Value = model.REMARK;
           Params[33].Value = model.PALLET_COUNT;
           Params[34].Value = model.ACCE_NUM;
           Params[35].Value = model.PASS_NUM;
           Params[36].Value = model.PURCHASE_COUNT;
           Params[37].Value = model.WAREHOUSING_ID;
           

           // The WHERE clause uses the key bound last, Params[37], so the notice chosen is the one
           // whose id the model carries.
           SystemDataObject.Instance.ExecuteSql(sbSql.ToString(), Params);

           // Returns the id it was given whether or not a row matched; the return value does not
           // confirm that anything was updated.
           return model.WAREHOUSING_ID;
       }
       /// <summary>
       /// 修改入库通知单状态
       /// </summary>
       /// <param name="model">入库通知单表的各参数</param>
         public void updateWareNoticeState(WareNoticeModel model)
       {
           // Sets the state and stamps SHELVES_DATE with the server's sysdate on every call,
           // whatever state is passed, so any state change through this method also moves the
           // shelving time.
           StringBuilder sbSql = new StringBuilder();
           sbSql.AppendLine("update T_RK_WARE_NOTICE set ");
           sbSql.AppendLine("SHELVES_DATE=sysdate,");
           sbSql.AppendLine("STATE=:STATE");
           sbSql.AppendLine(" where WAREHOUSING_ID=:WAREHOUSING_ID ");

           OracleParameter[] Params ={
                              new OracleParameter(":STATE",OracleDbType.Char),
                              new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2),
                              };
           // STATE is bound as Char here, and the key follows it in the same order as the
           // placeholders.
           Params[0].Value =model.STATE;
           Params[1].Value =model.WAREHOUSING_ID;

           SystemDataObject.Instance.ExecuteSql(sbSql.ToString(), Params);

       }
         /// <summary>
         /// 添加入库通知单备份数据
         /// </summary>
         /// <param name="WareNoticeID">入库通知单ID</param>
         public void InsertWareNoticeBack(string WareNoticeID)
         {
             // Copies the whole row with select *, so the insert matches columns by position.
             // T_RK_WARE_NOTICE_BACK must have the same number of columns, in compatible order and
             // types. Nothing checks for an earlier copy, so two calls for one id insert it twice
             // unless the back table has a key that rejects the second one.
             string strSql = "insert into T_RK_WARE_NOTICE_BACK select * from T_RK_WARE_NOTICE where WAREHOUSING_ID =:WAREHOUSING_ID";

             OracleParameter[] Params ={
                              new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2),
                              };
             Params[0].Value = WareNoticeID;

             // This must run while the row still exists in T_RK_WARE_NOTICE; once DeleteWareNotice
             // has removed it, the select finds nothing and no copy is made.
             SystemDataObject.Instance.ExecuteSql(strSql.ToString(), Params);
         }
         /// <summary>
         /// 删除入库通知单
         /// </summary>
         /// <param name="ID">入库通知单ID</param>
         public void DeleteWareNotice(string ID)
         {
             // Removes the notice row from the main table only; any copy in T_RK_WARE_NOTICE_BACK
             // stays. To keep a record, call InsertWareNoticeBack with the same id first.
             StringBuilder sbSql = new StringBuilder();
             sbSql.AppendLine("delete from T_RK_WARE_NOTICE ");
             // Matches on the full notice id, so at most the rows carrying exactly this id are
             // removed, unlike the substring filter in GetWareNoticeDT.
             sbSql.AppendLine(" where WAREHOUSING_ID=:WAREHOUSING_ID ");

             OracleParameter[] Params ={
                              new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2),
                              }; 
             Params[0].Value = ID ;

             SystemDataObject.Instance.ExecuteSql(sbSql.ToString(), Params);

         }
    }
}
