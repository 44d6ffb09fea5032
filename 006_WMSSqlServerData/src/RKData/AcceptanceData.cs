/*
 * Reads and writes goods-receipt acceptance rows in T_RK_ACCEPTANCE, the related lot tables
 * T_RK_STORAGE_LOT and T_RK_STORAGE_LOT_INFO, and the state of T_RK_WARE_NOTICE, all through the
 * shared SystemDataObject instance. Queries and the single insert are built as text, with values
 * quoted through SqlText. The batch updates, backups and deletes instead collect one SQL string
 * and one OracleParameter array per row into two parallel lists, which are handed to ExecuteList
 * together. Every insert and update of T_RK_ACCEPTANCE here writes ACC_STATUS 1, and
 * GetStorageLotInfoDistanct treats status 1 as accepted. InsertAcceptanceBack copies the current
 * rows into T_RK_ACCEPTANCE_BACK, so calling it before an update or delete of the same acceptance
 * number keeps the earlier values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using WMS.IData;
using WMS.IData.IRK;
using WMS.Model.RK;

namespace WMS.SqlServerData.RKData
{
	/// <summary>
	/// Implements IAcceptance with stateless methods; each call builds its own SQL and parameter
	/// lists, so nothing is shared between calls except the SystemDataObject instance.
	/// </summary>
	public class AcceptanceData : IAcceptance
	{
		/// <summary>
		/// Returns acceptance rows joined to goods and user names, narrowed by whichever of
		/// ACCE_ID, GOODS_ID, LOT_ID and WAREHOUSING_ID are non-empty on the model.
		/// </summary>
		public DataTable GetAcceptanceData(AcceptanceModel model)
		{
			StringBuilder strSql = new StringBuilder();
			// The inner join drops acceptance rows whose GOODS_ID has no T_BASE_GOODS row. The two
			// left joins keep rows whose acceptor or operator has no user record, leaving those
			// name columns null. The trailing "where 1 = 1" lets every later filter start with
			// "and".
			strSql.Append(@"select  t.ACCE_ID, --验收单号
                                t.LOT_ID, --入库批次号
                                t.GOODS_ID, --商品编号
                                a.GOODS_NAME, --商品名称
                                t.PRICE        PRICE, --标准金额
                                t.UNIT         UNIT, --基本单位
                                t.BUY_NUM, --采购数量
                                t.ARR_NUM, --到货数量
                                t.ACCE_NUM, --验收数量
                                t.PASS_NUM, --合格数量
                                t.REC_NUM, --接收数量
                                t.STO_NUM, --入库数量
                                t.NO_REC_NUM, --拒绝数量
                                t.RESULTS_TYPE, --验收结果
                                t.ACCE_MAN, --验收人
                                u.NAME         ACCE_MAN_NAME, --验收人
                                t.ACCE_DATE, --验收日期
                                t.REMARK, --备注
                                t.VERSION, --版本号
                                t.OPERATORID, --录入人
                                us.NAME        OPERATORNAME, --录入人
                                t.OPERATEDATE, --录入日期
                                t.shippers,--承运商
                                t.ori_bill,--来源单号
                                t.ACC_STATUS,t.WAREHOUSING_ID
                  from T_RK_ACCEPTANCE t --到货验收表
                 inner join T_BASE_GOODS a --商品明细表
                    ON t.GOODS_ID = a.GOODS_ID
                  left join T_BASE_USERINFO u --用户表
                    ON t.ACCE_MAN = u.USER_ID
                  left join T_BASE_USERINFO us --用户表
                    ON t.OPERATORID = us.USER_ID
                 where 1 = 1
");
			// Each optional filter is added only when its model value is neither null nor empty,
			// so an all-empty model returns every row with the requested status.
			if (!string.IsNullOrEmpty(model.ACCE_ID))
			{
				strSql.Append("  and t.ACCE_ID ='" + SqlText(model.ACCE_ID) + "'");
			}
			if (!string.IsNullOrEmpty(model.GOODS_ID))
			{
				strSql.Append("  and t.GOODS_ID ='" + SqlText(model.GOODS_ID) + "'");
			}
			if (!string.IsNullOrEmpty(model.LOT_ID))
			{
				strSql.Append("  and t.LOT_ID ='" + SqlText(model.LOT_ID) + "'");
			}
			if (!string.IsNullOrEmpty(model.WAREHOUSING_ID))
			{
				strSql.Append("  and t.WAREHOUSING_ID ='" + SqlText(model.WAREHOUSING_ID) + "'");
			}
			// Unlike the other filters, the status filter is always added. A null ACC_STATUS
			// becomes null through SqlText and concatenates as nothing, giving ACC_STATUS ='' and
			// matching only rows stored with that empty value.
			strSql.Append(" and t.ACC_STATUS ='" + SqlText(model.ACC_STATUS) + "'");
			// Newest entries come first, ordered by the entry time column set on insert.
			strSql.Append(" order by t.OPERATEDATE desc");
			return SystemDataObject.Instance.GetDataTable(strSql.ToString());
		}
		/// <summary>
		/// Lists every goods line of one lot, tagged with a computed STATUS column: 0 when no
		/// acceptance row with ACC_STATUS '1' exists for that goods in the lot, and 1 when one
		/// does. For example, with goods A, B and C in the lot and an accepted row only for B, A
		/// and C come back with 0 and B with 1.
		/// </summary>
		public DataTable GetStorageLotInfoDistanct(string lot_ID)
		{
			StringBuilder sqlText = new StringBuilder();
			List<string> strList = new List<string>();
			// The first branch uses NOT IN over the accepted goods of the same lot; the second
			// branch below uses IN over the same subquery, so each lot-info row falls into exactly
			// one branch.
			sqlText.Append("  select s.*, 0 STATUS, g.goods_name,s.Unit UNIT,s.price PRICE ");
			sqlText.Append("  from t_Rk_Storage_Lot_Info s");
			sqlText.Append("  left join T_BASE_GOODS g");
			sqlText.Append("  on s.goods_id = g.goods_id");
			// The lot id is quoted into both the outer filter and the subquery, so each branch
			// repeats it twice.
			sqlText.Append("  where LOT_ID = '" + SqlText(lot_ID) + "'");
			sqlText.Append("  and s.GOODS_ID not in");
			sqlText.Append("  (select goods_ID");
			sqlText.Append("  from T_RK_ACCEPTANCE t");
			sqlText.Append("  where 1 = 1");
			sqlText.Append("  and LOT_ID = '" + SqlText(lot_ID) + "'");
			sqlText.Append("  and ACC_STATUS = '1')");
			// UNION, not UNION ALL, so fully identical result rows are merged into one.
			sqlText.Append("  union");
			sqlText.Append("  select s.*, 1 STATUS, g.goods_name,s.Unit UNIT,s.price PRICE ");
			sqlText.Append("  from t_Rk_Storage_Lot_Info s");
			sqlText.Append("  left join T_BASE_GOODS g");
			sqlText.Append("  on s.goods_id = g.goods_id");
			sqlText.Append("  where LOT_ID = '" + SqlText(lot_ID) + "'");
			sqlText.Append("  and s.GOODS_ID in (select goods_ID");
			sqlText.Append("  from T_RK_ACCEPTANCE t");
			sqlText.Append("  where 1 = 1");
			sqlText.Append("  and LOT_ID = '" + SqlText(lot_ID) + "'");
			sqlText.Append("  and ACC_STATUS = '1')");
			// Column names come from s.* plus the aliases; UNIT and PRICE repeat columns from s
			// under explicit aliases.
			return SystemDataObject.Instance.GetDataTable(sqlText.ToString());
		}
		/// <summary>
		/// 添加到货验收
		/// </summary>
		/// <param name="model"></param>
		public void AddAcceptance(AcceptanceModel model)
		{
			// Builds a single insert whose column list and value list must stay in the same order;
			// each value line carries the same trailing note as its column line.
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine(" insert into T_RK_ACCEPTANCE  --收货验收表");
			strSql.AppendLine(" (ACCE_ID,  --验收单号");
			strSql.AppendLine("  LOT_ID,  --入库批次号");
			strSql.AppendLine("  GOODS_ID,  --商品编号");
			strSql.AppendLine("  STO_NUM,  --入库数量");
			strSql.AppendLine("  BUY_NUM,  --采购数量");
			strSql.AppendLine("  ARR_NUM,  --到货数量");
			strSql.AppendLine("  ACCE_NUM,  --验收数量");
			strSql.AppendLine("  PASS_NUM,  --合格数量");
			strSql.AppendLine("  REC_NUM,  --接收数量");
			strSql.AppendLine("  NO_REC_NUM,  --拒绝数量");
			strSql.AppendLine("  RESULTS_TYPE,  --验收结果");
			strSql.AppendLine("  ACCE_MAN,  --验收人");
			strSql.AppendLine("  ACCE_DATE,  --验收日期");
			strSql.AppendLine("  OPERATORID,  --录入人");
			strSql.AppendLine("  OPERATEDATE,  --录入日期");
			strSql.AppendLine("  ACC_STATUS,  --验收状态");
			strSql.AppendLine("  UNIT,  --基本单位");
			strSql.AppendLine("  PRICE,  --标准金额");
			strSql.AppendLine("  SHIPPERS,--承运商");
			strSql.AppendLine("  ORI_BILL,--来源单号");
			strSql.AppendLine("  REMARK,WAREHOUSING_ID)  --备注");
			strSql.AppendLine("values");
			// Text fields pass through SqlText, which doubles single quotes, so a value such as
			// a'b is stored as a'b rather than ending the literal early.
			strSql.AppendLine("('" + SqlText(model.ACCE_ID) + "', --验收单号");
			strSql.AppendLine(" '" + SqlText(model.LOT_ID) + "',  --入库单号");
			strSql.AppendLine(" '" + SqlText(model.GOODS_ID) + "',  --商品编号");
			// Numeric fields are written as quoted text from ToString() and are left to the
			// database to convert into the column type.
			strSql.AppendLine("  '" + model.STO_NUM .ToString() + "',  --入库数量");
			strSql.AppendLine("  '" + model.BUY_NUM.ToString() + "',  --采购数量");
			strSql.AppendLine(" '" + model.ARR_NUM.ToString() + "',  --到货数量");
			strSql.AppendLine("  '" + model.ACCE_NUM.ToString() + "' ,  --验货数量");
			strSql.AppendLine(" '" + model.PASS_NUM.ToString() + "' ,  --合格数量");
			strSql.AppendLine(" '" + model.REC_NUM.ToString() + "' ,  --接收数量");
			strSql.AppendLine("  '" + model.NO_REC_NUM.ToString() + "' ,  --拒绝数量");
			strSql.AppendLine("   '" + SqlText(model.RESULTS_TYPE) + "',  --验收结果");
			strSql.AppendLine("  '" + SqlText(model.ACCE_MAN) + "' ,  --验收人");
			// The acceptance date is also sent as its ToString() text, so how it is read depends
			// on that text form matching what the database accepts.
			strSql.AppendLine("  '" + model.ACCE_DATE.ToString() + "',  --验收日期");
			strSql.AppendLine("   '" + SqlText(model.OPERATORID) + "',  --录入人");
			// The entry time comes from the database clock via getdate(), not from the model, and
			// the status is fixed at 1 whatever the model holds.
			strSql.AppendLine("   getdate(),  --录入日期");
			strSql.AppendLine("   1,  --验收状态");
			strSql.AppendLine("   '" + SqlText(model.UNIT) + "',  --基本单位");
			strSql.AppendLine("    '" + model.PRICE.ToString() + "' ,  --标准金额");
			strSql.AppendLine("  '" + SqlText(model.SHIPPERS) + "' ,--承运商");
			strSql.AppendLine("  '" + SqlText(model.ORI_BILL) + "' ,--来源单号");
			strSql.AppendLine("  '" + SqlText(model.REMARK) + "','"+SqlText(model.WAREHOUSING_ID)+"') --备注");
			// Runs the single statement through ExecuteSql; nothing is returned to the caller.
			SystemDataObject.Instance.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 修改验收信息
		/// </summary>
		/// <param name="model"></param>
		public void UpdateAcceptance(AcceptanceModel model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql = new System.Text.StringBuilder();
			// Updates one acceptance line identified by the combination ACCE_ID, GOODS_ID and
			// LOT_ID, so the same acceptance number can hold several goods lines that are updated
			// separately.
			strSql.Append(@"  update T_RK_ACCEPTANCE");
			strSql.Append(@"  set ");
			strSql.Append(@"  BUY_NUM      =:BUY_NUM,");
			strSql.Append(@"  ARR_NUM      =:ARR_NUM,");
			strSql.Append(@"  ACCE_NUM     =:ACCE_NUM,");
			strSql.Append(@"  PASS_NUM     =:PASS_NUM,");
			strSql.Append(@"  REC_NUM      =:REC_NUM,");
			strSql.Append(@"  NO_REC_NUM   =:NO_REC_NUM,");
			strSql.Append(@"  RESULTS_TYPE =:RESULTS_TYPE,");
			strSql.Append(@"  ACCE_MAN     =:ACCE_MAN,");
			strSql.Append(@"  ACCE_DATE    =:ACCE_DATE,");
			strSql.Append(@"  REMARK       =:REMARK,");
			strSql.Append(@"  OPERATORID   =:OPERATORID,");
			// In this overload the entry time is taken from the database clock, whereas the list
			// overloads below bind OPERATEDATE from the model.
			strSql.Append(@"  OPERATEDATE  =getdate(),");
			strSql.Append(@"  STO_NUM      =:STO_NUM,");
			strSql.Append(@"  UNIT         =:UNIT,");
			strSql.Append(@"  PRICE        =:PRICE,");
			strSql.Append(@"  SHIPPERS        =:SHIPPERS,");
			strSql.Append(@"  ORI_BILL        =:ORI_BILL,");
			strSql.Append(@"  ACC_STATUS   =:ACC_STATUS");
			strSql.Append(@"  where  ");
			strSql.Append(@"  ACCE_ID      =:ACCE_ID");
			strSql.Append(@"  and ");
			strSql.Append(@"  GOODS_ID     =:GOODS_ID");
			strSql.Append(@"  and ");
			strSql.Append(@"  LOT_ID       =:LOT_ID");
			// The parameter array is positional; its order must match the ps[n] assignments below,
			// where index 0 is BUY_NUM and index 19 is LOT_ID. There are 20 entries because
			// OPERATEDATE is not a parameter here.
			Oracle.ManagedDataAccess.Client.OracleParameter[] ps = {
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":BUY_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ARR_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":PASS_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":REC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":NO_REC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":RESULTS_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":STO_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};
			ps[0].Value = model.BUY_NUM;
			ps[1].Value = model.ARR_NUM;
			ps[2].Value = model.ACCE_NUM;
			ps[3].Value = model.PASS_NUM;
			ps[4].Value = model.REC_NUM;
			ps[5].Value = model.NO_REC_NUM;
			ps[6].Value = model.RESULTS_TYPE;
			ps[7].Value = model.ACCE_MAN;
			ps[8].Value = model.ACCE_DATE;
			ps[9].Value = model.REMARK;
			ps[10].Value = model.OPERATORID;
			ps[11].Value = model.STO_NUM;
			ps[12].Value = model.UNIT;
			ps[13].Value = model.PRICE;
			ps[14].Value = model.SHIPPERS;
			ps[15].Value = model.ORI_BILL;
			// ACC_STATUS is forced to "1" instead of taking the model's value.
			ps[16].Value =  "1";
			ps[17].Value = model.ACCE_ID;
			ps[18].Value = model.GOODS_ID;
			ps[19].Value = model.LOT_ID;
			// Unlike AddAcceptance, values here go through the parameter array, so no SqlText
			// quoting is applied.
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),ps);
		}
		/// <summary>
		/// 修改验收信息
		/// </summary>
		/// <param name="listmodel"></param>
		/// <param name="stolist"></param>
		/// <param name="infolist"></param>
		public void UpdateAcceptanceStorageData(List<AcceptanceModel> listmodel, List<StorageLotModel> stolist, List<StorageLotInfoModel> infolist)
		{
			// Gathers three kinds of updates into one call: acceptance lines, then lot headers,
			// then lot detail rows. strList and list grow together, so the string at index i
			// always pairs with the parameter array at index i when handed to ExecuteList.
			StringBuilder strSql = new StringBuilder();
			List<string> strList = new List<string>();
			List<Oracle.ManagedDataAccess.Client.OracleParameter[]> list = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
			// One update per acceptance model, using the same statement text as the single-row
			// UpdateAcceptance except that OPERATEDATE is bound from the model.
			foreach (AcceptanceModel model in listmodel)
			{
				strSql = new System.Text.StringBuilder();
				strSql.Append(@"  update T_RK_ACCEPTANCE");
				strSql.Append(@"  set ");
				strSql.Append(@"  BUY_NUM      =:BUY_NUM,");
				strSql.Append(@"  ARR_NUM      =:ARR_NUM,");
				strSql.Append(@"  ACCE_NUM     =:ACCE_NUM,");
				strSql.Append(@"  PASS_NUM     =:PASS_NUM,");
				strSql.Append(@"  REC_NUM      =:REC_NUM,");
				strSql.Append(@"  NO_REC_NUM   =:NO_REC_NUM,");
				strSql.Append(@"  RESULTS_TYPE =:RESULTS_TYPE,");
				strSql.Append(@"  ACCE_MAN     =:ACCE_MAN,");
				strSql.Append(@"  ACCE_DATE    =:ACCE_DATE,");
				strSql.Append(@"  REMARK       =:REMARK,");
				strSql.Append(@"  OPERATORID   =:OPERATORID,");
				strSql.Append(@"  OPERATEDATE  =:OPERATEDATE,");
				strSql.Append(@"  STO_NUM      =:STO_NUM,");
				strSql.Append(@"  UNIT         =:UNIT,");
				strSql.Append(@"  PRICE        =:PRICE,");
				strSql.Append(@"  SHIPPERS        =:SHIPPERS,");
				strSql.Append(@"  ORI_BILL        =:ORI_BILL,");
				strSql.Append(@"  ACC_STATUS   =:ACC_STATUS");
				strSql.Append(@"  where  ");
				strSql.Append(@"  ACCE_ID      =:ACCE_ID");
				strSql.Append(@"  and ");
				strSql.Append(@"  GOODS_ID     =:GOODS_ID");
				strSql.Append(@"  and ");
				strSql.Append(@"  LOT_ID       =:LOT_ID");
				// This array has 21 entries because OPERATEDATE is bound at index 11, which shifts
				// every later index by one compared with the single-row overload; ACC_STATUS is
				// index 17 and LOT_ID index 20.
				Oracle.ManagedDataAccess.Client.OracleParameter[] ps = {
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":BUY_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ARR_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":PASS_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":REC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":NO_REC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":RESULTS_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":STO_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};
				ps[0].Value = model.BUY_NUM;
				ps[1].Value = model.ARR_NUM;
				ps[2].Value = model.ACCE_NUM;
				ps[3].Value = model.PASS_NUM;
				ps[4].Value = model.REC_NUM;
				ps[5].Value = model.NO_REC_NUM;
				ps[6].Value = model.RESULTS_TYPE;
				ps[7].Value = model.ACCE_MAN;
				ps[8].Value = model.ACCE_DATE;
				ps[9].Value = model.REMARK;
				ps[10].Value = model.OPERATORID;
				ps[11].Value = model.OPERATEDATE;
				ps[12].Value = model.STO_NUM;
				ps[13].Value = model.UNIT;
				ps[14].Value = model.PRICE;
				ps[15].Value = model.SHIPPERS;
				ps[16].Value = model.ORI_BILL;
				ps[17].Value = "1";
				ps[18].Value = model.ACCE_ID;
				ps[19].Value = model.GOODS_ID;
				ps[20].Value = model.LOT_ID;
				// The string is captured before Clear, so clearing the builder does not change
				// what was already added to strList.
				strList.Add(strSql.ToString());
				list.Add(ps);
				strSql.Clear();
			}
			// Only the first element's LOT_ID decides whether any lot header updates are added: if
			// it is null or empty the whole group is skipped, even when later elements have ids.
			// An empty stolist throws on the [0] index before anything runs.
			if (!string.IsNullOrEmpty(stolist[0].LOT_ID))
			{
				foreach (StorageLotModel model in stolist)
				{
					strSql = new StringBuilder();
					// Sets the acceptor and accepted-quantity total on the lot header for each lot
					// id; ACC_NUM_SUM is bound as Varchar2 rather than a numeric type.
					strSql.Append("update T_RK_STORAGE_LOT set ACC_MAN=:ACC_MAN,ACC_NUM_SUM=:ACC_NUM_SUM where LOT_ID=:LOT_ID");
					Oracle.ManagedDataAccess.Client.OracleParameter[] paras = { 
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_NUM_SUM", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
				};
					paras[0].Value = model.ACC_MAN;
					paras[1].Value = model.ACC_NUM_SUM;
					paras[2].Value = model.LOT_ID;
					strList.Add(strSql.ToString());
					list.Add(paras);
					strSql.Clear();
				}
			}
			// The same first-element rule governs the lot detail rows: an empty LOT_ID on
			// infolist[0] skips them all, and an empty infolist throws.
			if (!string.IsNullOrEmpty(infolist[0].LOT_ID))
			{
				foreach (StorageLotInfoModel model in infolist)
				{
					strSql = new System.Text.StringBuilder();
					// Each detail row is keyed by lot and goods, matching the way acceptance lines
					// are keyed by goods within a lot.
					strSql.Append("update T_RK_STORAGE_LOT_INFO set ACC_NUM =:ACC_NUM where LOT_ID=:LOT_ID and GOODS_ID =:GOODS_ID");
					Oracle.ManagedDataAccess.Client.OracleParameter[] paras = { 
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
				};
					paras[0].Value = model.ACC_NUM;
					paras[1].Value = model.LOT_ID;
					paras[2].Value = model.GOODS_ID;
					strList.Add(strSql.ToString());
					list.Add(paras);
					strSql.Clear();
				}
			}
			
			// All collected statements go to ExecuteList in one call, in the order acceptance
			// lines, lot headers, lot details.
			SystemDataObject.Instance.ExecuteList(strList, list);
		}
        /// <summary>
        /// 修改验收信息
        /// </summary>
        /// <param name="listmodel"></param>
        public void UpdateAcceptance(List<AcceptanceModel> listmodel)
		{
			// Batch form of the acceptance-line update, with OPERATEDATE taken from each model and
			// ACC_STATUS forced to "1".
			StringBuilder strSql = new StringBuilder();
			List<string> strList = new List<string>();
			List<Oracle.ManagedDataAccess.Client.OracleParameter[]> list = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
			// The same StringBuilder is reused across iterations; the Clear at the end of each
			// pass keeps the next statement from being appended to the previous one.
			foreach (AcceptanceModel model in listmodel)
			{
				strSql.Append(@"  update T_RK_ACCEPTANCE");
				strSql.Append(@"  set ");
				strSql.Append(@"  BUY_NUM      =:BUY_NUM,");
				strSql.Append(@"  ARR_NUM      =:ARR_NUM,");
				strSql.Append(@"  ACCE_NUM     =:ACCE_NUM,");
				strSql.Append(@"  PASS_NUM     =:PASS_NUM,");
				strSql.Append(@"  REC_NUM      =:REC_NUM,");
				strSql.Append(@"  NO_REC_NUM   =:NO_REC_NUM,");
				strSql.Append(@"  RESULTS_TYPE =:RESULTS_TYPE,");
				strSql.Append(@"  ACCE_MAN     =:ACCE_MAN,");
				strSql.Append(@"  ACCE_DATE    =:ACCE_DATE,");
				strSql.Append(@"  REMARK       =:REMARK,");
				strSql.Append(@"  OPERATORID   =:OPERATORID,");
				strSql.Append(@"  OPERATEDATE  =:OPERATEDATE,");
				strSql.Append(@"  STO_NUM      =:STO_NUM,");
				strSql.Append(@"  UNIT         =:UNIT,");
				strSql.Append(@"  PRICE        =:PRICE,");
				strSql.Append(@"  SHIPPERS        =:SHIPPERS,");
				strSql.Append(@"  ORI_BILL        =:ORI_BILL,");
				strSql.Append(@"  ACC_STATUS   =:ACC_STATUS");
				strSql.Append(@"  where  ");
				strSql.Append(@"  ACCE_ID      =:ACCE_ID");
				strSql.Append(@"  and ");
				strSql.Append(@"  GOODS_ID     =:GOODS_ID");
				strSql.Append(@"  and ");
				strSql.Append(@"  LOT_ID       =:LOT_ID");
				Oracle.ManagedDataAccess.Client.OracleParameter[] ps = {
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":BUY_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ARR_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":PASS_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":REC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":NO_REC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":RESULTS_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATORID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":OPERATEDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":STO_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":UNIT", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":PRICE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":SHIPPERS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ORI_BILL", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
																	new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};
				ps[0].Value = model.BUY_NUM;
				ps[1].Value = model.ARR_NUM;
				ps[2].Value = model.ACCE_NUM;
				ps[3].Value = model.PASS_NUM;
				ps[4].Value = model.REC_NUM;
				ps[5].Value = model.NO_REC_NUM;
				ps[6].Value = model.RESULTS_TYPE;
				ps[7].Value = model.ACCE_MAN;
				ps[8].Value = model.ACCE_DATE;
				ps[9].Value = model.REMARK;
				ps[10].Value = model.OPERATORID;
				ps[11].Value = model.OPERATEDATE;
				ps[12].Value = model.STO_NUM;
				ps[13].Value = model.UNIT;
				ps[14].Value = model.PRICE;
				ps[15].Value = model.SHIPPERS;
				ps[16].Value = model.ORI_BILL;
				ps[17].Value = "1";
				ps[18].Value = model.ACCE_ID;
				ps[19].Value = model.GOODS_ID;
				ps[20].Value = model.LOT_ID;
				strList.Add(strSql.ToString());
				list.Add(ps);
				strSql.Clear();
			}
			// An empty listmodel reaches ExecuteList with two empty lists.
			SystemDataObject.Instance.ExecuteList(strList, list);
		}
		/// <summary>
		/// Updates the acceptor and accepted-quantity total of each lot header. Unlike the combined
		/// methods, there is no first-element check, so every model is sent, including ones with an
		/// empty LOT_ID, which match no row.
		/// </summary>
		public void UpdateStorage(List<StorageLotModel> listmodel)
		{
			string strSql = "";
			List<string> strList = new List<string>();
			List<Oracle.ManagedDataAccess.Client.OracleParameter[]> list = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
			foreach (StorageLotModel model in listmodel)
			{
				// A plain string is enough here because the text never varies; only the parameter
				// array differs per model.
				strSql = "update T_RK_STORAGE_LOT set ACC_MAN=:ACC_MAN,ACC_NUM_SUM=:ACC_NUM_SUM where LOT_ID=:LOT_ID";
				Oracle.ManagedDataAccess.Client.OracleParameter[] paras = { 
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_NUM_SUM", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
				};
				paras[0].Value = model.ACC_MAN;
				paras[1].Value = model.ACC_NUM_SUM;
				paras[2].Value = model.LOT_ID;
				// Adds the shared text once per model, keeping strList and list index-aligned for
				// ExecuteList.
				strList.Add(strSql);
				list.Add(paras);
			}
			SystemDataObject.Instance.ExecuteList(strList, list);
		}
		/// <summary>
		/// 修改入库批次表
		/// </summary>
		/// <param name="listmodel"></param>
		/// <param name="listinfo"></param>
		public void UpdateStorageData(List<StorageLotModel> listmodel, List<StorageLotInfoModel> listinfo)
		{
			// Updates lot headers and lot detail rows together in one ExecuteList call.
			StringBuilder strSql = new StringBuilder();
			List<string> strList = new List<string>();
			List<Oracle.ManagedDataAccess.Client.OracleParameter[]> list = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
			// The header updates depend on listmodel[0].LOT_ID being non-empty, and an empty
			// listmodel throws on that index. The detail updates below have no such check and
			// always run for every element of listinfo.
			if (!string.IsNullOrEmpty(listmodel[0].LOT_ID))
			{
				foreach (StorageLotModel model in listmodel)
				{
					strSql.Append("update T_RK_STORAGE_LOT set ACC_MAN=:ACC_MAN,ACC_NUM_SUM=:ACC_NUM_SUM where LOT_ID=:LOT_ID");
					Oracle.ManagedDataAccess.Client.OracleParameter[] paras = { 
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_MAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_NUM_SUM", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
				};
					paras[0].Value = model.ACC_MAN;
					paras[1].Value = model.ACC_NUM_SUM;
					paras[2].Value = model.LOT_ID;
					strList.Add(strSql.ToString());
					list.Add(paras);
					strSql.Clear();
				}
			}
			foreach (StorageLotInfoModel model in listinfo)
			{
				// The builder is empty here because each header iteration ends with Clear, so this
				// append starts a fresh statement.
				strSql.Append("update T_RK_STORAGE_LOT_INFO set ACC_NUM =:ACC_NUM where LOT_ID=:LOT_ID and GOODS_ID =:GOODS_ID");
				Oracle.ManagedDataAccess.Client.OracleParameter[] paras = { 
				new Oracle.ManagedDataAccess.Client.OracleParameter(":ACC_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":LOT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
				new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODS_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
				};
				paras[0].Value = model.ACC_NUM;
				paras[1].Value = model.LOT_ID;
				paras[2].Value = model.GOODS_ID;
				strList.Add(strSql.ToString());
				list.Add(paras);
				strSql.Clear();
			}
			// Headers come first in the lists, then details, and that is the order they reach
			// ExecuteList.
			SystemDataObject.Instance.ExecuteList(strList, list);
		}
		/// <summary>
		/// 保存修改记录
		/// </summary>
		/// <param name="listmodel"></param>
		public void InsertAcceptanceBack(List<AcceptanceModel> listmodel)
		{
			// Saves a copy of every current T_RK_ACCEPTANCE row for each acceptance number into
			// T_RK_ACCEPTANCE_BACK.
			string strSql = string.Empty;
			List<string> strList = new List<string>();
			List<Oracle.ManagedDataAccess.Client.OracleParameter[]> list = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
			foreach (AcceptanceModel model in listmodel)
			{
				// "select *" inserts by column position, so the backup table must have the same
				// columns in the same order as T_RK_ACCEPTANCE. All goods lines under the
				// acceptance number are copied, not just one.
				strSql = "insert into T_RK_ACCEPTANCE_BACK select * from T_RK_ACCEPTANCE where ACCE_ID =:ACCE_ID";
				Oracle.ManagedDataAccess.Client.OracleParameter[] ps = {
																		   new Oracle.ManagedDataAccess.Client.OracleParameter("ACCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};
				// If the same ACCE_ID appears twice in listmodel, its rows are copied twice.
				ps[0].Value = model.ACCE_ID;
				strList.Add(strSql);
				list.Add(ps);
			}
			SystemDataObject.Instance.ExecuteList(strList, list);
		}
		/// <summary>
		/// 删除 根据验收单号
		/// </summary>
		/// <param name="listmodel"></param>
		public void DeleteAcceptance(List<AcceptanceModel> listmodel)
		{
			// Deletes acceptance lines by acceptance number alone, removing every goods and lot
			// line stored under it.
			string strSql = string.Empty;
			List<string> strList = new List<string>();
			List<Oracle.ManagedDataAccess.Client.OracleParameter[]> list = new List<Oracle.ManagedDataAccess.Client.OracleParameter[]>();
			foreach (AcceptanceModel model in listmodel)
			{
				// A repeated ACCE_ID in the list produces a second delete that matches nothing.
				strSql = "delete from T_RK_ACCEPTANCE where ACCE_ID =:ACCE_ID ";
				Oracle.ManagedDataAccess.Client.OracleParameter[] ps = {
																		   new Oracle.ManagedDataAccess.Client.OracleParameter(":ACCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)};
				ps[0].Value = model.ACCE_ID;
				strList.Add(strSql);
				list.Add(ps);
			}
			// Running InsertAcceptanceBack with the same list beforehand keeps a copy of what this
			// removes.
			SystemDataObject.Instance.ExecuteList(strList, list);
		}
		/// <summary>
		/// 获取到货ID号
		/// </summary>
		/// <returns></returns>
		public string GetNextValNum()
		{
			// Builds an acceptance number from the "YS" prefix, today's date as yyyyMMdd from the
			// local clock, and the next value of seq_rk_acceptance_id.
			string selectSql = "";
			// "NEXT VALUE FOR" reads a database sequence, so each call consumes a value even if
			// the returned number is never used.
			selectSql = "select NEXT VALUE FOR seq_rk_acceptance_id";
			DataTable data = SystemDataObject.Instance.GetDataTable(selectSql);
			// The sequence value is appended without padding. Sequence value 57 gives "YS", then
			// the eight date digits, then "57"; value 1057 makes the result two characters longer.
			// The code reads data.Rows[0][0], so it expects the query to return at least one row.
			string result = "YS" + DateTime.Now.ToString("yyyyMMdd") + data.Rows[0][0].ToString();
			return result;
		}
		public void UpdateInData(string wareid,string status)
		{
            // Sets the state of one warehousing notice. Both values pass through SqlText; a null
            // status becomes state = '' in the text.
            string selectSql = "update T_RK_WARE_NOTICE set state ='" + SqlText(status) + "' where WAREHOUSING_ID='" + SqlText(wareid) + "'";
            SystemDataObject.Instance.ExecuteSql(selectSql);
        }
        /// <summary>
        /// Sums received quantity per combination of lot, acceptor and acceptance number, using
        /// substring matches on all three. For example, two rows in the same group with REC_NUM 3
        /// and 5 give one row with 8.
        /// </summary>
        public DataTable GetWriteBackData(AcceptanceModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select LOT_ID,sum(REC_NUM) REC_NUM,ACCE_MAN,ACCE_ID from T_RK_ACCEPTANCE where 1 = 1 ");
            // Each filter wraps the value in % on both sides. A null or empty value gives LIKE
            // '%%', which matches any non-null value but not a NULL column. SqlText only doubles
            // quotes, so a % or _ typed in the value still acts as a wildcard.
            strSql.Append(" and  Lot_id like '%"+SqlText(model.LOT_ID)+"%'");
            strSql.Append(" and  ACCE_MAN like '%" + SqlText(model.ACCE_MAN) + "%'");
            strSql.Append(" and ACCE_ID like '%" + SqlText(model.ACCE_ID) + "%'");
            // Grouping by all three id columns means the same lot appears once per acceptor and
            // acceptance number pair, not once per lot.
            strSql.Append(" group by Lot_ID,ACCE_MAN,ACCE_ID");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Returns null for null input, which concatenates as empty text in the callers.
            // Otherwise it converts the value with ToString() and doubles every single quote, so
            // a'b becomes a''b inside a quoted literal.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
