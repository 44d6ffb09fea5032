/*
 * Data access for goods receipts on Oracle. A receipt has a header row in T_RK_RECEIVING and one
 * detail row per goods item in T_RK_RECEIVING_INFO, keyed by RECE_ID plus GOODS_ID. It also links
 * to a notice row in T_RK_WARE_NOTICE, matched on WAREHOUSING_ID = the receipt's NOTICE_ID. Each
 * method builds SQL in a StringBuilder and binds OracleParameters filled from ReceivingModel or
 * ReceivingInfoModel. Single statements go through SystemDataObject.Instance.ExecuteSql;
 * multi-statement changes collect parallel lists of SQL text and parameter arrays and pass them to
 * ExecuteList in the order built. The notice AMOUNT grows by a receipt's ARR_NUM_SUM on update and
 * shrinks by it on cancel, or on delete with the header.
 */
using System;
using System.Text;
using WMS.DBUtility;
using WMS.IData.IRK;
using WMS.IData;
using WMS.Model.RK;
using WMS.Model;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.RKData
{
    /// <summary>
    /// Implements IReceve and holds no fields. All state lives in the database and in the arguments
    /// of each call, so each method builds its own SQL text and parameter objects from scratch.
    /// </summary>
    public class ReceveData : IReceve
    {

        /// <summary>
        /// 更新内部采购单
        /// </summary>
        public void UpdateErpDoc(ReceivingModel model)
        {
            // Copies a receipt's figures onto its notice row. The receipt's arrived total is added
            // to the notice AMOUNT rather than replacing it, so calling this twice for the same
            // receipt counts the quantity twice. Example: AMOUNT 30 and ARR_NUM_SUM 12 gives 42; a
            // stored null AMOUNT gives 12.
            StringBuilder sb = new StringBuilder();
            sb.Append("update T_RK_WARE_NOTICE set ");
            // ISNULL(AMOUNT,0) keeps the sum from becoming null when the notice has no amount yet.
            sb.Append("AMOUNT= ISNULL(AMOUNT,0)+:AMOUNT,");
            sb.Append("REAL_DELIVERY_DATE=:REAL_DELIVERY_DATE,");
            sb.Append("RECIPIENTS=:RECIPIENTS,");
            sb.Append("CLASS_GROUP=:CLASS_GROUP,");
            sb.Append("STATE=:STATE");
            sb.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
            // Array order follows the placeholders in the SQL above, with the WHERE key last; when
            // a column is added or removed, change both lists and the index assignments together.
            OracleParameter[] parameters = {
					new OracleParameter(":AMOUNT", OracleDbType.Decimal),
					new OracleParameter(":REAL_DELIVERY_DATE", OracleDbType.Date),
					new OracleParameter(":RECIPIENTS", OracleDbType.Varchar2),
					new OracleParameter(":CLASS_GROUP", OracleDbType.Varchar2),
					new OracleParameter(":STATE", OracleDbType.Varchar2),
					new OracleParameter(":WAREHOUSING_ID", OracleDbType.Varchar2)};
            // The notice quantity comes from the header total ARR_NUM_SUM, not from any detail
            // row.
            parameters[0].Value = model.ARR_NUM_SUM;
            parameters[1].Value = model.RECE_DATE;
            // The notice columns carry different names: the receiving person goes into RECIPIENTS
            // and the team into CLASS_GROUP.
            parameters[2].Value = model.RECE_MAN;
            parameters[3].Value = model.TEAM;
            // STATE is set to the fixed code "2" whatever the model holds; Cancel writes "1" back
            // to the same column.
            parameters[4].Value = "2";
            // The receipt's NOTICE_ID is the notice key. If no row has that WAREHOUSING_ID, the
            // UPDATE matches zero rows and nothing changes.
            parameters[5].Value = model.NOTICE_ID;

            SystemDataObject.Instance.ExecuteSql(sb.ToString(), parameters);
        }
        /// <summary>
        /// 增加收货单
        /// </summary>
        /// <param name="model"></param>
        public void AddReciveGoods(ReceivingModel model)
        {
            // Inserts one header row with all 22 columns taken from the model as given; nothing is
            // defaulted or computed here. RECE_ID is supplied by the caller, for example from
            // GetSerialNum, and the detail rows added through AddGodsInfodList must carry the same
            // RECE_ID to belong to this header.
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into T_RK_RECEIVING(");
            sb.Append("RECE_ID,NOTICE_ID,TEAM,RECE_DATE,DRIVER,RECE_MAN,CAR_ID,VERSION,PRINT_MAN,PRINT_DATE,PRINT_NUM,ENTRY_MAN,ENTRY_DATE,STATIC,REMARK,BUY_NUM_SUM,ARR_NUM_SUM,SHELVE_NUM_SUM,STO_NUM_SUM,PROVIDER_ID,SHIPPERS,ORI_BILL)");
            sb.Append(" values (");
            sb.Append(":RECE_ID,:NOTICE_ID,:TEAM,:RECE_DATE,:DRIVER,:RECE_MAN,:CAR_ID,:VERSION,:PRINT_MAN,:PRINT_DATE,:PRINT_NUM,:ENTRY_MAN,:ENTRY_DATE,:STATIC,:REMARK,:BUY_NUM_SUM,:ARR_NUM_SUM,:SHELVE_NUM_SUM,:STO_NUM_SUM,:PROVIDER_ID,:SHIPPERS,:ORI_BILL)");
            // Parameter n must name the same column as placeholder n in the VALUES list, and the
            // Value assignments below index into this array by position.
            OracleParameter[] parameters = {
					new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
					new OracleParameter(":NOTICE_ID", OracleDbType.Varchar2),
					new OracleParameter(":TEAM", OracleDbType.Varchar2),
					new OracleParameter(":RECE_DATE", OracleDbType.Date),
					new OracleParameter(":DRIVER", OracleDbType.Varchar2),
					new OracleParameter(":RECE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CAR_ID", OracleDbType.Varchar2),
					new OracleParameter(":VERSION",OracleDbType.Varchar2),
					new OracleParameter(":PRINT_MAN", OracleDbType.Varchar2),
					new OracleParameter(":PRINT_DATE", OracleDbType.Date),
					new OracleParameter(":PRINT_NUM", OracleDbType.Decimal),
					new OracleParameter(":ENTRY_MAN", OracleDbType.Varchar2),
					new OracleParameter(":ENTRY_DATE", OracleDbType.Date),
					new OracleParameter(":STATIC", OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":BUY_NUM_SUM",OracleDbType.Decimal),
					new OracleParameter(":ARR_NUM_SUM", OracleDbType.Decimal),
					new OracleParameter(":SHELVE_NUM_SUM", OracleDbType.Decimal),
					new OracleParameter(":STO_NUM_SUM", OracleDbType.Decimal),
					new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2),
					new OracleParameter(":SHIPPERS", OracleDbType.Varchar2),
					new OracleParameter(":ORI_BILL",OracleDbType.Varchar2)};
            parameters[0].Value = model.RECE_ID;
            parameters[1].Value = model.NOTICE_ID;
            parameters[2].Value = model.TEAM;
            parameters[3].Value = model.RECE_DATE;
            parameters[4].Value = model.DRIVER;
            parameters[5].Value = model.RECE_MAN;
            parameters[6].Value = model.CAR_ID;
            parameters[7].Value = model.VERSION;
            parameters[8].Value = model.PRINT_MAN;
            parameters[9].Value = model.PRINT_DATE;
            parameters[10].Value = model.PRINT_NUM;
            parameters[11].Value = model.ENTRY_MAN;
            parameters[12].Value = model.ENTRY_DATE;
            parameters[13].Value = model.STATIC;
            parameters[14].Value = model.REMARK;
            parameters[15].Value = model.BUY_NUM_SUM;
            // ARR_NUM_SUM is stored here as the starting total; both Update overloads later add to
            // it instead of overwriting it.
            parameters[16].Value = model.ARR_NUM_SUM;
            parameters[17].Value = model.SHELVE_NUM_SUM;
            parameters[18].Value = model.STO_NUM_SUM;
            parameters[19].Value = model.PROVIDER_ID;
            parameters[20].Value = model.SHIPPERS;
            parameters[21].Value = model.ORI_BILL;

            // Runs as its own statement, apart from the detail inserts and from UpdateErpDoc; this
            // method does not group them with those calls.
            SystemDataObject.Instance.ExecuteSql(sb.ToString(), parameters);
        }
        /// <summary>
        /// 增加收货单明细
        /// </summary>
        /// <param name="infoModel"></param>
        public void AddGodsInfodList(ReceivingInfoModel infoModel)
        {
            // Inserts one detail line for one goods item on a receipt. Later updates and deletes
            // in this class find a line only by RECE_ID plus GOODS_ID. Unless a database
            // constraint rejects it, inserting the same goods twice under one receipt leaves those
            // statements acting on both rows at once.
            StringBuilder sb = new StringBuilder();
            sb.Append("insert into T_RK_RECEIVING_INFO(");
            sb.Append("RECE_ID,GOODS_ID,BUY_NUM,ARR_NUM,SHELVE_NUM,MADE_DATE,STO_TRAY,RECE_VOLUEM,GRO_WEIGHT,NET_WEIGHT,RECE_MONEY,UNIT,VOLUME_UNIT,STO_NUM,OPERATORID,OPERATEDATE,PRICE,SCALE_UNIT)");
            sb.Append(" values (");
            sb.Append(":RECE_ID,:GOODS_ID,:BUY_NUM,:ARR_NUM,:SHELVE_NUM,:MADE_DATE,:STO_TRAY,:RECE_VOLUEM,:GRO_WEIGHT,:NET_WEIGHT,:RECE_MONEY,:UNIT,:VOLUME_UNIT,:STO_NUM,:OPERATORID,:OPERATEDATE,:PRICE,:SCALE_UNIT)");
            // 18 parameters for the 18 columns, in the same order as the column list.
            OracleParameter[] parameters = {
					new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
					new OracleParameter(":BUY_NUM", OracleDbType.Decimal),
					new OracleParameter(":ARR_NUM", OracleDbType.Decimal),
					new OracleParameter(":SHELVE_NUM", OracleDbType.Decimal),
					new OracleParameter(":MADE_DATE", OracleDbType.Date),
					new OracleParameter(":STO_TRAY", OracleDbType.Varchar2),
					new OracleParameter(":RECE_VOLUEM", OracleDbType.Decimal),
					new OracleParameter(":GRO_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":NET_WEIGHT", OracleDbType.Decimal),
					new OracleParameter(":RECE_MONEY", OracleDbType.Decimal),
					new OracleParameter(":UNIT", OracleDbType.Varchar2),
					new OracleParameter(":VOLUME_UNIT", OracleDbType.Decimal),
					new OracleParameter(":STO_NUM", OracleDbType.Decimal),
					new OracleParameter(":OPERATORID", OracleDbType.Varchar2),
					new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					new OracleParameter(":PRICE", OracleDbType.Decimal),
					new OracleParameter(":SCALE_UNIT",OracleDbType.Varchar2)
                
                };
            parameters[0].Value = infoModel.RECE_ID;
            parameters[1].Value = infoModel.GOODS_ID;
            parameters[2].Value = infoModel.BUY_NUM;
            parameters[3].Value = infoModel.ARR_NUM;
            parameters[4].Value = infoModel.SHELVE_NUM;
            parameters[5].Value = infoModel.MADE_DATE;
            parameters[6].Value = infoModel.STO_TRAY;
            parameters[7].Value = infoModel.RECE_VOLUEM;
            parameters[8].Value = infoModel.GRO_WEIGHT;
            parameters[9].Value = infoModel.NET_WEIGHT;
            parameters[10].Value = infoModel.RECE_MONEY;
            parameters[11].Value = infoModel.UNIT;
            // VOLUME_UNIT is bound as Decimal while UNIT and SCALE_UNIT are Varchar2, so the model
            // value given here has to convert to a number.
            parameters[12].Value = infoModel.VOLUME_UNIT;
            parameters[13].Value = infoModel.STO_NUM;
            parameters[14].Value = infoModel.OPERATORID;
            parameters[15].Value = infoModel.OPERATEDATE;
            parameters[16].Value = infoModel.PRICE;
            parameters[17].Value = infoModel.SCALE_UNIT;

            // Executes alone; no header totals or notice values are changed by adding a detail
            // line.
            SystemDataObject.Instance.ExecuteSql(sb.ToString(), parameters);

        }
        /// <summary>
        /// 更新收货单(收货单信息单条更新)
        /// </summary>
        /// <param name="model"></param>
        public void Update(ReceivingModel model)
        {
            // Rewrites every header column in the SET list from the model, so each column takes
            // whatever the model holds. The exception is ARR_NUM_SUM, which is added to the stored
            // value. Example: stored 50 and model 20 gives 70. To change other fields without
            // altering the arrived total, pass 0 for ARR_NUM_SUM.
            StringBuilder sb = new StringBuilder();
            sb.Append("update T_RK_RECEIVING set ");
            sb.Append("NOTICE_ID=:NOTICE_ID,");
            sb.Append("TEAM=:TEAM,");
            sb.Append("RECE_DATE=:RECE_DATE,");
            sb.Append("DRIVER=:DRIVER,");
            sb.Append("RECE_MAN=:RECE_MAN,");
            sb.Append("CAR_ID=:CAR_ID,");
            sb.Append("VERSION=:VERSION,");
            sb.Append("PRINT_MAN=:PRINT_MAN,");
            sb.Append("PRINT_DATE=:PRINT_DATE,");
            sb.Append("PRINT_NUM=:PRINT_NUM,");
            sb.Append("ENTRY_MAN=:ENTRY_MAN,");
            sb.Append("ENTRY_DATE=:ENTRY_DATE,");
            sb.Append("STATIC=:STATIC,");
            sb.Append("REMARK=:REMARK,");
            sb.Append("BUY_NUM_SUM=:BUY_NUM_SUM,");
            // Accumulates rather than replaces, with a null stored total counted as 0.
            sb.Append("ARR_NUM_SUM= ISNULL(ARR_NUM_SUM,0)+:ARR_NUM_SUM,");
            sb.Append("SHELVE_NUM_SUM=:SHELVE_NUM_SUM,");
            sb.Append("STO_NUM_SUM=:STO_NUM_SUM,");
            sb.Append("PROVIDER_ID=:PROVIDER_ID,");
            sb.Append("SHIPPERS=:SHIPPERS,");
            sb.Append("ORI_BILL=:ORI_BILL");
            sb.Append(" where RECE_ID=:RECE_ID ");
            // RECE_ID comes last because it belongs to the WHERE clause after the SET list;
            // RECE_ID itself is never changed by this update.
            OracleParameter[] parameters = {
					new OracleParameter(":NOTICE_ID", OracleDbType.Varchar2),
					new OracleParameter(":TEAM", OracleDbType.Varchar2),
					new OracleParameter(":RECE_DATE", OracleDbType.Date),
					new OracleParameter(":DRIVER", OracleDbType.Varchar2),
					new OracleParameter(":RECE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CAR_ID", OracleDbType.Varchar2),
					new OracleParameter(":VERSION", OracleDbType.Varchar2),
					new OracleParameter(":PRINT_MAN", OracleDbType.Varchar2),
					new OracleParameter(":PRINT_DATE", OracleDbType.Date),
					new OracleParameter(":PRINT_NUM", OracleDbType.Decimal),
					new OracleParameter(":ENTRY_MAN", OracleDbType.Varchar2),
					new OracleParameter(":ENTRY_DATE", OracleDbType.Date),
					new OracleParameter(":STATIC", OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":BUY_NUM_SUM",OracleDbType.Decimal),
					new OracleParameter(":ARR_NUM_SUM", OracleDbType.Decimal),
					new OracleParameter(":SHELVE_NUM_SUM", OracleDbType.Decimal),
					new OracleParameter(":STO_NUM_SUM", OracleDbType.Decimal),
					new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2),
					new OracleParameter(":SHIPPERS", OracleDbType.Varchar2),
					new OracleParameter(":ORI_BILL",OracleDbType.Varchar2),
					new OracleParameter(":RECE_ID",OracleDbType.Varchar2)};
            parameters[0].Value = model.NOTICE_ID;
            parameters[1].Value = model.TEAM;
            parameters[2].Value = model.RECE_DATE;
            parameters[3].Value = model.DRIVER;
            parameters[4].Value = model.RECE_MAN;
            parameters[5].Value = model.CAR_ID;
            parameters[6].Value = model.VERSION;
            parameters[7].Value = model.PRINT_MAN;
            parameters[8].Value = model.PRINT_DATE;
            parameters[9].Value = model.PRINT_NUM;
            parameters[10].Value = model.ENTRY_MAN;
            parameters[11].Value = model.ENTRY_DATE;
            parameters[12].Value = model.STATIC;
            parameters[13].Value = model.REMARK;
            parameters[14].Value = model.BUY_NUM_SUM;
            parameters[15].Value = model.ARR_NUM_SUM;
            parameters[16].Value = model.SHELVE_NUM_SUM;
            parameters[17].Value = model.STO_NUM_SUM;
            parameters[18].Value = model.PROVIDER_ID;
            parameters[19].Value = model.SHIPPERS;
            parameters[20].Value = model.ORI_BILL;
            parameters[21].Value = model.RECE_ID;
            SystemDataObject.Instance.ExecuteSql(sb.ToString(), parameters);
        }
        /// <summary>
        /// 更新收货单(收货单列表一次性更新)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="infoModelList"></param>
        public void Update(ReceivingModel model, List<ReceivingInfoModel> infoModelList)
        {
            // Queues up to three kinds of statement and runs them in one ExecuteList call: the
            // header update when RECE_ID is set, one detail update per list item, then the notice
            // update when NOTICE_ID is set. The same ARR_NUM_SUM is added to both the header total
            // and the notice AMOUNT, so callers pass only the newly arrived quantity. Example:
            // header 50, notice 80 and model 20 gives 70 and 100.
            StringBuilder sb = new StringBuilder();
            // list and listparameters are parallel: SQL entry k pairs with parameter array k.
            // Every Add to one is matched by an Add to the other in the same order.
            List<string> list = new List<string>();
            List<OracleParameter[]> listparameters = new List<OracleParameter[]>();
            //更新收货单
            if (!string.IsNullOrEmpty(model.RECE_ID))
            {
                sb.Append("update T_RK_RECEIVING set ");
                sb.Append("NOTICE_ID=:NOTICE_ID,");
                sb.Append("TEAM=:TEAM,");
                sb.Append("RECE_DATE=:RECE_DATE,");
                sb.Append("DRIVER=:DRIVER,");
                sb.Append("RECE_MAN=:RECE_MAN,");
                sb.Append("CAR_ID=:CAR_ID,");
                sb.Append("VERSION=:VERSION,");
                sb.Append("PRINT_MAN=:PRINT_MAN,");
                sb.Append("PRINT_DATE=:PRINT_DATE,");
                sb.Append("PRINT_NUM=:PRINT_NUM,");
                sb.Append("ENTRY_MAN=:ENTRY_MAN,");
                sb.Append("ENTRY_DATE=:ENTRY_DATE,");
                sb.Append("STATIC=:STATIC,");
                sb.Append("REMARK=:REMARK,");
                sb.Append("BUY_NUM_SUM=:BUY_NUM_SUM,");
                // Same accumulating rule as the single-row Update: the stored total grows by the
                // bound value.
                sb.Append("ARR_NUM_SUM= ISNULL(ARR_NUM_SUM,0)+:ARR_NUM_SUM,");
                sb.Append("SHELVE_NUM_SUM=:SHELVE_NUM_SUM,");
                sb.Append("STO_NUM_SUM=:STO_NUM_SUM,");
                sb.Append("PROVIDER_ID=:PROVIDER_ID,");
                sb.Append("SHIPPERS=:SHIPPERS,");
                sb.Append("ORI_BILL=:ORI_BILL");
                sb.Append(" where RECE_ID=:RECE_ID ");
                OracleParameter[] parameters = {
					        new OracleParameter(":NOTICE_ID", OracleDbType.Varchar2),
					        new OracleParameter(":TEAM", OracleDbType.Varchar2),
					        new OracleParameter(":RECE_DATE", OracleDbType.Date),
					        new OracleParameter(":DRIVER", OracleDbType.Varchar2),
					        new OracleParameter(":RECE_MAN", OracleDbType.Varchar2),
					        new OracleParameter(":CAR_ID", OracleDbType.Varchar2),
					        new OracleParameter(":VERSION", OracleDbType.Varchar2),
					        new OracleParameter(":PRINT_MAN", OracleDbType.Varchar2),
					        new OracleParameter(":PRINT_DATE", OracleDbType.Date),
					        new OracleParameter(":PRINT_NUM", OracleDbType.Decimal),
					        new OracleParameter(":ENTRY_MAN", OracleDbType.Varchar2),
					        new OracleParameter(":ENTRY_DATE", OracleDbType.Date),
					        new OracleParameter(":STATIC", OracleDbType.Varchar2),
					        new OracleParameter(":REMARK", OracleDbType.Varchar2),
					        new OracleParameter(":BUY_NUM_SUM",OracleDbType.Decimal),
					        new OracleParameter(":ARR_NUM_SUM", OracleDbType.Decimal),
					        new OracleParameter(":SHELVE_NUM_SUM", OracleDbType.Decimal),
					        new OracleParameter(":STO_NUM_SUM", OracleDbType.Decimal),
					        new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2),
					        new OracleParameter(":SHIPPERS", OracleDbType.Varchar2),
					        new OracleParameter(":ORI_BILL",OracleDbType.Varchar2),
					        new OracleParameter(":RECE_ID",OracleDbType.Varchar2)};
                parameters[0].Value = model.NOTICE_ID;
                parameters[1].Value = model.TEAM;
                parameters[2].Value = model.RECE_DATE;
                parameters[3].Value = model.DRIVER;
                parameters[4].Value = model.RECE_MAN;
                parameters[5].Value = model.CAR_ID;
                parameters[6].Value = model.VERSION;
                parameters[7].Value = model.PRINT_MAN;
                parameters[8].Value = model.PRINT_DATE;
                parameters[9].Value = model.PRINT_NUM;
                parameters[10].Value = model.ENTRY_MAN;
                parameters[11].Value = model.ENTRY_DATE;
                parameters[12].Value = model.STATIC;
                parameters[13].Value = model.REMARK;
                parameters[14].Value = model.BUY_NUM_SUM;
                parameters[15].Value = model.ARR_NUM_SUM;
                parameters[16].Value = model.SHELVE_NUM_SUM;
                parameters[17].Value = model.STO_NUM_SUM;
                parameters[18].Value = model.PROVIDER_ID;
                parameters[19].Value = model.SHIPPERS;
                parameters[20].Value = model.ORI_BILL;
                parameters[21].Value = model.RECE_ID;
                // The SQL text is captured before Clear empties the builder for the next
                // statement; without the Clear the next SQL would be appended to this one.
                list.Add(sb.ToString());
                listparameters.Add(parameters);
                sb.Clear();
            }
            // Each detail row is matched on its own RECE_ID and GOODS_ID, not on model.RECE_ID.
            // Unlike the header total, detail quantities are overwritten. An empty list queues
            // nothing; a null list throws when enumerated.
            foreach (ReceivingInfoModel i in infoModelList)
            {
                sb.Append("update T_RK_RECEIVING_INFO set ");
                sb.Append("BUY_NUM=:BUY_NUM,");
                sb.Append("ARR_NUM=:ARR_NUM,");
                sb.Append("SHELVE_NUM=:SHELVE_NUM,");
                sb.Append("MADE_DATE=:MADE_DATE,");
                sb.Append("STO_TRAY=:STO_TRAY,");
                sb.Append("RECE_VOLUEM=:RECE_VOLUEM,");
                sb.Append("GRO_WEIGHT=:GRO_WEIGHT,");
                sb.Append("NET_WEIGHT=:NET_WEIGHT,");
                sb.Append("RECE_MONEY=:RECE_MONEY,");
                sb.Append("UNIT=:UNIT,");
                sb.Append("VOLUME_UNIT=:VOLUME_UNIT,");
                sb.Append("STO_NUM=:STO_NUM,");
                sb.Append("OPERATORID=:OPERATORID,");
                sb.Append("OPERATEDATE=:OPERATEDATE,");
                sb.Append("PRICE=:PRICE,");
                sb.Append("SCALE_UNIT=:SCALE_UNIT");
                sb.Append(" where RECE_ID=:RECE_ID and GOODS_ID=:GOODS_ID");
                // A new parameter array is created for each row because each array is kept in
                // listparameters until the batch runs.
                OracleParameter[] parametersInfo = {
					        new OracleParameter(":BUY_NUM", OracleDbType.Decimal),
					        new OracleParameter(":ARR_NUM", OracleDbType.Decimal),
					        new OracleParameter(":SHELVE_NUM", OracleDbType.Decimal),
					        new OracleParameter(":MADE_DATE", OracleDbType.Date),
					        new OracleParameter(":STO_TRAY", OracleDbType.Varchar2),
					        new OracleParameter(":RECE_VOLUEM", OracleDbType.Decimal),
					        new OracleParameter(":GRO_WEIGHT", OracleDbType.Decimal),
					        new OracleParameter(":NET_WEIGHT", OracleDbType.Decimal),
					        new OracleParameter(":RECE_MONEY", OracleDbType.Decimal),
					        new OracleParameter(":UNIT", OracleDbType.Varchar2),
					        new OracleParameter(":VOLUME_UNIT", OracleDbType.Decimal),
					        new OracleParameter(":STO_NUM", OracleDbType.Decimal),
					        new OracleParameter(":OPERATORID", OracleDbType.Varchar2),
					        new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					        new OracleParameter(":PRICE", OracleDbType.Decimal),
					        new OracleParameter(":SCALE_UNIT",OracleDbType.Varchar2),
                            new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
                            new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    };

                parametersInfo[0].Value = i.BUY_NUM;
                parametersInfo[1].Value = i.ARR_NUM;
                parametersInfo[2].Value = i.SHELVE_NUM;
                parametersInfo[3].Value = i.MADE_DATE;
                parametersInfo[4].Value = i.STO_TRAY;
                parametersInfo[5].Value = i.RECE_VOLUEM;
                parametersInfo[6].Value = i.GRO_WEIGHT;
                parametersInfo[7].Value = i.NET_WEIGHT;
                parametersInfo[8].Value = i.RECE_MONEY;
                parametersInfo[9].Value = i.UNIT;
                parametersInfo[10].Value = i.VOLUME_UNIT;
                parametersInfo[11].Value = i.STO_NUM;
                parametersInfo[12].Value = i.OPERATORID;
                parametersInfo[13].Value = i.OPERATEDATE;
                parametersInfo[14].Value = i.PRICE;
                parametersInfo[15].Value = i.SCALE_UNIT;
                parametersInfo[16].Value = i.RECE_ID;
                parametersInfo[17].Value = i.GOODS_ID;

                list.Add(sb.ToString());
                listparameters.Add(parametersInfo);
                sb.Clear();
            }

            //更新采购单
            if (!string.IsNullOrEmpty(model.NOTICE_ID))
            {
                sb.Append("update T_RK_WARE_NOTICE set ");
                sb.Append("AMOUNT= ISNULL(AMOUNT,0)+:AMOUNT,");
                sb.Append("REAL_DELIVERY_DATE=:REAL_DELIVERY_DATE,");
                sb.Append("RECIPIENTS=:RECIPIENTS,");
                sb.Append("CLASS_GROUP=:CLASS_GROUP");
                sb.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
                OracleParameter[] parameters = {
					        new OracleParameter(":AMOUNT", OracleDbType.Decimal),
					        new OracleParameter(":REAL_DELIVERY_DATE", OracleDbType.Date),
					        new OracleParameter(":RECIPIENTS", OracleDbType.Varchar2),
					        new OracleParameter(":CLASS_GROUP", OracleDbType.Varchar2),
					        new OracleParameter(":WAREHOUSING_ID", OracleDbType.Varchar2)};
                parameters[0].Value = model.ARR_NUM_SUM;
                parameters[1].Value = model.RECE_DATE;
                parameters[2].Value = model.RECE_MAN;
                parameters[3].Value = model.TEAM;
                parameters[4].Value = model.NOTICE_ID;

                list.Add(sb.ToString());
                listparameters.Add(parameters);
                sb.Clear();
            }

            // Runs the statements in the order queued: header, details, notice. When both ids are
            // empty and the list is empty, an empty batch is passed.
            SystemDataObject.Instance.ExecuteList(list, listparameters);
        }
        /// <summary>
        /// 收货单删除
        /// </summary>
        /// <param name="model"></param>
        /// <param name="listModel"></param>
        public void Delete(ReceivingModel model, List<ReceivingInfoModel> listModel, bool flag)
        {
            // Queues one delete for each detail row in listModel. Only when flag is true does it
            // also delete the header and reduce the notice AMOUNT. With flag false, only the
            // listed detail lines go; the header totals and notice stay as they are even though
            // the lines they counted are gone.
            StringBuilder sb = new StringBuilder();
            List<string> list = new List<string>();
            List<OracleParameter[]> listparameters = new List<OracleParameter[]>();
            // Detail deletes are queued ahead of the header delete, so in the batch the lines are
            // removed before their header.
            foreach (ReceivingInfoModel i in listModel)
            {

                sb.Append("delete from T_RK_RECEIVING_INFO ");
                sb.Append(" where RECE_ID=:RECE_ID and GOODS_ID=:GOODS_ID");
                OracleParameter[] parameters = {
					      new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
					      new OracleParameter(":GOODS_ID", OracleDbType.Varchar2)};
                parameters[0].Value = i.RECE_ID;
                parameters[1].Value = i.GOODS_ID;
                list.Add(sb.ToString());
                listparameters.Add(parameters);
                sb.Clear();
            }
            if (flag)
            {
                sb.Append("delete from T_RK_RECEIVING ");
                sb.Append(" where RECE_ID=:RECE_ID ");
                OracleParameter[] parameters = {
					      new OracleParameter(":RECE_ID", OracleDbType.Varchar2)};
                // The header is deleted by model.RECE_ID, which is not compared with the RECE_ID
                // values of the detail rows deleted above.
                parameters[0].Value = model.RECE_ID;
                list.Add(sb.ToString());
                listparameters.Add(parameters);
                sb.Clear();

                //采购单回退
                if (!string.IsNullOrEmpty(model.NOTICE_ID))
                {
                    sb.Append("update T_RK_WARE_NOTICE set ");
                    // Subtracts the receipt's arrived total, undoing the addition made by
                    // UpdateErpDoc or Update. Example: AMOUNT 100 and ARR_NUM_SUM 20 gives 80.
                    // Date, recipient and team are written with the receipt's own values rather
                    // than reset, and STATE is left as it is, unlike in Cancel.
                    sb.Append("AMOUNT= ISNULL(AMOUNT,0)-:AMOUNT,");
                    sb.Append("REAL_DELIVERY_DATE=:REAL_DELIVERY_DATE,");
                    sb.Append("RECIPIENTS=:RECIPIENTS,");
                    sb.Append("CLASS_GROUP=:CLASS_GROUP");
                    sb.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
                    OracleParameter[] parameters2 = {
					        new OracleParameter(":AMOUNT", OracleDbType.Decimal),
					        new OracleParameter(":REAL_DELIVERY_DATE", OracleDbType.Date),
					        new OracleParameter(":RECIPIENTS", OracleDbType.Varchar2),
					        new OracleParameter(":CLASS_GROUP", OracleDbType.Varchar2),
					        new OracleParameter(":WAREHOUSING_ID", OracleDbType.Varchar2)};
                    parameters2[0].Value = model.ARR_NUM_SUM;
                    parameters2[1].Value = model.RECE_DATE;
                    parameters2[2].Value = model.RECE_MAN;
                    parameters2[3].Value = model.TEAM;
                    parameters2[4].Value = model.NOTICE_ID;

                    list.Add(sb.ToString());
                    listparameters.Add(parameters2);
                    sb.Clear();
                }
            }

            // One ExecuteList call carries all queued statements; with an empty listModel and flag
            // false, the batch is empty.
            SystemDataObject.Instance.ExecuteList(list, listparameters);
        }
        /// <summary>
        /// 收货单作废
        /// </summary>
        /// <param name="model"></param>
        public void Cancel(ReceivingModel model)
        {
            // Sets the header STATIC to "2" and rolls the notice back: AMOUNT is reduced by
            // ARR_NUM_SUM, the delivery fields are replaced with the fixed values below, and STATE
            // becomes "1". Detail rows and the header totals are kept. Nothing here checks the
            // current STATIC, so a second call subtracts the quantity again.
            StringBuilder sb = new StringBuilder();
            List<string> list = new List<string>();
            List<OracleParameter[]> listparameters = new List<OracleParameter[]>();
            //收货单状态修改
            if (!string.IsNullOrEmpty(model.RECE_ID))
            {
                sb.Append("update T_RK_RECEIVING set ");
                sb.Append("STATIC=:STATIC");
                sb.Append(" where RECE_ID=:RECE_ID ");
                OracleParameter[] parameters = {
					        new OracleParameter(":STATIC", OracleDbType.Varchar2),
                            new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
                    };
                // "2" is the value GetList excludes when no STATIC filter is given, so after this
                // the receipt is missing from the default list.
                parameters[0].Value = "2";
                parameters[1].Value = model.RECE_ID;

                list.Add(sb.ToString());
                listparameters.Add(parameters);
                sb.Clear();
            }
            //采购单回退
            if (!string.IsNullOrEmpty(model.NOTICE_ID))
            {
                sb.Append("update T_RK_WARE_NOTICE set ");
                sb.Append("AMOUNT= ISNULL(AMOUNT,0)-:AMOUNT,");
                sb.Append("REAL_DELIVERY_DATE=:REAL_DELIVERY_DATE,");
                sb.Append("RECIPIENTS=:RECIPIENTS,");
                sb.Append("CLASS_GROUP=:CLASS_GROUP,");
                sb.Append("STATE=:STATE");
                sb.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
                OracleParameter[] parameters = {
					        new OracleParameter(":AMOUNT", OracleDbType.Decimal),
					        new OracleParameter(":REAL_DELIVERY_DATE", OracleDbType.Date),
					        new OracleParameter(":RECIPIENTS", OracleDbType.Varchar2),
					        new OracleParameter(":CLASS_GROUP", OracleDbType.Varchar2),
					        new OracleParameter(":STATE", OracleDbType.Varchar2),
					        new OracleParameter(":WAREHOUSING_ID", OracleDbType.Varchar2)};
                // Example: AMOUNT 100 with ARR_NUM_SUM 30 leaves 70; a null AMOUNT counts as 0 and
                // gives -30.
                parameters[0].Value = model.ARR_NUM_SUM;
                // The string "0001-01-01" is bound to the Date parameter, and RECIPIENTS and
                // CLASS_GROUP receive the values set on the next two lines. This replaces what
                // UpdateErpDoc wrote.
                parameters[1].Value = "0001-01-01";
                parameters[2].Value = "";
                parameters[3].Value = "";
                // STATE returns to "1", where UpdateErpDoc had set "2".
                parameters[4].Value = "1";
                parameters[5].Value = model.NOTICE_ID;

                list.Add(sb.ToString());
                listparameters.Add(parameters);
                sb.Clear();
            }
            // The header status change is queued ahead of the notice rollback in the same batch.
            SystemDataObject.Instance.ExecuteList(list, listparameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(ReceivingModel model)
        {
            // Returns header rows plus the names of the receiving, printing and entry users and
            // the provider name. These come through LEFT JOINs, so a header with no matching user
            // or provider row is still returned, with a null name. Each optional filter is
            // appended after "where 1 =1", so every condition can start with "and".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.RECE_ID,");
            strSql.Append("t.NOTICE_ID,");
            strSql.Append("t.TEAM,");
            strSql.Append("t.RECE_DATE,");
            strSql.Append("t.DRIVER,");
            strSql.Append("t.RECE_MAN,");
            strSql.Append("a.NAME RECE_MAN_NAME,");
            strSql.Append("t.CAR_ID,");
            strSql.Append("t.VERSION,");
            strSql.Append("t.PRINT_MAN,");
            strSql.Append("b.NAME PRINT_MAN_NAME,");
            strSql.Append("t.PRINT_DATE,");
            strSql.Append("t.PRINT_NUM,");
            strSql.Append("t.ENTRY_MAN,");
            strSql.Append("c.NAME ENTRY_MAN_NAME,");
            strSql.Append("t.ENTRY_DATE,");
            strSql.Append("t.STATIC,");
            strSql.Append("t.REMARK, ");
            strSql.Append("t.BUY_NUM_SUM,");
            strSql.Append("t.ARR_NUM_SUM,");
            strSql.Append("t.SHELVE_NUM_SUM,");
            strSql.Append("t.STO_NUM_SUM,");
            strSql.Append("t.PROVIDER_ID,");
            strSql.Append("d.PROVIDER_NAME  PROVIDER_NAME,");
            strSql.Append("t.SHIPPERS,");
            strSql.Append("t.ORI_BILL ");
            strSql.Append(" FROM T_RK_RECEIVING t");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO a ON a.USER_ID = t.RECE_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON b.USER_ID = t.PRINT_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO c ON c.USER_ID = t.ENTRY_MAN");
            strSql.Append(" LEFT JOIN T_BASE_PROVIDER_DICTIONARY d ON t.PROVIDER_ID = d.PROVIDER_ID");
            strSql.Append(" where 1 =1 ");
            if (!string.IsNullOrEmpty(model.RECE_ID))
            {
                // Substring match: RECE_ID "05" finds every id containing 05. Single quotes in the
                // value are doubled so it stays inside the SQL literal; % and _ in the value still
                // act as LIKE wildcards.
                strSql.Append(" and RECE_ID like'%" + model.RECE_ID.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(model.NOTICE_ID))
            {
                // NOTICE_ID is matched the same way, as a substring.
                strSql.Append(" and NOTICE_ID like'%" + model.NOTICE_ID.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(model.STATIC))
            {
                // An explicit STATIC is an exact match and can ask for "2" directly.
                strSql.Append(" and STATIC ='" + model.STATIC.Replace("'", "''") + "'");
            }
            else
            {
                // With no STATIC given, status "2" rows are left out. Rows whose STATIC is null
                // also drop out, because in SQL a comparison with null is never true.
                strSql.Append(" and STATIC !='2'");
            }
            // Newest receipt date first.
            strSql.Append(" order by RECE_DATE desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 获取收货单明细信息
        /// </summary>
        public DataTable GetInfoList(string strWhere)
        {
            // Treats strWhere as a RECE_ID value, not as a WHERE clause. Non-blank input becomes
            // RECE_ID='value'; empty or whitespace-only input returns detail lines for every
            // receipt. A null argument throws at Trim. Goods names and operator names come through
            // LEFT JOINs, so lines without a match still appear.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("t.RECE_ID,");
            strSql.Append("t.GOODS_ID,");
            strSql.Append("a.GOODS_NAME GOODS_NAME,");
            strSql.Append("t.BUY_NUM,");
            strSql.Append("t.ARR_NUM,");
            strSql.Append("t.SHELVE_NUM,");
            strSql.Append("t.MADE_DATE,");
            strSql.Append("t.STO_TRAY,");
            strSql.Append("t.RECE_VOLUEM,");
            strSql.Append("t.GRO_WEIGHT,");
            strSql.Append("t.NET_WEIGHT,");
            strSql.Append("t.RECE_MONEY,");
            strSql.Append("t.UNIT,");
            strSql.Append("t.VOLUME_UNIT,");
            strSql.Append("t.STO_NUM,");
            strSql.Append("t.OPERATORID,");
            strSql.Append("b.NAME OPERATORNAME,");
            strSql.Append("t.OPERATEDATE,");
            strSql.Append("t.PRICE,");
            strSql.Append("t.SCALE_UNIT");
            strSql.Append(" FROM T_RK_RECEIVING_INFO t");
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOODS_ID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.OPERATORID");
            if (strWhere.Trim() != "")
            {
                // The trim only decides whether to filter; the untrimmed value is compared, so "
                // R1" does not match "R1". Embedded quotes are doubled.
                strSql.Append(" where RECE_ID='" + strWhere.Replace("'", "''") + "'");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Applies an edited set of detail lines in one ExecuteList batch. Deletes from delFuc run
        /// first, then updates from upFuc, then inserts from insertFuc, each keyed by RECE_ID and
        /// GOODS_ID. Because deletes run first, a line in both delFuc and insertFuc ends up deleted
        /// and then inserted again. All three lists must be non-null; an empty one adds nothing.
        /// Header totals and the notice are not touched here.
        /// </summary>
        public void newReceivingInfoFuc(List<ReceivingInfoModel> upFuc, List<ReceivingInfoModel> insertFuc, List<ReceivingInfoModel> delFuc)
        {
            List<string> list = new List<string>();
            List<OracleParameter[]> listparameters = new List<OracleParameter[]>();
            StringBuilder sb = new StringBuilder();
            //删除
            if (delFuc.Count > 0)
            {
                foreach (ReceivingInfoModel i in delFuc)
                {
                    sb.Append("delete from T_RK_RECEIVING_INFO ");
                    sb.Append(" where RECE_ID=:RECE_ID and GOODS_ID=:GOODS_ID");
                    OracleParameter[] parameters = {
					  new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
					  new OracleParameter(":GOODS_ID", OracleDbType.Varchar2)};
                    parameters[0].Value = i.RECE_ID;
                    parameters[1].Value = i.GOODS_ID;
                    list.Add(sb.ToString());
                    listparameters.Add(parameters);
                    sb.Clear();
                }
            }
            //更新
            if (upFuc.Count > 0)
            {
                foreach (ReceivingInfoModel i in upFuc)
                {
                    // Same detail update as in Update(model, list): quantities are replaced, not
                    // accumulated.
                    sb.Append("update T_RK_RECEIVING_INFO set ");
                    sb.Append("BUY_NUM=:BUY_NUM,");
                    sb.Append("ARR_NUM=:ARR_NUM,");
                    sb.Append("SHELVE_NUM=:SHELVE_NUM,");
                    sb.Append("MADE_DATE=:MADE_DATE,");
                    sb.Append("STO_TRAY=:STO_TRAY,");
                    sb.Append("RECE_VOLUEM=:RECE_VOLUEM,");
                    sb.Append("GRO_WEIGHT=:GRO_WEIGHT,");
                    sb.Append("NET_WEIGHT=:NET_WEIGHT,");
                    sb.Append("RECE_MONEY=:RECE_MONEY,");
                    sb.Append("UNIT=:UNIT,");
                    sb.Append("VOLUME_UNIT=:VOLUME_UNIT,");
                    sb.Append("STO_NUM=:STO_NUM,");
                    sb.Append("OPERATORID=:OPERATORID,");
                    sb.Append("OPERATEDATE=:OPERATEDATE,");
                    sb.Append("PRICE=:PRICE,");
                    sb.Append("SCALE_UNIT=:SCALE_UNIT");
                    sb.Append(" where RECE_ID=:RECE_ID and GOODS_ID=:GOODS_ID");
                    // Here STO_TRAY carries an explicit size of 20, while the same parameter in
                    // Update(model, list) has none.
                    OracleParameter[] parameters = {
					  new OracleParameter(":BUY_NUM", OracleDbType.Decimal),
					  new OracleParameter(":ARR_NUM", OracleDbType.Decimal),
					  new OracleParameter(":SHELVE_NUM", OracleDbType.Decimal),
					  new OracleParameter(":MADE_DATE", OracleDbType.Date),
					  new OracleParameter(":STO_TRAY", OracleDbType.Varchar2,20),
					  new OracleParameter(":RECE_VOLUEM", OracleDbType.Decimal),
					  new OracleParameter(":GRO_WEIGHT", OracleDbType.Decimal),
					  new OracleParameter(":NET_WEIGHT", OracleDbType.Decimal),
					  new OracleParameter(":RECE_MONEY", OracleDbType.Decimal),
					  new OracleParameter(":UNIT", OracleDbType.Varchar2),
					  new OracleParameter(":VOLUME_UNIT", OracleDbType.Decimal),
					  new OracleParameter(":STO_NUM", OracleDbType.Decimal),
					  new OracleParameter(":OPERATORID", OracleDbType.Varchar2),
					  new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					  new OracleParameter(":PRICE", OracleDbType.Decimal),
					  new OracleParameter(":SCALE_UNIT",OracleDbType.Varchar2),
                      new OracleParameter(":RECE_ID", OracleDbType.Varchar2),
                      new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    };

                    parameters[0].Value = i.BUY_NUM;
                    parameters[1].Value = i.ARR_NUM;
                    parameters[2].Value = i.SHELVE_NUM;
                    parameters[3].Value = i.MADE_DATE;
                    parameters[4].Value = i.STO_TRAY;
                    parameters[5].Value = i.RECE_VOLUEM;
                    parameters[6].Value = i.GRO_WEIGHT;
                    parameters[7].Value = i.NET_WEIGHT;
                    parameters[8].Value = i.RECE_MONEY;
                    parameters[9].Value = i.UNIT;
                    parameters[10].Value = i.VOLUME_UNIT;
                    parameters[11].Value = i.STO_NUM;
                    parameters[12].Value = i.OPERATORID;
                    parameters[13].Value = i.OPERATEDATE;
                    parameters[14].Value = i.PRICE;
                    parameters[15].Value = i.SCALE_UNIT;
                    parameters[16].Value = i.RECE_ID;
                    parameters[17].Value = i.GOODS_ID;

                    list.Add(sb.ToString());
                    listparameters.Add(parameters);
                    sb.Clear();
                }
            }
            //新增
            if (insertFuc.Count > 0)
            {
                foreach (ReceivingInfoModel i in insertFuc)
                {
                    sb.Append("insert into T_RK_RECEIVING_INFO(");
                    sb.Append("RECE_ID,GOODS_ID,BUY_NUM,ARR_NUM,SHELVE_NUM,MADE_DATE,STO_TRAY,RECE_VOLUEM,GRO_WEIGHT,NET_WEIGHT,RECE_MONEY,UNIT,VOLUME_UNIT,STO_NUM,OPERATORID,OPERATEDATE,PRICE,SCALE_UNIT)");
                    sb.Append(" values (");
                    sb.Append(":RECE_ID,:GOODS_ID,:BUY_NUM,:ARR_NUM,:SHELVE_NUM,:MADE_DATE,:STO_TRAY,:RECE_VOLUEM,:GRO_WEIGHT,:NET_WEIGHT,:RECE_MONEY,:UNIT,:VOLUME_UNIT,:STO_NUM,:OPERATORID,:OPERATEDATE,:PRICE,:SCALE_UNIT)");
                    // RECE_ID, GOODS_ID and STO_TRAY carry explicit sizes in this insert, while
                    // AddGodsInfodList binds the same columns without sizes.
                    OracleParameter[] parameters = {
					  new OracleParameter(":RECE_ID", OracleDbType.Varchar2,50),
					  new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,20),
					  new OracleParameter(":BUY_NUM", OracleDbType.Decimal),
					  new OracleParameter(":ARR_NUM", OracleDbType.Decimal),
					  new OracleParameter(":SHELVE_NUM", OracleDbType.Decimal),
					  new OracleParameter(":MADE_DATE", OracleDbType.Date),
					  new OracleParameter(":STO_TRAY", OracleDbType.Varchar2,20),
					  new OracleParameter(":RECE_VOLUEM", OracleDbType.Decimal),
					  new OracleParameter(":GRO_WEIGHT", OracleDbType.Decimal),
					  new OracleParameter(":NET_WEIGHT", OracleDbType.Decimal),
					  new OracleParameter(":RECE_MONEY", OracleDbType.Decimal),
					  new OracleParameter(":UNIT", OracleDbType.Varchar2),
					  new OracleParameter(":VOLUME_UNIT", OracleDbType.Decimal),
					  new OracleParameter(":STO_NUM", OracleDbType.Decimal),
					  new OracleParameter(":OPERATORID", OracleDbType.Varchar2),
					  new OracleParameter(":OPERATEDATE", OracleDbType.Date),
					  new OracleParameter(":PRICE", OracleDbType.Decimal),
					  new OracleParameter(":SCALE_UNIT",OracleDbType.Varchar2)
                        };
                    parameters[0].Value = i.RECE_ID;
                    parameters[1].Value = i.GOODS_ID;
                    parameters[2].Value = i.BUY_NUM;
                    parameters[3].Value = i.ARR_NUM;
                    parameters[4].Value = i.SHELVE_NUM;
                    parameters[5].Value = i.MADE_DATE;
                    parameters[6].Value = i.STO_TRAY;
                    parameters[7].Value = i.RECE_VOLUEM;
                    parameters[8].Value = i.GRO_WEIGHT;
                    parameters[9].Value = i.NET_WEIGHT;
                    parameters[10].Value = i.RECE_MONEY;
                    parameters[11].Value = i.UNIT;
                    parameters[12].Value = i.VOLUME_UNIT;
                    parameters[13].Value = i.STO_NUM;
                    parameters[14].Value = i.OPERATORID;
                    parameters[15].Value = i.OPERATEDATE;
                    parameters[16].Value = i.PRICE;
                    parameters[17].Value = i.SCALE_UNIT;

                    list.Add(sb.ToString());
                    listparameters.Add(parameters);
                    sb.Clear();
                }
            }
            // With all three lists empty, an empty batch is passed.
            SystemDataObject.Instance.ExecuteList(list, listparameters);
        }
        /// <summary>
        /// 获取收货单号流水号
        /// </summary>
        /// <returns></returns>
        public string GetSerialNum()
        {
            // Reads the next value of the sequence seq_rk_receve and returns it as a string from
            // the first column of the first row. Each call uses up one sequence value, so a value
            // fetched and then not used leaves a gap in the numbering. If no table or row comes
            // back, the indexing throws.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NEXT VALUE FOR seq_rk_receve ");
            DataSet SerialNum = SystemDataObject.Instance.GetDataSet(strSql.ToString());
            return SerialNum.Tables[0].Rows[0][0].ToString();
        }
    }
}
