/*
 * Integration tests that drive each inbound (RK) data class obtained from DataProvider.Instance
 * against a live database, and then check the effect with direct SQL. Each test builds unique keys
 * with NewId, so rows from earlier runs or other tests do not collide. Setup rows and checks go
 * through SystemDataObject by the Sql and Value helpers, separate from the class under test. Many
 * tests chain calls in a set order, because a later call's expected numbers depend on what the
 * earlier ones added or subtracted. Rows are not removed afterwards unless a tested delete removes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using WMS.IData;
using WMS.Model.RK;
using Xunit;

namespace WMS.Tests.Data
{
    // the inbound (RK) data classes, through DataProvider.Instance
    public class RKDataTests
    {
        /// <summary>
        /// Returns "T" plus the first 8 hex digits of a new GUID, 9 characters in all, so each key
        /// is unique to its test run.
        /// </summary>
        private static string NewId()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Runs a statement straight through SystemDataObject, apart from the data class being
        /// tested, to seed rows the test needs.
        /// </summary>
        private static void Sql(string sql)
        {
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        /// <summary>
        /// Returns the first cell of the first row, or null only when the query returns no rows; a
        /// NULL cell comes back as DBNull.Value, not null, so Assert.Null here means "no row".
        /// </summary>
        private static object Value(string sql)
        {
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// Compares each row's column value by its ToString text, so numeric or other typed columns
        /// match only when their text form equals the given string.
        /// </summary>
        private static bool Has(DataTable dt, string column, string value)
        {
            return dt.Select().Any(r => r[column].ToString() == value);
        }

        /// <summary>
        /// Builds a List from its arguments so that calls taking lists can be written inline with
        /// one or more models.
        /// </summary>
        private static List<T> L<T>(params T[] items)
        {
            return items.ToList();
        }

        /// <summary>
        /// The expected values use typed literals (7m, 1L) because Assert.Equal on an object cell
        /// compares with Equals, and a decimal never equals a long or int of the same number.
        /// </summary>
        [Fact]
        public void WareNotice_AddReviewUpdateBackUpDelete()
        {
            var data = DataProvider.Instance.WareNotice;
            string w = NewId(), purchase = NewId();
            // RECORD_PERSON "admin" is the user that GetWareNoticeDT resolves to the name checked
            // two lines below.
            var model = new WareNoticeModel { WAREHOUSING_ID = w, PURCHASE_ID = purchase, AMOUNT = 10, STORAGE_ID = "S1", RECORD_PERSON = "admin" };
            data.InsertWareNotice(model);
            Assert.True(Has(data.GetWareNoticeDataSts("0"), "WAREHOUSING_ID", w));
            // GetWareNoticeDT must return exactly one row, this notice, with the recorder's name
            // joined in.
            Assert.Equal(new[] { w + "/管理员" }, data.GetWareNoticeDT(model).Select().Select(r => r["WAREHOUSING_ID"] + "/" + r["RECORD_PERSON_NAME"]));

            // Review sets the state to "1", so the notice now shows up under
            // GetWareNoticeDataSts("1").
            data.RevieWareNotiec(new WareNoticeModel { WAREHOUSING_ID = w, CONFIRM_PERSON = "admin", STATE = "1" });
            Assert.True(Has(data.GetWareNoticeDataSts("1"), "WAREHOUSING_ID", w));
            model.REMARK = "r";
            model.STATE = "2";
            // UpdateWareNotice must return the notice id, and it must write REMARK and STATE
            // together, which the next query checks by filtering on STATE 2.
            Assert.Equal(w, data.UpdateWareNotice(model));
            Assert.Equal("r", Value("select REMARK from T_RK_WARE_NOTICE where STATE = 2 and WAREHOUSING_ID = '" + w + "'"));
            // Moving the notice to state 5 must also stamp SHELVES_DATE.
            data.updateWareNoticeState(new WareNoticeModel { WAREHOUSING_ID = w, STATE = "5" });
            Assert.NotNull(Value("select SHELVES_DATE from T_RK_WARE_NOTICE where STATE = 5 and WAREHOUSING_ID = '" + w + "'"));

            // The backup must run before the delete, since InsertWareNoticeBack copies the row
            // that DeleteWareNotice then removes.
            data.InsertWareNoticeBack(w);
            data.DeleteWareNotice(w);
            Assert.Null(Value("select 1 from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'"));
            Assert.NotNull(Value("select 1 from T_RK_WARE_NOTICE_BACK where WAREHOUSING_ID = '" + w + "'"));

            // deleting by purchase order: the notice, and (DelOrderData2) its lines
            data.InsertWareNotice(model);
            // The notice line is seeded by hand so that DelOrderData2 has a line under this
            // purchase order to remove.
            Sql("insert into T_RK_WARE_NOTICE_TAB (WAREHOUSING_ID, PURCHASE_ID) values ('" + w + "', '" + purchase + "')");
            data.DelOrderData(purchase);
            data.DelOrderData2(purchase);
            Assert.Null(Value("select 1 from T_RK_WARE_NOTICE where PURCHASE_ID = '" + purchase + "'"));
            Assert.Null(Value("select 1 from T_RK_WARE_NOTICE_TAB where PURCHASE_ID = '" + purchase + "'"));
        }

        [Fact]
        public void WareNoticeTab_AddUpdatePrintBackUpDelete()
        {
            var data = DataProvider.Instance.WareNoticeTab;
            string w = NewId(), purchase = NewId(), g = NewId();
            Sql("insert into T_BASE_GOODS (GOODS_ID, GOODS_NAME) values ('" + g + "', 'n')");
            var line = new WareNoticeTabModel { WAREHOUSING_ID = w, PURCHASE_ID = purchase, GOODS_ID = g, AMOUNT = 5, STORAGE_ID = "S1", UNIT = "u" };
            // The second argument picks the action: 0 inserts the line and 1 updates it, so AMOUNT
            // goes from 5 to 7 on the same row, with no second row.
            data.InsertOrUpdateWareNoticeTab(line, 0);
            line.AMOUNT = 7;
            data.InsertOrUpdateWareNoticeTab(line, 1);
            Assert.Equal(7m, data.GetWareNoticeTabDT(line).Rows[0]["AMOUNT"]);
            Assert.Single(data.GetWareNoticeTabByList(w).Rows);

            // UpdateStsMp sets DISKSTS to "1", which the PRINTCS query below filters on.
            data.UpdateStsMp(w, g, "1");
            // Each UpdatePrint call adds one to PRINTCS and sets PRINTSTS to "1"; two calls give 0
            // + 1 + 1 = 2.
            data.UpdatePrint(w, g);
            data.UpdatePrint(w, g);
            Assert.Equal("1", data.GetCtPringCs(w, g).Rows[0]["PRINTSTS"]);
            Assert.Equal(2m, Value("select PRINTCS from T_RK_WARE_NOTICE_TAB where DISKSTS = '1' and WAREHOUSING_ID = '" + w + "'"));
            // The "12" argument comes back as the 装箱数 column of GetPrintData, and 3 lands in BOXCT
            // while PRINTSTS becomes "3".
            data.UpdatePrintSts("M1", w, g, "12", 3);
            Assert.Equal(12m, data.GetPrintData(w, g).Rows[0]["装箱数"]);
            Assert.Equal(3m, Value("select BOXCT from T_RK_WARE_NOTICE_TAB where PRINTSTS = '3' and WAREHOUSING_ID = '" + w + "'"));

            // The line is backed up before DeleteWareNoticeTab removes it, and is then re-added so
            // DelOrderData can show that it deletes by purchase order.
            data.InsertWareNoticeTabBack(w);
            data.DeleteWareNoticeTab(line);
            Assert.Empty(data.GetWareNoticeTabByList(w).Rows);
            Assert.NotNull(Value("select 1 from T_RK_WARE_NOTICE_TAB_BACK where WAREHOUSING_ID = '" + w + "'"));
            data.InsertOrUpdateWareNoticeTab(line, 0);
            data.DelOrderData(purchase);
            Assert.Empty(data.GetWareNoticeTabByList(w).Rows);
        }

        // box codes start unused (STS 0); the count is of the unused ones
        [Fact]
        public void BoxCodes_AddCountUseDelete()
        {
            var data = DataProvider.Instance.WareNoticeTab;
            string w = NewId(), b1 = NewId(), b2 = NewId();
            data.AddPrintBoxData(new BoxCodeModel { WAREHOUSING_ID = w, GOODS_ID = "G1", BARCODE = b1, BOXNUM = 1 });
            data.AddPrintBoxData(new BoxCodeModel { WAREHOUSING_ID = w, GOODS_ID = "G1", BARCODE = b2, BOXNUM = 2 });
            // Looking a box up by its barcode returns a count (a long), not the row itself.
            Assert.Equal(1L, data.GetPrintBoxData(b1).Rows[0][0]);
            // Looking boxes up by notice and goods returns one row per box, here the two just
            // added.
            Assert.Equal(2, data.GetPrintBoxData(w, "G1").Rows.Count);
            Assert.Equal(2L, data.GetWareNoticeCt(w).Rows[0][0]);
            // Marking b1 used drops the unused count from 2 to 1.
            data.UpBoxCodeSts(w, b1);
            Assert.Equal(1L, data.GetWareNoticeCt(w).Rows[0][0]);
            data.DelPrintBoxData(w, "G1");
            Assert.Empty(data.GetPrintBoxData(w, "G1").Rows);
        }

        [Fact]
        public void Receiving_AddUpdateLines_CountsOnNotice_CancelDelete()
        {
            var data = DataProvider.Instance.Receve;
            string r = NewId(), w = NewId();
            // The serial number comes back as text that must parse as a positive long.
            Assert.True(long.Parse(data.GetSerialNum()) > 0);
            Func<object> amount = () => Value("select AMOUNT from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'");
            // The notice starts with AMOUNT 10; the running amount below is traced from this
            // value.
            Sql("insert into T_RK_WARE_NOTICE (WAREHOUSING_ID, AMOUNT) values ('" + w + "', 10)");
            var model = new ReceivingModel { RECE_ID = r, NOTICE_ID = w, STATIC = "0", ARR_NUM_SUM = 3, RECE_DATE = DateTime.Now, RECE_MAN = "admin" };
            data.AddReciveGoods(model);
            data.AddGodsInfodList(new ReceivingInfoModel { RECE_ID = r, GOODS_ID = "G1", ARR_NUM = 3 });
            Assert.Single(data.GetList(new ReceivingModel { RECE_ID = r, NOTICE_ID = w }).Rows);
            Assert.Single(data.GetInfoList(r).Rows);

            // UpdateErpDoc adds the receipt's ARR_NUM_SUM to the notice, 10 + 3 = 13, and sets the
            // notice STATE to 2.
            data.UpdateErpDoc(model);
            Assert.Equal(13m, amount());
            Assert.Equal(2m, Value("select STATE from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'"));

            model.ARR_NUM_SUM = 2;
            // Update adds the model's ARR_NUM_SUM to the stored total instead of replacing it: 3 +
            // 2 = 5.
            data.Update(model);
            Assert.Equal(5m, data.GetList(model).Rows[0]["ARR_NUM_SUM"]);
            // With lines, Update adds ARR_NUM_SUM again (5 + 2 = 7), writes the line's ARR_NUM of
            // 5, and adds the 2 to the notice amount, 13 + 2 = 15.
            data.Update(model, L(new ReceivingInfoModel { RECE_ID = r, GOODS_ID = "G1", ARR_NUM = 5 }));
            Assert.Equal(7m, data.GetList(model).Rows[0]["ARR_NUM_SUM"]);
            Assert.Equal(5m, data.GetInfoList(r).Rows[0]["ARR_NUM"]);
            Assert.Equal(15m, amount());

            // The three lists are lines to update, lines to add and lines to delete: G1 goes to 6,
            // and G2 is added with its default ARR_NUM of 0.
            data.newReceivingInfoFuc(L(new ReceivingInfoModel { RECE_ID = r, GOODS_ID = "G1", ARR_NUM = 6 }), L(new ReceivingInfoModel { RECE_ID = r, GOODS_ID = "G2" }), new List<ReceivingInfoModel>());
            // Sorting by GOODS_ID fixes the order so that the joined text is always G1 then G2.
            Assert.Equal("6,0", string.Join(",", data.GetInfoList(r).Select("", "GOODS_ID").Select(x => ((decimal)x["ARR_NUM"]).ToString("0"))));
            // Passing G2 in the third list deletes it and leaves only G1.
            data.newReceivingInfoFuc(new List<ReceivingInfoModel>(), new List<ReceivingInfoModel>(), L(new ReceivingInfoModel { RECE_ID = r, GOODS_ID = "G2" }));
            Assert.Single(data.GetInfoList(r).Rows);

            // cancelling takes the received amount back and hides the receipt
            data.Cancel(model);
            // Cancel subtracts the model's ARR_NUM_SUM of 2 from the notice, 15 - 2 = 13.
            Assert.Equal(13m, amount());
            // A plain GetList no longer finds the receipt, but filtering on STATIC "2" does, so
            // Cancel sets STATIC to 2.
            Assert.Empty(data.GetList(new ReceivingModel { RECE_ID = r }).Rows);
            Assert.Single(data.GetList(new ReceivingModel { RECE_ID = r, STATIC = "2" }).Rows);

            // Deleting with true removes the lines and the header, and subtracts 2 once more from
            // the notice, 13 - 2 = 11.
            data.Delete(model, L(new ReceivingInfoModel { RECE_ID = r, GOODS_ID = "G1" }), true);
            Assert.Empty(data.GetInfoList(r).Rows);
            Assert.Empty(data.GetList(new ReceivingModel { RECE_ID = r, STATIC = "2" }).Rows);
            Assert.Equal(11m, amount());
        }

        // Update(model, lines) and Delete run their statements with their values
        [Fact]
        public void StorageLot_AddUpdateCancelDelete_KeepsNoticeAndReceiptInStep()
        {
            var data = DataProvider.Instance.StorageLot;
            string l = NewId(), r = NewId(), w = NewId(), area = NewId();
            // Reads the notice's WARE_COUNT and the receipt's STO_NUM_SUM as one "notice/receipt"
            // string, so each step checks both totals together.
            Func<string> counts = () => Value("select WARE_COUNT from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'") + "/" + Value("select STO_NUM_SUM from T_RK_RECEIVING where RECE_ID = '" + r + "'");
            Sql("insert into T_RK_WARE_NOTICE (WAREHOUSING_ID) values ('" + w + "')");
            Sql("insert into T_RK_RECEIVING (RECE_ID, STO_NUM_SUM) values ('" + r + "', 0)");
            var lot = new StorageLotModel { LOT_ID = l, RECE_ID = r, NOTICE_ID = w, STO_NUM_SUM = 4, TYPE = "0", STO_ID = "S1", AREA_ID = area, ACC_MAN = "admin", STATUS = "0", RECE_DATE = new DateTime(2001, 1, 2) };
            var info = new StorageLotInfoModel { LOT_ID = l, GOODS_ID = "G1", STO_NUM = 4, AREA_ID = area, STORAGE_ID = "S1" };
            data.AddLotData(lot);
            data.AddLotInfo(info);
            // UpDateNotice adds the lot's STO_NUM_SUM of 4 to the notice count, leaves the receipt
            // at 0, and sets the notice STATE to 3.
            data.UpDateNotice(lot);
            Assert.Equal("4/0", counts());
            Assert.Equal(3m, Value("select STATE from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'"));
            Assert.Single(data.GetStorageList(new StorageLotModel { LOT_ID = l, STO_ID = "S1" }).Rows);
            Assert.Single(data.GetInfoList(l).Rows);
            Assert.Single(data.GetStorageInfoList(info).Rows);
            // The lot is listed by GetLotStatusFinish both with status "1" and its area and with
            // status "0" and an empty area.
            Assert.True(Has(data.GetLotStatusFinish("1", area), "LOT_ID", l));
            Assert.True(Has(data.GetLotStatusFinish("0", ""), "LOT_ID", l));

            lot.REMARK = "r";
            // Update(lot) adds STO_NUM_SUM to the stored total, 4 + 4 = 8; the date filter, which
            // ends on the lot's own RECE_DATE, must still include it.
            data.Update(lot);
            Assert.Equal(8m, data.GetStorageList(new StorageLotModel { LOT_ID = l, TIMESTART = new DateTime(2001, 1, 1), TIMEEND = new DateTime(2001, 1, 2) }).Rows[0]["STO_NUM_SUM"]);

            info.STO_NUM = 6;
            lot.STO_NUM_SUM = 2;
            // With lines, the line's STO_NUM is replaced by 6, the lot total grows by 2 to 10, and
            // the notice and receipt each gain 2, giving "6/2".
            data.Update(lot, L(info));
            Assert.Equal(6m, data.GetInfoList(l).Rows[0]["STO_NUM"]);
            Assert.Equal(10m, data.GetStorageList(lot).Rows[0]["STO_NUM_SUM"]);
            Assert.Equal("6/2", counts());

            var added = new StorageLotInfoModel { LOT_ID = l, GOODS_ID = "G2", STO_NUM = 1, AREA_ID = area, STORAGE_ID = "S1" };
            info.STO_NUM = 7;
            // Same three-list pattern as for receipts: G1 is updated to 7 and G2 is added with 1.
            data.newStorageLotInfoFuc(L(info), L(added), new List<StorageLotInfoModel>());
            Assert.Equal("G1:7,G2:1", string.Join(",", data.GetInfoList(l).Select("", "GOODS_ID").Select(x => x["GOODS_ID"] + ":" + ((decimal)x["STO_NUM"]).ToString("0"))));
            data.newStorageLotInfoFuc(new List<StorageLotInfoModel>(), new List<StorageLotInfoModel>(), L(added));
            Assert.Single(data.GetInfoList(l).Rows);

            // the notice's WARE_DATE is set whatever the client's date text looks like
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Cancel runs under German culture, whose date text differs from invariant text, and
            // the culture is restored in finally even if Cancel throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { data.Cancel(lot); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Empty(data.GetStorageList(lot).Rows);
            // Cancelling takes the lot's 2 off both totals, "6/2" back to "4/0", and the lot drops
            // out of GetStorageList.
            Assert.Equal("4/0", counts());
            Assert.Equal(DateTime.Today, ((DateTime)Value("select WARE_DATE from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'")).Date);

            data.Delete(lot, L(info), true);
            Assert.Empty(data.GetInfoList(l).Rows);
            Assert.Null(Value("select 1 from T_RK_STORAGE_LOT where LOT_ID = '" + l + "'"));
            // Delete subtracts the 2 once more from each total, giving 4 - 2 = 2 on the notice and
            // 0 - 2 = -2 on the receipt.
            Assert.Equal("2/-2", counts());

            // The lot row was deleted above, so it is added again to give SetDocStatus a row to
            // change.
            data.AddLotData(lot);
            data.SetDocStatus("1", l);
            Assert.Equal("1", Value("select STATUS from T_RK_STORAGE_LOT where LOT_ID = '" + l + "'"));
        }

        // UpdateAcceptance(model) binds each value to its own column
        [Fact]
        public void Acceptance_AddUpdateLotsBackUpDelete()
        {
            var data = DataProvider.Instance.Acceptance;
            // GetNextValNum builds the acceptance id from "YS" and today's yyyyMMdd date, followed
            // by further characters.
            string ac = data.GetNextValNum(), l = NewId(), g = NewId(), w = NewId();
            Assert.StartsWith("YS" + DateTime.Now.ToString("yyyyMMdd"), ac);
            Sql("insert into T_BASE_GOODS (GOODS_ID, GOODS_NAME) values ('" + g + "', 'n')");
            var model = new AcceptanceModel { ACCE_ID = ac, LOT_ID = l, GOODS_ID = g, REC_NUM = 3, ACCE_MAN = "admin", WAREHOUSING_ID = w, ACC_STATUS = "1" };
            data.AddAcceptance(model);
            Assert.Single(data.GetAcceptanceData(model).Rows);

            model.STO_NUM = 5;
            model.UNIT = "u";
            model.PRICE = 2;
            model.SHIPPERS = "s";
            // UpdateAcceptance must write STO_NUM, UNIT, PRICE and SHIPPERS, which the next lines
            // read back together as "5|u|2|s".
            data.UpdateAcceptance(model);
            DataRow row = data.GetAcceptanceData(model).Rows[0];
            Assert.Equal("5|u|2|s", row["STO_NUM"] + "|" + row["UNIT"] + "|" + row["PRICE"] + "|" + row["SHIPPERS"]);

            Sql("insert into T_RK_STORAGE_LOT (LOT_ID) values ('" + l + "')");
            Sql("insert into T_RK_STORAGE_LOT_INFO (LOT_ID, GOODS_ID) values ('" + l + "', '" + g + "'), ('" + l + "', 'other')");
            // The lot line for goods g, which has an acceptance row, must come back with STATUS 1,
            // and the "other" line with 0; sorting by STATUS desc fixes that order.
            Assert.Equal("1,0", string.Join(",", data.GetStorageLotInfoDistanct(l).Select("", "STATUS desc").Select(x => x["STATUS"])));

            model.REC_NUM = 4;
            model.OPERATEDATE = DateTime.Now;
            var lot = new WMS.Model.RK.StorageLotModel { LOT_ID = l, ACC_MAN = "admin", ACC_NUM_SUM = 4 };
            var info = new StorageLotInfoModel { LOT_ID = l, GOODS_ID = g, ACC_NUM = 4 };
            // Writes acceptance, lot and lot line in one call; lot and line must both end with 4.
            data.UpdateAcceptanceStorageData(L(model), L(lot), L(info));
            Assert.Equal(4m, Value("select ACC_NUM_SUM from T_RK_STORAGE_LOT where LOT_ID = '" + l + "'"));
            Assert.Equal(4m, Value("select ACC_NUM from T_RK_STORAGE_LOT_INFO where GOODS_ID = '" + g + "'"));
            model.REC_NUM = 6;
            // The list overload must store the new REC_NUM of 6, as read back by GetWriteBackData.
            data.UpdateAcceptance(L(model));
            Assert.Equal(6m, data.GetWriteBackData(new AcceptanceModel { LOT_ID = l, ACCE_ID = ac }).Rows[0]["REC_NUM"]);

            lot.ACC_NUM_SUM = 8;
            data.UpdateStorage(L(lot));
            Assert.Equal(8m, Value("select ACC_NUM_SUM from T_RK_STORAGE_LOT where LOT_ID = '" + l + "'"));
            lot.ACC_NUM_SUM = 9;
            info.ACC_NUM = 9;
            // UpdateStorageData writes the line's ACC_NUM of 9 as well as the lot total.
            data.UpdateStorageData(L(lot), L(info));
            Assert.Equal(9m, Value("select ACC_NUM from T_RK_STORAGE_LOT_INFO where GOODS_ID = '" + g + "'"));

            Sql("insert into T_RK_WARE_NOTICE (WAREHOUSING_ID) values ('" + w + "')");
            // UpdateInData sets the notice STATE to the given value, here 2.
            data.UpdateInData(w, "2");
            Assert.Equal(2m, Value("select STATE from T_RK_WARE_NOTICE where WAREHOUSING_ID = '" + w + "'"));

            // Backup comes first so that the BACK table still holds the row after
            // DeleteAcceptance.
            data.InsertAcceptanceBack(L(model));
            data.DeleteAcceptance(L(model));
            Assert.Empty(data.GetAcceptanceData(model).Rows);
            Assert.NotNull(Value("select 1 from T_RK_ACCEPTANCE_BACK where ACCE_ID = '" + ac + "'"));
        }

        [Fact]
        public void CodeDisk_AddFindUpdateMoveDelete()
        {
            var data = DataProvider.Instance.CodeDisk;
            string w = NewId(), p = NewId(), p2 = NewId(), p3 = NewId();
            var model = new CodeDiskModel { Warehousing_id = w, Pallet_id = p, Goods_id = "G1", Goods_Num = 3, STORAGE_ID = "S1", Location_id = "L1" };
            data.AddZpData(model);
            Assert.Equal(p, data.GetCodeDisk(model).Rows[0]["PALLET_ID"]);

            data.AddZpData(new CodeDiskModel { Warehousing_id = w, Pallet_id = p3, Goods_id = "G2", Goods_Num = 1, STORAGE_ID = "S1", Location_id = "L1" });
            model.Goods_Num = 8;
            model.Location_id = "L2";
            // The update changes only the row for the model's pallet, so p3, seeded with the same
            // notice and location L1, must keep L1.
            data.ExecCodeDIskUpdate(model);
            // GOODS_NUM comes back as the string "8", not a number.
            Assert.Equal("8", data.GetCodeDisk(model).Rows[0]["GOODS_NUM"]);
            Assert.Equal("L1", Value("select LOCATION_ID from T_RK_CODEDISK where PALLET_ID = '" + p3 + "'"));
            data.DelCiskCtl(p3);

            // The goods move from pallet p to p2, so the delete must name p2 to find the row.
            data.UpdateDiskPallet(p, p2);
            data.DelCiskCtlGoodsId(p2, w, "G1");
            Assert.Empty(data.GetCodeDisk(model).Rows);
            data.AddZpData(model);
            data.DelCiskCtl(p);
            Assert.Empty(data.GetCodeDisk(model).Rows);
            data.AddZpData(model);
            data.AddZpData(model);
            // Two identical rows are added, and DelCodeDisk must return the number it deleted, 2.
            Assert.Equal(2, data.DelCodeDisk(model));
        }

        [Fact]
        public void AutoRk_ShelfTasks_FromScanToBackup()
        {
            var data = DataProvider.Instance.AutoRkData;
            string ctl = NewId(), plc = NewId(), lot = NewId(), up = NewId(), loc = NewId(), st = NewId(), dec = NewId(), prod = NewId();
            // instand and decid both hold dec, which is why GetFdData and GetTasks are called with
            // dec below.
            var task = new AutoRkGoodsInfo { LOT_ID = lot, GOODSID = "G1", GOODSNAME = "n", CTL = ctl, PlcID = plc, UPGOODS_ID = up, ProDucLotId = prod, STORAGE_ID = st, instand = dec, decid = dec, BarCode = "B1", STATUS = "1", TASKTYPE = "K", PRODUCTION_DATE = new DateTime(2001, 2, 3) };
            data.InsertGoodsInfoShelf(task);
            Assert.Equal(plc, data.GetCtlDataOn(ctl, st).Rows[0]["PLCID"]);
            Assert.Equal("1", data.GetWmsData(ctl).Rows[0]["STATUS"]);
            // GetFdData returns a count, 1 for the single task just inserted.
            Assert.Equal(1L, data.GetFdData(dec, dec).Rows[0][0]);
            Assert.Single(data.GetTasks(dec).Rows);
            Assert.Equal(1L, data.GetLocMisVolume(prod).Rows[0][0]);
            Assert.True(Has(data.GetexceData(), "PLCID", plc));
            Assert.True(Has(data.GetUpShelfGoodsData(""), "PLCID", plc));
            Assert.True(Has(data.GetTaksAllData().Tables[0], "PLCID", plc));

            data.UpdateEcxeData(plc, "3");
            data.UpdateOrderSts(ctl, "0");
            Assert.True(Has(data.GetRkData(""), "PLCID", plc));
            data.UpdateOpSts(plc);
            data.UpdateScan2Sts(up);
            Assert.Equal("0", data.GetScan2Data(up).Rows[0]["STATUS"]);

            // UpadateTaskData writes the location to the task, which GetPlcIdOpLoc then reads back
            // by PLC id.
            data.UpadateTaskData(ctl, loc, "B1", "D1", 3, 1);
            Assert.Equal(loc, data.GetPlcIdOpLoc(plc).Rows[0]["LOCATION_ID"]);
            // STATUS, STS and GOODS_MEASURE_ID are set by hand so that the task matches
            // GetOnShelfGoodsData and GetTaskInData with the same STS value, and so that the
            // backup check below can filter on GOODS_MEASURE_ID.
            Sql("update T_ONGOODSSHELF set STATUS = '10', STS = '扫描', GOODS_MEASURE_ID = 'M' where CTL = '" + ctl + "'");
            Assert.True(Has(data.GetOnShelfGoodsData(), "PLCID", plc));
            Assert.True(Has(data.GetTaskInData("扫描"), "PLCID", plc));
            Assert.Single(data.GetTaskLocInTask(loc).Rows);

            // backups keep each column in its own place
            data.InsertUpGoodsBak(ctl, "G1");
            data.DeleteEcxeData(plc);
            // A count of 2 means both InsertUpGoodsBak and DeleteEcxeData wrote a backup row, each
            // with TASKTYPE and GOODS_MEASURE_ID in their own columns.
            Assert.Equal(2L, Value("select count(*) from T_ONGOODSSHELF_BAK where TASKTYPE = 'K' and GOODS_MEASURE_ID = 'M' and CTL = '" + ctl + "'"));
            Assert.Empty(data.GetCtlDataOn(ctl, st).Rows);

            // each delete removes the task it names
            Action add = () => data.InsertGoodsInfoShelf(task);
            // Each delete below follows a fresh insert, so a delete that misses its task leaves a
            // row that the final GetCtlDataOn check finds.
            add();
            data.DeleteGoodInfo(ctl, "G1");
            add();
            data.DeleteGoodInfo(ctl, "");
            add();
            data.DelTaskGoodInfo(lot, "G1", prod);
            add();
            data.DelTaskGoodInfo(lot);
            add();
            data.DeleteTaskData(lot, "G1");
            add();
            data.DeleteTaskData(ctl);
            Assert.Empty(data.GetCtlDataOn(ctl, st).Rows);
        }

        [Fact]
        public void AutoRk_OutTasks_StatusBackupDelete()
        {
            var data = DataProvider.Instance.AutoRkData;
            string plc = NewId(), dec = NewId();
            Sql("insert into T_CK_PICKINGWAVEGOODS (PLCID, OUTSTAND, STATUS) values ('" + plc + "', '" + dec + "', '0')");
            // Status code "12" is shown by GetExceData2 as the display text in the assertion, not
            // as the code.
            data.UpdateEcxeOutData(plc, "12");
            Assert.Equal("已下发小车待下发堆垛机", data.GetExceData2().Select("PLCID = '" + plc + "'")[0]["STATUS"]);
            // Filtering on PLCID keeps the check to this test's row, since GetTasks2 and
            // GetExceData2 can return rows from other runs.
            Assert.Single(data.GetTasks2(dec).Select("PLCID = '" + plc + "'"));
            Assert.True(Has(data.GetTaksAllData().Tables[1], "PLCID", plc));
            // The delete moves the task to the BACK table with the remark checked below.
            data.DeleteEcxeOutData(plc);
            Assert.Empty(data.GetTasks2(dec).Select("PLCID = '" + plc + "'"));
            Assert.Equal("手动删除", Value("select REMARK from T_CK_PICKINGWAVEGOODS_BACK where PLCID = '" + plc + "'"));
        }

        [Fact]
        public void AutoRk_PalletsWaitingAtTheEntry()
        {
            var data = DataProvider.Instance.AutoRkData;
            string sheet = NewId(), pallet = NewId();
            // Sheet_no is stored with two trailing spaces; the lookups below pass it without them
            // and still find the row.
            Sql("insert into pak_wait_in (Sheet_no, PalletID, Status) values ('" + sheet + "  ', '" + pallet + "', 'N')");
            Assert.Single(data.GetCodeData(sheet).Rows);
            // SerLocWaitInSts is given the padded id and sets the status to "S".
            data.SerLocWaitInSts(sheet + "  ");
            Assert.Equal("S", data.GetCodeWmsData(sheet).Rows[0]["STATUS"]);
            // The pallet is copied to pak_wait_in_bak before DelteWaitIn removes it.
            data.InserLocWaitIn(pallet);
            data.DelteWaitIn(pallet);
            Assert.Empty(data.GetCodeData(sheet).Rows);
            Assert.NotNull(Value("select 1 from pak_wait_in_bak where PalletID = '" + pallet + "'"));
            data.DeleteGetdata(pallet, "", ""); // builds its statement and runs none
        }

        [Fact]
        public void AutoRk_PlcConveyorsAndLifts()
        {
            var data = DataProvider.Instance.AutoRkData;
            string dec = NewId(), st = NewId(), cv = NewId(), loc = NewId(), goods = NewId(), mat = NewId();
            Sql("insert into t_hghPlc (decid, high) values ('" + dec + "', '5')");
            Assert.Equal("5", data.GetPlcDataHigh(dec).Rows[0]["HIGH"]);
            // UpdatePlcData takes no key and sets HIGH to "0" on this test's row.
            data.UpdatePlcData();
            Assert.Equal("0", data.GetPlcDataHigh(dec).Rows[0]["HIGH"]);
            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STATUS, LOCATION_HEIGHT, DECID) values ('" + loc + "', '0', 3, '" + dec + "')");
            // The location seeded with STATUS 0, height 3 and this decid is returned by
            // GetLocDataRow(dec, "2"); UpdatePlcIdData then changes it so that it no longer
            // matches.
            Assert.Equal(loc, data.GetLocDataRow(dec, "2").Rows[0][0]);
            data.UpdatePlcIdData(loc);
            Assert.Empty(data.GetLocDataRow(dec, "2").Rows);

            Sql("insert into T_ConveyorStatus (ConveyorID, DECID, OPTYPE, STORAGE_ID, MODE) values ('" + cv + "', '" + dec + "', '1', '" + st + "', 'A')");
            Sql("insert into t_decname (decid, STORAGE_ID, sts, ct) values ('" + dec + "', '" + st + "', '0', '1')");
            Assert.Equal(cv, data.GetStandStorage(st).Rows[0]["CONVEYORID"]);
            Assert.Equal(cv, data.GetDecData(st).Rows[0]["CONVEYORID"]);
            // After UpdateDecDataSts sets the status to "2", GetDecData no longer lists the
            // station.
            data.UpdateDecDataSts(dec, "2", st);
            Assert.Empty(data.GetDecData(st).Rows);
            Assert.Equal("A", data.GetConveyorModeData(cv).Rows[0]["MODE"]);

            Sql("insert into T_SC_GOODS_MATERIAL (GOODS_ID, MATERIAL_ID) values ('" + goods + "', '" + mat + "')");
            Sql("insert into T_MI_STOCK (LOCATION_ID, GOODS_ID, STORAGE_ID) values ('" + loc + "', '" + mat + "', '" + st + "')");
            // GetdecStationData returns two tables; the first must hold the stock location for
            // this storage and the second must be empty.
            DataSet ds = data.GetdecStationData(mat, st);
            Assert.Equal(loc, ds.Tables[0].Rows[0]["LOCATION_ID"]);
            Assert.Empty(ds.Tables[1].Rows);

            // UpdateConveSts returns true when its statement runs and false when it fails, as with
            // the unknown table, without throwing.
            Assert.True(data.UpdateConveSts(new List<string>(), "update T_ConveyorStatus set MODE = 'B' where ConveyorID = '" + cv + "'"));
            Assert.False(data.UpdateConveSts(new List<string>(), "update NO_SUCH_TABLE set X = 1"));
            // Two calls must return different PLC ids.
            Assert.NotEqual(data.GetPlcId(), data.GetPlcId());
        }

        [Fact]
        public void AutoRk_FreeAndFullLocations()
        {
            var data = DataProvider.Instance.AutoRkData;
            string loc = "验2" + NewId(), sts = NewId(), prod = NewId(), goods = NewId();
            // the lookups take the first free location of all: this test's prefix "验2" is its own
            Sql("delete from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID like '验2%'");
            // LOCATION_HEIGHT 987.65 and ROW R7 are values no other row is likely to have, so the
            // first-row checks below land on this location.
            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STATUS, SATUS, HASVOLUME, VOLUME, LOCATION_HEIGHT, ROW) values ('" + loc + "', 'S1', '" + sts + "', '0', 0, 999999, 987.65, 'R7')");
            Assert.Equal("R7", data.GetNotNullGoodIdLocal(987.65m).Rows[0]["ROW"]);
            Assert.Equal(loc, data.GetNullLocal(sts).Rows[0]["LOCATION_ID"]);
            Assert.True(Has(data.GetNullLocalData(), "LOCATION_ID", loc));
            Assert.Equal(loc, data.GetCarLocalData("验").Rows[0]["LOCATION_ID"]);
            Assert.Equal(loc, data.GetInMzLocalData("1999998").Rows[0]["LOCATION_ID"]);

            Sql("insert into T_MI_STOCK (LOCATION_ID, GOODS_ID, PRODUCLOTID) values ('" + loc + "', '" + goods + "', '" + prod + "')");
            // Once a stock row points at the location, it counts as full: listed by
            // GetNotNullLocal and dropped from GetNullLocalData.
            Assert.True(Has(data.GetNotNullLocal(), "LOCATION_ID", loc));
            Assert.False(Has(data.GetNullLocalData(), "LOCATION_ID", loc));
            Assert.Equal(loc, data.GetMisLocId(goods).Rows[0][0]);
            // UpdateLocSts sets HASVOLUME to 1, as read back through the stock row's PRODUCLOTID.
            data.UpdateLocSts(loc);
            Assert.Equal(1m, data.GetMisLocProduct(prod).Rows[0]["HASVOLUME"]);
            // With "0", UpdateLocCtlSts leaves GetLocIdVolume at 0 for this location.
            data.UpdateLocCtlSts(loc, "0", "S1");
            Assert.Equal(0m, data.GetLocIdVolume(loc).Rows[0][0]);
            data.UpdateLocislockSts(loc, "1", "S1");
            Assert.Equal("1", Value("select ISLOCK from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID = '" + loc + "'"));
        }

        [Fact]
        public void AutoRk_ProducedLots_ShelveAndBackUp()
        {
            var data = DataProvider.Instance.AutoRkData;
            string lot = NewId(), prod = NewId(), goods = NewId();
            Func<string, object> lotGoods = c => Value("select " + c + " from T_RK_lotGoods where GOODSID = '" + goods + "'");
            Sql("insert into T_BASE_GOODS (GOODS_ID, GOODS_NAME) values ('" + goods + "', 'n')");
            // STOCK_NUM starts at 5 and SHELF_NUM at 0; UpdateProductSts below moves 2 from one to
            // the other.
            Sql("insert into T_RK_lotGoods (LOT_ID, PRODUCLOTID, GOODSID, STOCK_NUM, SHELF_NUM, STS) values ('" + lot + "', '" + prod + "', '" + goods + "', 5, 0, '1')");
            Sql("insert into T_Rk_scLot (PRODUCLOTID) values ('" + prod + "')");
            Sql("insert into T_ONSHELF (PRODUCLOTID, STATUS) values ('" + prod + "', '0')");
            // STS "1" is shown by GetProduceDataList as the display text in the assertion.
            Assert.Equal("已下发", data.GetProduceDataList().Select("GOODSID = '" + goods + "'")[0]["STS"]);

            // Shelving 2 gives SHELF_NUM 0 + 2 = 2 and STOCK_NUM 5 - 2 = 3, and stamps INDATE.
            data.UpdateProductSts(lot, prod, goods, 2);
            Assert.Equal("2/3", lotGoods("SHELF_NUM") + "/" + lotGoods("STOCK_NUM"));
            Assert.NotNull(lotGoods("INDATE"));
            data.UpdateProductInSts(lot, goods, prod);
            Assert.Equal("2", lotGoods("STS"));
            // The single-argument overload resets STS to "0" for the whole lot.
            data.UpdateProductSts(lot);
            Assert.Equal("0", lotGoods("STS"));
            data.UpdateInSts(prod);
            Assert.Equal("1", Value("select STATUS from T_ONSHELF where PRODUCLOTID = '" + prod + "'"));

            // Each backup runs before its delete so that the _bak tables still receive the rows
            // the deletes then remove.
            data.InsertProductInfoBak(goods, lot);
            data.DeleProductInfoInSts(goods);
            data.InsertProductBak(prod);
            data.DeleProductInSts(prod);
            Assert.Null(lotGoods("1"));
            Assert.NotNull(Value("select 1 from T_RK_lotGoods_bak where GOODSID = '" + goods + "'"));
            Assert.Null(Value("select 1 from T_Rk_scLot where PRODUCLOTID = '" + prod + "'"));
            Assert.NotNull(Value("select 1 from T_Rk_scLot_BAK where PRODUCLOTID = '" + prod + "'"));
        }
    }
}
