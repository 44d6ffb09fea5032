/*
 * Reads and writes inbound lots: header rows in T_RK_STORAGE_LOT and detail rows in
 * T_RK_STORAGE_LOT_INFO. It also keeps running quantities in step on the warehousing notice
 * (T_RK_WARE_NOTICE) and the receiving record (T_RK_RECEIVING). Single-statement writes and all
 * queries build SQL text by concatenation, passing string values through SqlText. They then call
 * SystemDataObject.Instance.ExecuteSql or GetDataTable. Multi-row changes fill two parallel lists,
 * statement i paired with OracleParameter array i, and hand both to ExecuteList in one call. The
 * header's STO_NUM_SUM acts as the quantity that moves: UpDateNotice and the two-argument Update
 * add it to the linked rows, while Cancel and Delete subtract it. The class holds no fields, so
 * each method stands alone and callers decide the order.
 */
using System;
using System.Data;
using System.Text;
using WMS.IData;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IRK;
using WMS.Model.RK;

namespace WMS.SqlServerData.RKData
{
    /// <summary>
    /// T_RK_STORAGE_LOT:入库单表
    /// </summary>
    public class StorageLotData : IStorageLot
    {
        #region 入库单新增

        /// <summary>
        /// 向入库单表中添加一条数据
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        public void AddLotData(StorageLotModel model)
        {
            // Builds one literal insert for the header. The column list and the value list both
            // hold 21 entries and must stay in the same order. RECE_DATE, OPERATEDATE and STATUS
            // are not written here, so they take whatever the table supplies for a missing column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_RK_STORAGE_LOT(");
            strSql.Append("LOT_ID,RECE_ID,RECE_MAN,PRINT_MAN,PRINT_NUM,PRINT_DATE,TYPE,NOTICE_ID,STO_ID,REMARK,STO_NUM_SUM,BUY_NUM_SUM,SHELVE_NUM_SUM,ACC_NUM_SUM,ARR_NUM_SUM,PROVIDER_ID,OPERATORID,ACC_MAN,AREA_ID,ACC_ID,ORI_BILL)");
            strSql.Append(" values (");
            // String fields go through SqlText. Numbers and dates are written in their default
            // ToString form inside quotes, leaving the database to convert the text. A null string
            // concatenates as nothing, so it is stored as the empty literal ''.
            strSql.Append("'" + SqlText(model.LOT_ID) + "'," + "'" + SqlText(model.RECE_ID) + "'," + "'" + SqlText(model.RECE_MAN) + "'," + "'" + SqlText(model.PRINT_MAN) + "'," + "'" + model.PRINT_NUM + "'," + "'" + model.PRINT_DATE + "'," + "'" + SqlText(model.TYPE) + "'," + "'" + SqlText(model.NOTICE_ID) + "'," + "'" + SqlText(model.STO_ID) + "'," + "'" + SqlText(model.REMARK) + "'," + "'" + model.STO_NUM_SUM + "'," + "'" + model.BUY_NUM_SUM + "'," + "'" + model.SHELVE_NUM_SUM + "'," + "'" + model.ACC_NUM_SUM + "'," + "'" + model.ARR_NUM_SUM + "'," + "'" + SqlText(model.PROVIDER_ID) + "',"
                       + "'" + SqlText(model.OPERATORID) + "'," + "'" + SqlText(model.ACC_MAN) + "'," + "'" + SqlText(model.AREA_ID) + "'," + "'" + SqlText(model.ACC_ID) + "'," + "'" + SqlText(model.ORI_BILL) +
                       "')");
            // Runs the insert alone. Adjusting the notice's count is a separate call to
            // UpDateNotice, which the caller must make.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 向入库数量记录表中添加一条数据
        /// </summary>
        /// <param name="infoModel">入库数量记录模型</param>
        public void AddLotInfo(StorageLotInfoModel infoModel)
        {
            // Builds one literal insert of 20 columns for a detail row. LOT_ID, GOODS_ID, AREA_ID
            // and STORAGE_ID are written here because the update and delete paths below locate a
            // detail row by all four.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_RK_STORAGE_LOT_INFO(");
            strSql.Append("LOT_ID,GOODS_ID,TRAY_ID,LOT_VOLUME,GRO_WEIGHT,NET_WEIGHT,LOT_MONEY,BUY_NUM,STO_NUM,MADE_DATE,UNIT,VOLUME_UNIT,ACC_NUM,ARR_NUM,OPERATORID,OPERATEDATE,PRICE,SCALE_UNIT,AREA_ID,STORAGE_ID)");
            strSql.Append(" values (");
            // VOLUME_UNIT is quoted without SqlText, unlike the other text columns. A single quote
            // inside it would end the literal early.
            strSql.Append("'" + SqlText(infoModel.LOT_ID) + "'," + "'" + SqlText(infoModel.GOODS_ID) + "'," + "'" + SqlText(infoModel.TRAY_ID) + "'," + "'" + infoModel.LOT_VOLUME + "'," + "'" + infoModel.GRO_WEIGHT + "'," + "'" + infoModel.NET_WEIGHT + "'," + "'" + infoModel.LOT_MONEY + "'," + "'" + infoModel.BUY_NUM + "'," + "'" + infoModel.STO_NUM + "'," + "'" + infoModel.MADE_DATE + "'," + "'" + SqlText(infoModel.UNIT) + "'," + "'" + infoModel.VOLUME_UNIT + "'," + "'" + infoModel.ACC_NUM + "'," + "'" + infoModel.ARR_NUM + "'," + "'" + SqlText(infoModel.OPERATORID) + "'," + "'" + infoModel.OPERATEDATE + "'," + "'" + infoModel.PRICE + "'," + "'" + SqlText(infoModel.SCALE_UNIT) + "'," + "'" + SqlText(infoModel.AREA_ID) + "'," + "'" + SqlText(infoModel.STORAGE_ID) +
                       "')");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新入库通知单待入库数量和入库状态
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        public void UpDateNotice(StorageLotModel model)
        {
            // Raises the notice's stored-in count by the lot's STO_NUM_SUM. ISNULL turns a missing
            // count into 0, so an empty count plus 30 gives 30 rather than NULL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_RK_WARE_NOTICE set ");
            strSql.Append("WARE_COUNT=ISNULL(WARE_COUNT,0)+" + model.STO_NUM_SUM + ",");
            // The date comes from the database server's clock through getdate(), not from the
            // application's clock.
            strSql.Append("WARE_DATE=getdate()" + ",");
            // STATE is set to '3' on every call, whatever the resulting count is.
            strSql.Append("STATE='3'");
            // Matches the notice by WAREHOUSING_ID against the lot's NOTICE_ID. An empty or
            // unknown NOTICE_ID updates no row and raises no error from this statement.
            strSql.Append(" where WAREHOUSING_ID='" + SqlText(model.NOTICE_ID) + "'");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        #endregion

        #region 入库单修改
        /// <summary>
        /// 修改入库单表主表中信息
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        public void Update(StorageLotModel model)
        {
            // Overwrites every listed header column from the model in one literal update. The
            // exception is STO_NUM_SUM, which accumulates. Columns left null in the model become
            // '' or a null-converted value in the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_RK_STORAGE_LOT set ");
            strSql.Append("RECE_ID='" + SqlText(model.RECE_ID) + "',");
            strSql.Append("RECE_MAN='" + SqlText(model.RECE_MAN) + "',");
            strSql.Append("RECE_DATE='" + model.RECE_DATE + "',");
            strSql.Append("PRINT_MAN='" + SqlText(model.PRINT_MAN) + "',");
            strSql.Append("PRINT_NUM='" + model.PRINT_NUM + "',");
            strSql.Append("PRINT_DATE='" + model.PRINT_DATE + "',");
            strSql.Append("TYPE='" + SqlText(model.TYPE) + "',");
            strSql.Append("NOTICE_ID='" + SqlText(model.NOTICE_ID) + "',");
            strSql.Append("STO_ID='" + SqlText(model.STO_ID) + "',");
            strSql.Append("REMARK='" + SqlText(model.REMARK) + "',");
            // Adds the model's STO_NUM_SUM to the stored total instead of replacing it: a stored
            // 100 and a value of 20 give 120. There is no ISNULL here, so a NULL stored total
            // stays NULL under SQL arithmetic.
            strSql.Append("STO_NUM_SUM=STO_NUM_SUM+" + model.STO_NUM_SUM + ",");
            // The remaining sums are assigned outright, quoted as text, so they replace the stored
            // values.
            strSql.Append("BUY_NUM_SUM='" + model.BUY_NUM_SUM + "',");
            strSql.Append("SHELVE_NUM_SUM='" + model.SHELVE_NUM_SUM + "',");
            strSql.Append("ACC_NUM_SUM='" + model.ACC_NUM_SUM + "',");
            strSql.Append("ARR_NUM_SUM='" + model.ARR_NUM_SUM + "',");
            strSql.Append("PROVIDER_ID='" + SqlText(model.PROVIDER_ID) + "',");
            strSql.Append("OPERATORID='" + SqlText(model.OPERATORID) + "',");
            strSql.Append("OPERATEDATE='" + model.OPERATEDATE + "',");
            strSql.Append("ACC_MAN='" + SqlText(model.ACC_MAN) + "',");
            strSql.Append("STATUS='" + SqlText(model.STATUS) + "',");
            strSql.Append("AREA_ID='" + SqlText(model.AREA_ID) + "',");
            strSql.Append("ACC_ID='" + SqlText(model.ACC_ID) + "',");
            strSql.Append("ORI_BILL='" + SqlText(model.ORI_BILL) + "'");
            // Only the row whose LOT_ID equals the model's is changed. A LOT_ID with no match
            // changes nothing.
            strSql.Append(" where LOT_ID='" + SqlText(model.LOT_ID) + "'");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 修改入库单主表和子表中信息
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        public void Update(StorageLotModel model, List<StorageLotInfoModel> infoModelList)
        {
            // Collects every statement and its parameter array into sqltxt and parameterList at
            // matching indexes. A single ExecuteList call then runs the header, detail, notice and
            // receiving changes together.
            StringBuilder strSql = new StringBuilder();
            List<string> sqltxt = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            // The header is updated only when the model carries a LOT_ID. Without one, the
            // details, notice and receiving statements are still queued.
            if (!string.IsNullOrEmpty(model.LOT_ID))
            {
                strSql.Append("update T_RK_STORAGE_LOT set ");
                strSql.Append("RECE_ID=:RECE_ID,");
                strSql.Append("RECE_MAN=:RECE_MAN,");
                strSql.Append("RECE_DATE=:RECE_DATE,");
                strSql.Append("PRINT_MAN=:PRINT_MAN,");
                strSql.Append("PRINT_NUM=:PRINT_NUM,");
                strSql.Append("PRINT_DATE=:PRINT_DATE,");
                strSql.Append("TYPE=:TYPE,");
                strSql.Append("NOTICE_ID=:NOTICE_ID,");
                strSql.Append("STO_ID=:STO_ID,");
                strSql.Append("REMARK=:REMARK,");
                // nvl treats a NULL total as 0 before adding, so the value acts as a delta: NULL
                // plus 20 gives 20, and 100 plus 20 gives 120.
                strSql.Append("STO_NUM_SUM=nvl(STO_NUM_SUM,0)+:STO_NUM_SUM,");
                strSql.Append("BUY_NUM_SUM=:BUY_NUM_SUM,");
                strSql.Append("SHELVE_NUM_SUM=:SHELVE_NUM_SUM,");
                strSql.Append("ACC_NUM_SUM=:ACC_NUM_SUM,");
                strSql.Append("ARR_NUM_SUM=:ARR_NUM_SUM,");
                strSql.Append("PROVIDER_ID=:PROVIDER_ID,");
                strSql.Append("OPERATORID=:OPERATORID,");
                strSql.Append("OPERATEDATE=:OPERATEDATE,");
                strSql.Append("ACC_MAN=:ACC_MAN,");
                strSql.Append("STATUS=:STATUS,");
                strSql.Append("AREA_ID=:AREA_ID,");
                strSql.Append("ACC_ID=:ACC_ID,");
                strSql.Append("ORI_BILL=:ORI_BILL");
                strSql.Append(" where LOT_ID=:LOT_ID ");
                sqltxt.Add(strSql.ToString());
                // Parameters follow the placeholder order in the statement, ending with LOT_ID for
                // the where clause. ODP.NET binds by position unless BindByName is set, so
                // reordering either side would shift values into the wrong columns.
                parameterList.Add(new OracleParameter[] {
                    new OracleParameter(":RECE_ID", model.RECE_ID), new OracleParameter(":RECE_MAN", model.RECE_MAN), new OracleParameter(":RECE_DATE", model.RECE_DATE), new OracleParameter(":PRINT_MAN", model.PRINT_MAN),
                    new OracleParameter(":PRINT_NUM", model.PRINT_NUM), new OracleParameter(":PRINT_DATE", model.PRINT_DATE), new OracleParameter(":TYPE", model.TYPE), new OracleParameter(":NOTICE_ID", model.NOTICE_ID),
                    new OracleParameter(":STO_ID", model.STO_ID), new OracleParameter(":REMARK", model.REMARK), new OracleParameter(":STO_NUM_SUM", model.STO_NUM_SUM), new OracleParameter(":BUY_NUM_SUM", model.BUY_NUM_SUM),
                    new OracleParameter(":SHELVE_NUM_SUM", model.SHELVE_NUM_SUM), new OracleParameter(":ACC_NUM_SUM", model.ACC_NUM_SUM), new OracleParameter(":ARR_NUM_SUM", model.ARR_NUM_SUM), new OracleParameter(":PROVIDER_ID", model.PROVIDER_ID),
                    new OracleParameter(":OPERATORID", model.OPERATORID), new OracleParameter(":OPERATEDATE", model.OPERATEDATE), new OracleParameter(":ACC_MAN", model.ACC_MAN), new OracleParameter(":STATUS", model.STATUS),
                    new OracleParameter(":AREA_ID", model.AREA_ID), new OracleParameter(":ACC_ID", model.ACC_ID), new OracleParameter(":ORI_BILL", model.ORI_BILL), new OracleParameter(":LOT_ID", model.LOT_ID) });
                // Clearing the builder lets the next statement start empty. Without it, later
                // statements would be appended to this one's text.
                strSql.Clear();
            }
            

            // Each detail gets its own update keyed on all four of LOT_ID, GOODS_ID, AREA_ID and
            // STORAGE_ID. A detail with no matching row updates nothing, because this path never
            // inserts. An empty list queues no detail statements.
            foreach (StorageLotInfoModel infoModel in infoModelList)
            {
                strSql.Append("update T_RK_STORAGE_LOT_INFO set ");
                strSql.Append("TRAY_ID=:TRAY_ID,");
                strSql.Append("LOT_VOLUME=:LOT_VOLUME,");
                strSql.Append("GRO_WEIGHT=:GRO_WEIGHT,");
                strSql.Append("NET_WEIGHT=:NET_WEIGHT,");
                strSql.Append("LOT_MONEY=:LOT_MONEY,");
                strSql.Append("BUY_NUM=:BUY_NUM,");
                strSql.Append("STO_NUM=:STO_NUM,");
                strSql.Append("MADE_DATE=:MADE_DATE,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("VOLUME_UNIT=:VOLUME_UNIT,");
                strSql.Append("ACC_NUM=:ACC_NUM,");
                strSql.Append("ARR_NUM=:ARR_NUM,");
                strSql.Append("OPERATORID=:OPERATORID,");
                strSql.Append("OPERATEDATE=:OPERATEDATE,");
                strSql.Append("PRICE=:PRICE,");
                strSql.Append("SCALE_UNIT=:SCALE_UNIT");
                strSql.Append(" where LOT_ID=:LOT_ID and GOODS_ID=:GOODS_ID and AREA_ID=:AREA_ID and STORAGE_ID=:STORAGE_ID");
                sqltxt.Add(strSql.ToString());
                // InfoParameters supplies the 16 set values followed by the four keys, which is
                // the same order as the placeholders above.
                parameterList.Add(InfoParameters(infoModel));
                strSql.Clear();
            }

            // The notice is touched only when the lot names one.
            if (!String.IsNullOrEmpty(model.NOTICE_ID))
            {
                strSql.Append("update T_RK_WARE_NOTICE set ");
                // Adds the same delta used on the header. With WARE_COUNT at 100 and STO_NUM_SUM
                // at 20, the count becomes 120. Unlike UpDateNotice, STATE is left as it is.
                strSql.Append("WARE_COUNT=nvl(WARE_COUNT,0)+:WARE_COUNT,");
                strSql.Append("WARE_DATE=:WARE_DATE");
                strSql.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
                sqltxt.Add(strSql.ToString());
                // WARE_DATE takes the application's clock through DateTime.Now.
                parameterList.Add(new OracleParameter[] { new OracleParameter(":WARE_COUNT", model.STO_NUM_SUM),
                    new OracleParameter(":WARE_DATE", DateTime.Now), new OracleParameter(":WAREHOUSING_ID", model.NOTICE_ID) });
                strSql.Clear();
            }

            //收料单打印时更新了入库数量，修改入库单时需要进行同步
            if (!String.IsNullOrEmpty(model.RECE_ID))
            {
                // Applies the same delta to the receiving record's total. This keeps it equal to
                // what the lot's header gained: a receiving total of 100 plus 20 gives 120.
                strSql.Append("update T_RK_RECEIVING set ");
                strSql.Append("STO_NUM_SUM=nvl(STO_NUM_SUM,0)+:STO_NUM_SUM");
                strSql.Append(" where RECE_ID=:RECE_ID ");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] { new OracleParameter(":STO_NUM_SUM", model.STO_NUM_SUM), new OracleParameter(":RECE_ID", model.RECE_ID) });
                strSql.Clear();
            }
            // Statement i runs with parameterList[i]. If the two lists ever differed in length or
            // order, values would be bound to the wrong statement.
            SystemDataObject.Instance.ExecuteList(sqltxt, parameterList);
        }

        /// <summary>
        /// 入库单作废
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        public void Cancel(StorageLotModel model)
        {
            // Marks the lot cancelled and takes its STO_NUM_SUM back off the notice and the
            // receiving record. Detail rows are left in place.
            StringBuilder strSql = new StringBuilder();
            List<string> sqltxt = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            //作废入库单
            if (!string.IsNullOrEmpty(model.LOT_ID))
            {
                // The header row is kept with STATUS set to '-1'. GetStorageList only returns '0'
                // and GetLotStatusFinish only returns '0' or '1', so a cancelled lot drops out of
                // both.
                strSql.Append("update T_RK_STORAGE_LOT set ");
                strSql.Append("STATUS=:STATUS");
                strSql.Append(" where LOT_ID=:LOT_ID ");
                sqltxt.Add(strSql.ToString());
                // These parameters carry explicit Oracle types, where the other methods let the
                // provider infer a type from the value.
                parameterList.Add(new OracleParameter[] {
                    new OracleParameter(":STATUS",OracleDbType.Varchar2){Value="-1"},
                    new OracleParameter(":LOT_ID",OracleDbType.Varchar2){Value=model.LOT_ID}
                });
                strSql.Clear();
            }
            //刷新入库通知单
            if (!String.IsNullOrEmpty(model.NOTICE_ID))
            {
                strSql.Append("update T_RK_WARE_NOTICE set ");
                // Reverses the increment from Update or UpDateNotice: a WARE_COUNT of 120 minus 20
                // gives 100. Calling Cancel twice for the same lot would subtract twice, because
                // nothing here checks the current STATUS.
                strSql.Append("WARE_COUNT=nvl(WARE_COUNT,0)-:WARE_COUNT,");
                strSql.Append("WARE_DATE=:WARE_DATE");
                strSql.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] {
                    new OracleParameter(":WARE_COUNT",OracleDbType.Decimal){Value=model.STO_NUM_SUM},
                    new OracleParameter(":WARE_DATE",OracleDbType.Date){Value=DateTime.Now},
                    new OracleParameter(":WAREHOUSING_ID",OracleDbType.Varchar2){Value=model.NOTICE_ID}
                });
                strSql.Clear();
            }

            if (!String.IsNullOrEmpty(model.RECE_ID))
            {
                strSql.Append("update T_RK_RECEIVING set ");
                // Subtracts the lot's quantity from the receiving total with the same nvl guard. A
                // NULL total minus 20 gives -20.
                strSql.Append("STO_NUM_SUM=nvl(STO_NUM_SUM,0)-:STO_NUM_SUM");
                strSql.Append(" where RECE_ID=:RECE_ID ");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] {
                    new OracleParameter(":STO_NUM_SUM",OracleDbType.Decimal){Value=model.STO_NUM_SUM},
                    new OracleParameter(":RECE_ID",OracleDbType.Varchar2){Value=model.RECE_ID}
                });
                strSql.Clear();
            }
            // Runs the queued statements as one batch. If neither LOT_ID, NOTICE_ID nor RECE_ID is
            // set, both lists are empty.
            SystemDataObject.Instance.ExecuteList(sqltxt, parameterList);
        }
        #endregion

        #region 入库单删除
        /// <summary>
        /// 入库单删除
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        public void Delete(StorageLotModel model, List<StorageLotInfoModel> listModel, bool flag)
        {
            // Removes the listed detail rows and, when flag is true, the header. It then lowers
            // the notice count and the receiving total by the model's STO_NUM_SUM.
            StringBuilder strSql = new StringBuilder();
            List<string> sqltxt = new List<string>();
            List<OracleParameter[]> parameterList = new List<OracleParameter[]>();
            //删除入库单子表
            foreach (StorageLotInfoModel infoModel in listModel)
            {
                // Each delete matches all four keys, so only the exact detail row goes. Other rows
                // for the same goods in another area or storage stay.
                strSql.Append("delete from T_RK_STORAGE_LOT_INFO ");
                strSql.Append(" where LOT_ID=:LOT_ID and GOODS_ID=:GOODS_ID and AREA_ID=:AREA_ID and STORAGE_ID=:STORAGE_ID");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] { new OracleParameter(":LOT_ID", infoModel.LOT_ID), new OracleParameter(":GOODS_ID", infoModel.GOODS_ID),
                    new OracleParameter(":AREA_ID", infoModel.AREA_ID), new OracleParameter(":STORAGE_ID", infoModel.STORAGE_ID) });
                strSql.Clear();
            }
           
            // When flag is false, the header row is kept even if every detail was listed.
            if (flag)//删除全部说明要删除主表
            {
                // The header delete is queued after the detail deletes, so the children are
                // removed first within the batch.
                strSql.Append("delete from T_RK_STORAGE_LOT ");
                strSql.Append(" where LOT_ID=:LOT_ID ");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] {
                    new OracleParameter(":LOT_ID",OracleDbType.Varchar2){Value=model.LOT_ID}
                });
                strSql.Clear();
            }
            //刷新入库通知单
            if (!String.IsNullOrEmpty(model.NOTICE_ID))
            {
                // The amount subtracted is the header's STO_NUM_SUM, not a sum of the listed
                // details. The caller must pass the quantity that matches what is being removed.
                strSql.Append("update T_RK_WARE_NOTICE set ");
                strSql.Append("WARE_COUNT=nvl(WARE_COUNT,0)-:WARE_COUNT,");
                strSql.Append("WARE_DATE=:WARE_DATE");
                strSql.Append(" where WAREHOUSING_ID=:WAREHOUSING_ID ");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] { new OracleParameter(":WARE_COUNT", model.STO_NUM_SUM),
                    new OracleParameter(":WARE_DATE", DateTime.Now), new OracleParameter(":WAREHOUSING_ID", model.NOTICE_ID) });
                strSql.Clear();
            }

            if (!String.IsNullOrEmpty(model.RECE_ID))
            {
                // Lowers the receiving total by the same amount as the notice, mirroring what
                // Update added.
                strSql.Append("update T_RK_RECEIVING set ");
                strSql.Append("STO_NUM_SUM=nvl(STO_NUM_SUM,0)-:STO_NUM_SUM");
                strSql.Append(" where RECE_ID=:RECE_ID ");
                sqltxt.Add(strSql.ToString());
                parameterList.Add(new OracleParameter[] { new OracleParameter(":STO_NUM_SUM", model.STO_NUM_SUM), new OracleParameter(":RECE_ID", model.RECE_ID) });
                strSql.Clear();
            }
            // Sends the deletes and both adjustments in one ExecuteList call, in the order they
            // were queued.
            SystemDataObject.Instance.ExecuteList(sqltxt, parameterList);
        }
        #endregion

        #region 改变状态接口
        /// <summary>
        /// 改变单据状态
        /// </summary>
        /// <param name="status">状态</param>
        /// <param name="lotId">单据标识</param>
        public void SetDocStatus(string status, string lotId)
        {
            StringBuilder strSql = new StringBuilder();
            // Writes any status text, escaped by SqlText. Cancel uses '-1', and the queries in
            // this class filter on '0' and '1'.
            strSql.Append(" update T_RK_STORAGE_LOT set STATUS='" + SqlText(status) + "' where LOT_ID='" + SqlText(lotId) + "'  ");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        #endregion

        #region 检索接口
        /// <summary>
        ///获得入库单主表数据
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        /// <returns>入库单信息</returns>
        public DataTable GetStorageList(StorageLotModel model)
        {
            // Returns active header rows (STATUS '0'), with names resolved from the user,
            // provider, customer, storage and area tables. Results are sorted newest first by
            // RECE_DATE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.LOT_ID,");
            strSql.Append("t.RECE_ID,");
            strSql.Append("t.RECE_MAN,");
            strSql.Append("a.NAME RECE_MAN_NAME,");
            strSql.Append("t.RECE_DATE,");
            strSql.Append("t.PRINT_MAN,");
            strSql.Append("b.NAME PRINT_MAN_NAME,");
            strSql.Append("t.PRINT_NUM,");
            strSql.Append("t.PRINT_DATE,");
            strSql.Append("t.TYPE,");
            strSql.Append("t.NOTICE_ID,");
            strSql.Append("t.STO_ID,");
            strSql.Append("f.storage_name STO_NAME,");
            strSql.Append("t.REMARK,");
            strSql.Append("t.STO_NUM_SUM,");
            strSql.Append("t.BUY_NUM_SUM,");
            strSql.Append("t.SHELVE_NUM_SUM,");
            strSql.Append("t.ACC_NUM_SUM,");
            strSql.Append("t.ARR_NUM_SUM,");
            strSql.Append("t.PROVIDER_ID,");
            // For TYPE '1' or '5', PROVIDER_ID is read as a customer id and the name comes from
            // t_cus_customer. Every other type uses the provider dictionary.
            strSql.Append("case t.TYPE when '1' then m.customer_name when '5' then m.customer_name else c.provider_name end PROVIDER_NAME,");
            strSql.Append("t.OPERATORID,");
            strSql.Append("d.NAME OPERATORNAME,");
            strSql.Append("t.OPERATEDATE,");
            strSql.Append("t.ACC_MAN,");
            strSql.Append("e.NAME ACC_MAN_NAME,");
            strSql.Append("t.STATUS,");
            strSql.Append("t.ACC_ID,");
            strSql.Append("t.AREA_ID,");
            strSql.Append("g.STORAGE_AREA_NAME AREA_NAME,");
            strSql.Append("t.ORI_BILL");
            strSql.Append("  from T_RK_STORAGE_LOT t");
            // Every lookup is a LEFT JOIN, so a lot whose referenced user, provider or area is
            // missing is still returned, with that name column empty.
            strSql.Append(" LEFT JOIN T_BASE_USERINFO a ON a.USER_ID = t.RECE_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON b.USER_ID = t.PRINT_MAN");
            strSql.Append(" LEFT JOIN T_BASE_PROVIDER_DICTIONARY c ON t.PROVIDER_ID = c.PROVIDER_ID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO d ON  d.USER_ID = t.OPERATORID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO e ON  e.USER_ID = t.ACC_MAN");
            strSql.Append(" left join t_base_storage_area g on t.AREA_ID = g.STORAGE_AREA_ID");
            strSql.Append(" left join t_base_storageinfo f on t.STO_ID = f.storage_id");
            strSql.Append(" left join t_cus_customer m on t.provider_id = m.customer_id");
            // The always-true 1=1 lets each optional filter below begin with "and", whichever ones
            // apply.
            strSql.Append(" where 1=1 ");
            strSql.Append(" and t.STATUS='0' ");
            if (!String.IsNullOrEmpty(model.LOT_ID))
            {
                // LOT_ID matches as a substring. SqlText only doubles quotes, so a % or _ typed
                // into the filter still acts as a LIKE wildcard.
                strSql.Append(" and t.LOT_ID like '%" + SqlText(model.LOT_ID) + "%'");
            }

            // Apart from the lot id, each filter is an exact match and is skipped when its model
            // field is null or empty.
            if (!String.IsNullOrEmpty(model.RECE_MAN))
            {
                strSql.Append(" and t.RECE_MAN='" + SqlText(model.RECE_MAN) + "' ");
            }

            if (!String.IsNullOrEmpty(model.PRINT_MAN))
            {
                strSql.Append(" and t.PRINT_MAN='" + SqlText(model.PRINT_MAN) + "' ");
            }

            if (!String.IsNullOrEmpty(model.STO_ID))
            {
                strSql.Append(" and t.STO_ID='" + SqlText(model.STO_ID) + "' ");
            }

            if (!String.IsNullOrEmpty(model.RECE_ID))
            {
                strSql.Append(" and t.RECE_ID='" + SqlText(model.RECE_ID) + "' ");
            }

            if (!String.IsNullOrEmpty(model.PROVIDER_ID))
            {
                strSql.Append(" and t.PROVIDER_ID='" + SqlText(model.PROVIDER_ID) + "' ");
            }

            // The date filter is applied only when both bounds are later than the floor value. A
            // bound left at DateTime's default fails this test, which drops the date filter
            // entirely.
            if (model.TIMESTART>DateTime.Parse("1900-01-01")&& model.TIMEEND>DateTime.Parse("1900-01-01"))
            {
                // The end bound is moved one day later so that receipts during the last chosen day
                // fall inside the range. Because BETWEEN is inclusive, a RECE_DATE at exactly
                // midnight of that following day also matches.
                strSql.Append(" and   t.RECE_DATE between CONVERT(varchar(100), '"+ model.TIMESTART.ToString("yyyy/MM/dd") +
                              "', 111) and CONVERT(varchar(100), '"+ model.TIMEEND.AddDays(1).ToString("yyyy/MM/dd") + "', 111)");
            }

            // Orders by RECE_DATE, newest first.
            strSql.Append(" order by RECE_DATE desc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        ///获得入库单明细数据
        /// </summary>
        /// <param name="strWhere">入库单号</param>
        /// <returns>入库单明细信息</returns>
        public DataTable GetInfoList(string strWhere)
        {
            // Returns detail rows with goods, operator, area and storage names. A blank argument
            // or the word "all" returns every detail row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.LOT_ID,");
            strSql.Append("t.GOODS_ID,");
            strSql.Append("a.GOODS_NAME GOODS_NAME,");
            strSql.Append("t.TRAY_ID,");
            strSql.Append("t.LOT_VOLUME,");
            strSql.Append("t.GRO_WEIGHT,");
            strSql.Append("t.NET_WEIGHT,");
            strSql.Append("t.LOT_MONEY,");
            strSql.Append("t.BUY_NUM,");
            strSql.Append("t.STO_NUM,");
            strSql.Append("t.MADE_DATE,");
            strSql.Append("t.UNIT,");
            strSql.Append("t.VOLUME_UNIT,");
            strSql.Append("t.ACC_NUM,");
            strSql.Append("t.ARR_NUM,");
            strSql.Append("t.OPERATORID,");
            strSql.Append("b.NAME OPERATORNAME,");
            strSql.Append("t.OPERATEDATE,");
            strSql.Append("t.PRICE,");
            strSql.Append("t.SCALE_UNIT,");
            strSql.Append("t.AREA_ID,");
            strSql.Append("d.storage_area_name AREA_NAME,");
            strSql.Append("t.STORAGE_ID,");
            strSql.Append("f.STORAGE_NAME STORAGE_NAME");
            strSql.Append(" FROM T_RK_STORAGE_LOT_INFO t");
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOODS_ID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.OPERATORID");
            strSql.Append(" left join t_base_storage_area d on t.AREA_ID = d.storage_area_id ");
            strSql.Append(" left join t_base_storageinfo f on t.STORAGE_ID = f.storage_id");
            // A null strWhere throws at Trim before any query runs. Only a trimmed, non-empty
            // value other than "all" adds the filter.
            if (strWhere.Trim() != "" && strWhere!= "all")
            {
                // The argument is used untrimmed in the filter, so surrounding spaces become part
                // of the LOT_ID compared.
                strSql.Append(" where LOT_ID='" + SqlText(strWhere) + "'");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 获得入库单明细表数据
        /// </summary>
        /// <param name="model">入库单信息模型</param>
        /// <returns>入库单明细信息</returns>
        public DataTable GetStorageInfoList(StorageLotInfoModel model)
        {
            // Returns detail rows filtered by lot and goods, with fewer columns than GetInfoList:
            // there are no area or storage names and no STORAGE_ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.LOT_ID,");
            strSql.Append("t.GOODS_ID,");
            strSql.Append("a.GOODS_NAME GOODS_NAME,");
            strSql.Append("t.TRAY_ID,");
            strSql.Append("t.LOT_VOLUME,");
            strSql.Append("t.GRO_WEIGHT,");
            strSql.Append("t.NET_WEIGHT,");
            strSql.Append("t.LOT_MONEY,");
            strSql.Append("t.BUY_NUM,");
            strSql.Append("t.STO_NUM,");
            strSql.Append("t.MADE_DATE,");
            strSql.Append("t.UNIT,");
            strSql.Append("t.VOLUME_UNIT,");
            strSql.Append("t.ACC_NUM,");
            strSql.Append("t.ARR_NUM,");
            strSql.Append("t.OPERATORID,");
            strSql.Append("b.NAME OPERATORNAME,");
            strSql.Append("t.OPERATEDATE,");
            strSql.Append("t.PRICE,");
            strSql.Append("t.SCALE_UNIT,");
            strSql.Append("t.AREA_ID");
            strSql.Append(" FROM T_RK_STORAGE_LOT_INFO t");
            strSql.Append(" LEFT JOIN T_BASE_GOODS a ON a.GOODS_ID = t.GOODS_ID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON  b.USER_ID = t.OPERATORID");
            // With both model fields empty, the always-true condition leaves the query unfiltered
            // and every detail row is returned.
            strSql.Append(" where 1=1 ");
            if (!String.IsNullOrEmpty(model.LOT_ID))
            {
                strSql.Append(" and t.LOT_ID='" + SqlText(model.LOT_ID) + "'");
            }
            if (!String.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.Append(" and t.GOODS_ID='" + SqlText(model.GOODS_ID) + "'");
            }
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        #endregion

        #region  入库作废(查询状态为已完成的数据)

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetLotStatusFinish(string flag, string area_id)
        {
            // Returns header rows with names resolved and, from T_UPSHELF, the upgoods_id of any
            // open shelf record for the lot. Results are sorted newest first by RECE_DATE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.LOT_ID,");
            strSql.Append("t.RECE_ID,");
            strSql.Append("t.RECE_MAN,");
            strSql.Append("a.NAME RECE_MAN_NAME,");
            strSql.Append("t.RECE_DATE,");
            strSql.Append("t.PRINT_MAN,");
            strSql.Append("b.NAME PRINT_MAN_NAME,");
            strSql.Append("t.PRINT_NUM,");
            strSql.Append("t.PRINT_DATE,");
            strSql.Append("t.TYPE,");
            strSql.Append("t.NOTICE_ID,");
            strSql.Append("t.STO_ID,");
            strSql.Append("f.storage_name STO_NAME,");
            strSql.Append("t.REMARK,");
            strSql.Append("t.STO_NUM_SUM,");
            strSql.Append("t.BUY_NUM_SUM,");
            strSql.Append("t.SHELVE_NUM_SUM,");
            strSql.Append("t.ACC_NUM_SUM,");
            strSql.Append("t.ARR_NUM_SUM,");
            strSql.Append("t.PROVIDER_ID,");
            strSql.Append("c.PROVIDER_NAME  PROVIDER_NAME,");
            strSql.Append("t.OPERATORID,");
            strSql.Append("d.NAME OPERATORNAME,");
            strSql.Append("t.OPERATEDATE,");
            strSql.Append("t.ACC_MAN,");
            strSql.Append("e.NAME ACC_MAN_NAME,");
            strSql.Append("t.STATUS,");
            strSql.Append("t.AREA_ID,");
            strSql.Append("g.STORAGE_AREA_NAME AREA_NAME,");
            strSql.Append("t.ACC_ID,");
            strSql.Append("z.upgoods_id,");
            strSql.Append("t.ORI_BILL");
            strSql.Append("    from T_RK_STORAGE_LOT t");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO a ON a.USER_ID = t.RECE_MAN");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO b ON b.USER_ID = t.PRINT_MAN");
            strSql.Append(" LEFT JOIN T_BASE_PROVIDER_DICTIONARY c ON t.PROVIDER_ID = c.PROVIDER_ID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO d ON  d.USER_ID = t.OPERATORID");
            strSql.Append(" LEFT JOIN T_BASE_USERINFO e ON  e.USER_ID = t.ACC_MAN");
            strSql.Append(" left join t_base_storageinfo f on t.STO_ID = f.storage_id");
            strSql.Append(" left join t_base_storage_area g on t.AREA_ID = g.STORAGE_AREA_ID");
            // The shelf table is joined on LOT_ID with status 0. A lot with several such rows
            // appears once per match, and a lot with none still appears with upgoods_id empty.
            strSql.Append(" left join T_UPSHELF z on t.Lot_id = z.Lot_id and z.status=0");
            // The area filter is used only when flag is exactly "1". Any other flag value,
            // including null, takes the broader branch.
            if (flag == "1")
            {
                // For a non-null ACC_MAN, the "is not null" part is true. For a null one, both
                // parts are unknown, so only rows with a non-null ACC_MAN are kept, and only for
                // the given area.
                strSql.Append(" where t.status='0' and ( acc_man is not null or acc_man != '') and t.AREA_ID='" + SqlText(area_id) +
                              "'");
            }
            else
            {
                // Otherwise the query returns both status '0' and status '1' lots from every area.
                strSql.Append(" where (t.status='0' or t.status='1') ");
            }
            strSql.Append(" order by  RECE_DATE desc ");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        #endregion
        #region 更改入库单明细信息
        /// <summary>
        /// 更改入库单明细信息
        /// </summary>
        /// <param name="upFuc">修改List</param>
        /// <param name="insertFuc">添加List</param>
        /// <param name="delFuc">删除List</param>
        public void newStorageLotInfoFuc(List<StorageLotInfoModel> upFuc,
            List<StorageLotInfoModel> insertFuc,
            List<StorageLotInfoModel> delFuc)
        {
            // Applies a detail edit in one batch: rows to remove, then rows to change, then rows
            // to add, all sent through a single ExecuteList call. None of the three lists may be
            // null, because Count is read on each.
            List<string> myStrList = new List<string>();
            List<OracleParameter[]> param = new List<OracleParameter[]>();
            StringBuilder strSql = new StringBuilder();
            if (delFuc.Count > 0)
            {
                foreach (StorageLotInfoModel storageLotInfoModel in delFuc)
                {
                    strSql.Append("delete from T_RK_STORAGE_LOT_INFO ");
                    // Deletes match only LOT_ID and GOODS_ID. Every row for that goods in the lot
                    // goes, whatever its AREA_ID or STORAGE_ID, which is wider than the four-key
                    // delete in Delete.
                    strSql.Append(" where LOT_ID=:LOT_ID and GOODS_ID=:GOODS_ID");
                    myStrList.Add(strSql.ToString());
                    param.Add(new OracleParameter[] { new OracleParameter(":LOT_ID", storageLotInfoModel.LOT_ID), new OracleParameter(":GOODS_ID", storageLotInfoModel.GOODS_ID) });
                    strSql.Clear();
                }
            }
            // Updates are queued after deletes, so a row listed in both is already gone when its
            // update runs in batch order.
            if (upFuc.Count > 0)
            {
                foreach (StorageLotInfoModel storageLotInfoModel in upFuc)
                {
                    strSql.Append("update T_RK_STORAGE_LOT_INFO set ");
                    strSql.Append("TRAY_ID=:TRAY_ID,");
                    strSql.Append("LOT_VOLUME=:LOT_VOLUME,");
                    strSql.Append("GRO_WEIGHT=:GRO_WEIGHT,");
                    strSql.Append("NET_WEIGHT=:NET_WEIGHT,");
                    strSql.Append("LOT_MONEY=:LOT_MONEY,");
                    strSql.Append("BUY_NUM=:BUY_NUM,");
                    strSql.Append("STO_NUM=:STO_NUM,");
                    strSql.Append("MADE_DATE=:MADE_DATE,");
                    strSql.Append("UNIT=:UNIT,");
                    strSql.Append("VOLUME_UNIT=:VOLUME_UNIT,");
                    strSql.Append("ACC_NUM=:ACC_NUM,");
                    strSql.Append("ARR_NUM=:ARR_NUM,");
                    strSql.Append("OPERATORID=:OPERATORID,");
                    strSql.Append("OPERATEDATE=:OPERATEDATE,");
                    strSql.Append("PRICE=:PRICE,");
                    strSql.Append("SCALE_UNIT=:SCALE_UNIT");
                    // Updates match all four keys, using the same statement as the two-argument
                    // Update.
                    strSql.Append(" where LOT_ID=:LOT_ID and GOODS_ID=:GOODS_ID and AREA_ID=:AREA_ID and STORAGE_ID=:STORAGE_ID");
                    myStrList.Add(strSql.ToString());
                    param.Add(InfoParameters(storageLotInfoModel));
                    strSql.Clear();
                }
            }
            // Inserts are queued last, so a goods deleted above can be added again within the same
            // batch.
            if (insertFuc.Count > 0)
            {
                foreach (StorageLotInfoModel storageLotInfoModel in insertFuc)
                {
                    strSql.Append("insert into T_RK_STORAGE_LOT_INFO(");
                    // The column list is ordered like InfoParameters, with the four keys at the
                    // end. This lets the same parameter array serve both the update and the
                    // insert.
                    strSql.Append(
                        "TRAY_ID,LOT_VOLUME,GRO_WEIGHT,NET_WEIGHT,LOT_MONEY,BUY_NUM,STO_NUM,MADE_DATE,UNIT,VOLUME_UNIT,ACC_NUM,ARR_NUM,OPERATORID,OPERATEDATE,PRICE,SCALE_UNIT,LOT_ID,GOODS_ID,AREA_ID,STORAGE_ID)");
                    strSql.Append(" values (");
                    strSql.Append(
                        ":TRAY_ID,:LOT_VOLUME,:GRO_WEIGHT,:NET_WEIGHT,:LOT_MONEY,:BUY_NUM,:STO_NUM,:MADE_DATE,:UNIT,:VOLUME_UNIT,:ACC_NUM,:ARR_NUM,:OPERATORID,:OPERATEDATE,:PRICE,:SCALE_UNIT,:LOT_ID,:GOODS_ID,:AREA_ID,:STORAGE_ID)");
                    myStrList.Add(strSql.ToString());
                    param.Add(InfoParameters(storageLotInfoModel));
                    strSql.Clear();
                }
            }
            // Sends the whole change set in one ExecuteList call. With all three lists empty, both
            // lists passed are empty.
            SystemDataObject.Instance.ExecuteList(myStrList, param);
        }
        #endregion

        /// <summary>
        /// 入库单明细的参数（与更新语句的占位符同序）
        /// </summary>
        private static OracleParameter[] InfoParameters(StorageLotInfoModel m)
        {
            // Builds the 20 detail parameters: 16 value columns, then LOT_ID, GOODS_ID, AREA_ID
            // and STORAGE_ID. The detail update and insert statements list their placeholders in
            // exactly this order.
            return new OracleParameter[] {
                new OracleParameter(":TRAY_ID", m.TRAY_ID), new OracleParameter(":LOT_VOLUME", m.LOT_VOLUME),
                new OracleParameter(":GRO_WEIGHT", m.GRO_WEIGHT), new OracleParameter(":NET_WEIGHT", m.NET_WEIGHT), new OracleParameter(":LOT_MONEY", m.LOT_MONEY), new OracleParameter(":BUY_NUM", m.BUY_NUM),
                new OracleParameter(":STO_NUM", m.STO_NUM), new OracleParameter(":MADE_DATE", m.MADE_DATE), new OracleParameter(":UNIT", m.UNIT), new OracleParameter(":VOLUME_UNIT", m.VOLUME_UNIT),
                new OracleParameter(":ACC_NUM", m.ACC_NUM), new OracleParameter(":ARR_NUM", m.ARR_NUM), new OracleParameter(":OPERATORID", m.OPERATORID), new OracleParameter(":OPERATEDATE", m.OPERATEDATE),
                new OracleParameter(":PRICE", m.PRICE), new OracleParameter(":SCALE_UNIT", m.SCALE_UNIT), new OracleParameter(":LOT_ID", m.LOT_ID), new OracleParameter(":GOODS_ID", m.GOODS_ID),
                new OracleParameter(":AREA_ID", m.AREA_ID), new OracleParameter(":STORAGE_ID", m.STORAGE_ID) };
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so that a value can sit inside a quoted SQL literal: a'b
            // becomes a''b, which the database reads back as a'b. A null value is returned as
            // null, and concatenation then writes it as an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
