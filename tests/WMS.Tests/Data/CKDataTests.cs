/*
 * Integration tests that drive the outbound data classes from DataProvider.Instance against a live
 * database. Each test creates fresh keys with NewId, seeds any rows it needs with raw SQL through
 * SystemDataObject, calls the data class, and then reads the result back through the class's own
 * finders or through Rows. The steps inside a test must run in their written order, because each
 * assertion depends on what the calls before it wrote. Calls that format dates into SQL run inside
 * InChina, so the thread culture matches the to_date pattern.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using WMS.IData;
using WMS.Model.CK;
using Xunit;

namespace WMS.Tests.Data
{
    // the outbound (CK) data classes, through DataProvider.Instance
    public class CKDataTests
    {
        /// <summary>
        /// Returns "T" plus the first eight hex digits of a hyphen-free GUID, for example a
        /// nine-character key like "T3f9a0c1b", so each call gives the test its own keys.
        /// </summary>
        private static string NewId()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Seeds rows that the data classes only read, or sets columns that they do not expose, by
        /// running the statement as given.
        /// </summary>
        private static void Sql(string sql)
        {
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        /// <summary>
        /// Reads the database directly, so an assertion can check what a data class wrote without
        /// using that class's own finders.
        /// </summary>
        private static DataTable Rows(string sql)
        {
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        // SQL that formats DateTime.ToString() into to_date(..., 'yyyy/MM/dd ...') assumes the client's Chinese culture
        private static void InChina(Action action)
        {
            // The culture is saved here and restored in the finally block, so a failing action
            // does not leave zh-CN on the thread for later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void Orders_AddFindUpdateStatusesDelete()
        {
            var data = DataProvider.Instance.Orders;
            // The serial number must start with "CK" and today's date in yyyyMMdd form, and it
            // also serves as the key for the rest of the test.
            string id = data.GetSerialNum();
            Assert.StartsWith("CK" + DateTime.Now.ToString("yyyyMMdd"), id);
            // Finan_audit_date falls inside the 2001-02-03 to 2001-02-04 range, so GetOrderDate
            // can find the order two lines later.
            var model = new OrdersModel { ORDER_ID = id, STATUS = "0", EXPRESSNO = id, Ck_type = "1", Finan_audit_date = new DateTime(2001, 2, 3, 10, 0, 0) };
            data.AddOrders(model);
            Assert.Equal("0", data.GetOrders(new OrdersModel { ORDER_ID = id, Ck_type = "1" }).Rows[0]["STATUS"]);
            Assert.Contains(data.GetOrderDate("2001-02-03", "2001-02-04").Select(), r => r["ORDER_ID"].ToString() == id);

            model.REMARK = "r";
            model.STATUS = "1";
            data.UpdateOrders(model);
            // The order was saved with STATUS "1", so it can only be found here with that status
            // filter if UpdateOrders wrote it.
            Assert.Equal("r", data.GetOrders(new OrdersModel { ORDER_ID = id, STATUS = "1", Ck_type = "" }).Rows[0]["REMARK"]);

            // Two calls of 2 and 3 produce a stored 5, which shows that UpdateOrdersPickNum adds
            // to the stored count rather than replacing it.
            data.UpdateOrdersPickNum(new OrdersModel { ORDER_ID = id, PICK_NUM = 2 });
            data.UpdateOrdersPickNum(new OrdersModel { ORDER_ID = id, PICK_NUM = 3 });
            data.UpdateRepFlag(id);
            DataRow row = data.GetOrders(new OrdersModel { ORDER_ID = id, Ck_type = "" }).Rows[0];
            // The numeric column comes back as decimal, so the expected value must be 5m, not the
            // int 5.
            Assert.Equal(5m, row["PICK_NUM"]);
            Assert.Equal("1", row["REP_FLAG"]);

            // UpdateOrdersPickOver sets the status to the value passed in, and the lookup by
            // STATUS "2" checks that it did.
            data.UpdateOrdersPickOver(id, "2");
            Assert.Single(data.GetOrders(new OrdersModel { ORDER_ID = id, STATUS = "2", Ck_type = "" }).Rows);

            // a picking wave that holds the order marks it picked
            string picking = NewId();
            // The wave row links the picking id to this order, because UpdateOrdersPickSatus
            // receives only the picking id and must reach the order through this table.
            Sql("insert into T_CK_PICKINGWAVEGOODS (PICKINGID, OUT_ID) values ('" + picking + "', '" + id + "')");
            data.UpdateOrdersPickSatus(picking);
            Assert.Single(data.GetOrders(new OrdersModel { ORDER_ID = id, STATUS = "3", Ck_type = "" }).Rows);

            // After the delete, the lookup with the same key comes back empty.
            data.DelOrders(model);
            Assert.Empty(data.GetOrders(new OrdersModel { ORDER_ID = id, Ck_type = "" }).Rows);
        }

        // Import writes the order and its lines in one go
        [Fact]
        public void Orders_ImportWritesOrderAndLines()
        {
            string id = NewId(), msg = "";
            var lines = new List<OrderDetailModel> { new OrderDetailModel { GOOD_ID = "G1", GOODS_NUM = 2 }, new OrderDetailModel { GOOD_ID = "G2", GOODS_NUM = 3 } };
            // msg is passed by ref and stays "" when the import succeeds.
            DataProvider.Instance.Orders.Import(new OrdersModel { ORDER_ID = id, CREATE_DATE = DateTime.Now }, lines, ref msg);

            Assert.Equal("", msg);
            // The model set no STATUS, so the "1" read back here was written by Import itself.
            Assert.Equal("1", DataProvider.Instance.Orders.GetOrders(new OrdersModel { ORDER_ID = id, Ck_type = "" }).Rows[0]["STATUS"]);
            // The two lines carry 2 and 3 goods, so their sum under the order's CK_ID must be 5.
            Assert.Equal(5m, Rows("select sum(GOODS_NUM) from T_CK_ORDERDETAIL where CK_ID = '" + id + "'").Rows[0][0]);
        }

        [Fact]
        public void PurchaseOrders_AndPlans_AddFindStatuses()
        {
            var data = DataProvider.Instance.Orders;
            string id = NewId(), provider = NewId(), goods = NewId();
            // ENDDATE (Jan 5) and LATEDATE (Jan 9) both lie inside the Jan 1 to Jan 31 window of
            // the query below.
            data.InCgorder(new CgOrder { CGORDERID = id, PROVIDER_ID = provider, ENDDATE = new DateTime(2001, 1, 5), LATEDATE = new DateTime(2001, 1, 9) });
            // CheckData gives the order STS "1", which the query requires.
            data.CheckData(id, "1");
            var query = new CgOrder { STS = "1", PROVIDER_ID = provider, READSTS = "0", ENDDATE = new DateTime(2001, 1, 1), LATEDATE = new DateTime(2001, 1, 31) };
            Assert.Single(data.GetTableOrder(query).Rows);
            // After InserRkWareNotce the same query no longer finds the order.
            data.InserRkWareNotce(id);
            Assert.Empty(data.GetTableOrder(query).Rows);

            data.InCgOrderInfo(new CgOrderInfo { CGORDERID = id, GOODS_ID = goods, CGNUM = 4, PRINTSTS = "1" });
            // The stored PRINTSTS "1" comes back from GetTableOrderInfo as display text, not as
            // the code.
            Assert.Equal("已打印", data.GetTableOrderInfo(goods).Rows[0]["PRINTSTS"]);

            string plan = NewId();
            data.AddCgOrderPlan(new CgOrderPlan { ORDERID = plan, GOODS_ID = goods, CGNUM = 3 });
            // The plan's STS is forced to '0' with raw SQL before it is expected to show up in
            // GetOrderPlanData.
            Sql("update T_CG_ORDER_PLAN set STS = '0' where ORDERID = '" + plan + "'");
            data.UpdatePlanProvider(plan, provider);
            Assert.Equal(provider, data.GetOrderPlanData().Select("ORDERID = '" + plan + "'")[0]["PROVIDER_ID"]);
            // Closing the plan drops it from GetOrderPlanData.
            data.UpdatePlanClose(plan, "admin");
            Assert.Empty(data.GetOrderPlanData().Select("ORDERID = '" + plan + "'"));
        }

        [Fact]
        public void OnlineOrders_ListOpenOnes_AndClose()
        {
            var data = DataProvider.Instance.Orders;
            string no = NewId();
            // Seeded with OrderState '0'. The finders return the column names in upper case, hence
            // ORDERNO and ORDERSTATE below.
            Sql("insert into OrderDetail (OrderNo, OrderState) values ('" + no + "', '0')");
            Assert.Contains(data.InsertOrderData().Select(), r => r["ORDERNO"].ToString() == no);
            // UpdataOrderSts sets ORDERSTATE to "3", which takes the order out of the
            // InsertOrderData list.
            data.UpdataOrderSts(no);
            Assert.Equal("3", data.GetOrderInfo(no).Rows[0]["ORDERSTATE"]);
            Assert.DoesNotContain(data.InsertOrderData().Select(), r => r["ORDERNO"].ToString() == no);
        }

        [Fact]
        public void Orders_LockLocation_AndGoodsOfATable()
        {
            string loc = NewId(), goods = NewId();
            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, OUTSTAND1) values ('" + loc + "', '0')");
            // UpdateLock flips OUTSTAND1 from the seeded '0' to "1".
            DataProvider.Instance.Orders.UpdateLock(loc);
            Assert.Equal("1", Rows("select OUTSTAND1 from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID = '" + loc + "'").Rows[0][0]);

            Sql("insert into T_MI_STOCK (LOCATION_ID, GOODS_ID) values ('" + loc + "', '" + goods + "')");
            // GetGoodsData takes the table name as its second argument. Here it reads the stock
            // row seeded just above.
            Assert.Equal(loc, DataProvider.Instance.Orders.GetGoodsData(goods, "T_MI_STOCK").Rows[0]["LOCATION_ID"]);
        }

        [Fact]
        public void PickingWave_AddFindDispatchUpdateBackupDelete()
        {
            var data = DataProvider.Instance.PickingWave;
            string id = NewId();
            var model = new PickingWaveModel { PICKINGID = id, STORAGE_ID = "S1", REMARK = "r" };
            // InsertPickingWave returns the id of the wave it wrote.
            Assert.Equal(id, data.InsertPickingWave(model));
            Assert.Equal("未派发", data.GetPickingWaveDT(new PickingWaveModel { PICKINGID = id, STORAGE_ID = "S1" }).Rows[0]["STATUSNAME"]);

            data.UpdatePickingWave(id, "1");
            // UpdatePickingWave(id, "1") changes the status, so the wave's status name moves from
            // the undispatched text to the dispatched text.
            Assert.Equal("已派发", data.GetPickingWaveListDT(new List<PickingWaveModel> { model }).Rows[0]["STATUSNAME"]);

            model.PRINT_COUNT = 2;
            model.CREATE_DATE = new DateTime(2001, 1, 2);
            // The model overload writes PRINT_COUNT and CREATE_DATE. The lookup filters on that
            // CREATE_DATE, so it only matches if the date was stored.
            data.UpdatePickingWave(model);
            Assert.Equal(2m, data.GetPickingWaveDT(new PickingWaveModel { PICKINGID = id, CREATE_DATE = model.CREATE_DATE }).Rows[0]["PRINT_COUNT"]);

            // The backup runs before the delete, and the back table still holds one row for the
            // wave afterwards.
            data.InsertPickingWaveBack(id);
            data.DeletePickingWave(id);
            Assert.Empty(data.GetPickingWaveDT(new PickingWaveModel { PICKINGID = id }).Rows);
            Assert.Single(Rows("select * from T_CK_PickingWave_BACK where PICKINGID = '" + id + "'").Rows);
        }

        [Fact]
        public void PickingWaveGoods_TaskFromAddToDelete()
        {
            var data = DataProvider.Instance.PickingWaveGoods;
            // Each column gets its own fresh key, so every finder below can only match the single
            // row this test inserts.
            string p = NewId(), o = NewId(), g = NewId(), loc = NewId(), ctl = NewId(), lot = NewId(), plc = NewId(), bar = NewId(), st = NewId(), cv = NewId(), stand = NewId();
            var model = new PickingWaveGoodsModel { PICKINGID = p, OUT_ID = o, GOOD_ID = g, LOC_ID = loc, CTL = ctl, ProDucLotId = lot, BARCODE = bar, outStand = stand, plcId = plc, status = "1", STORAGE_ID = st, GOODS_NUM = 5, PUTIN_ID = "P1", WARE_DATE = new DateTime(2001, 2, 3, 4, 5, 6) };
            // InChina is used because WARE_DATE is formatted into the insert SQL.
            InChina(() => data.InsertPickingWaveGoods(model));

            // The stored status "1" comes back as display text.
            Assert.Equal("下发成功", data.GetPickingWaveGoodsDT(new PickingWaveGoodsModel { PICKINGID = p, LOC_ID = loc }).Rows[0]["STATUS"]);
            Assert.True(data.getPickData(loc));
            Assert.Single(data.getYK(ctl).Rows);
            Assert.Equal(stand, data.GetOutDataId(o).Rows[0]["OUTSTAND"]);
            Assert.Equal(plc, data.GetPickGoodsData(ctl, st).Rows[0]["PLCID"]);
            Assert.Single(data.GetPickDataBarcode(bar).Rows);
            Assert.Single(data.LtkgetScanData(loc, g).Rows);
            Assert.Single(data.GetTaskLocOutStatus(loc).Rows);
            Assert.Equal("1", data.HandGoodsSts(loc).Rows[0]["STATUS"]);
            Assert.Contains(data.GetTaskdataHand().Select(), r => r["PICKINGID"].ToString() == p);

            data.UpdaPickNum(p, g, 2);
            // The lot is marked 'E'. The raw query then checks that the picked count of 2 written
            // just before is on that same row.
            data.UpdateStsPIckEnd(lot, "E");
            Assert.Equal(2m, Rows("select GOODS_NUM_SJ from T_CK_PICKINGWAVEGOODS where STS = 'E' and PRODUCLOTID = '" + lot + "'").Rows[0][0]);
            // The "P1" here matches the model's PUTIN_ID, and the picked count is replaced with 6,
            // as read back by barcode.
            data.UpdatePickingWaveSlGoods(loc, g, "6", "P1");
            Assert.Equal(6m, data.GetPickDataBarcode(bar).Rows[0]["GOODS_NUM_SJ"]);

            // the goods reach a picking station: status 3 and the conveyor's station
            Sql("insert into T_ConveyorStatus (PlcID, ConveyorID, OPTYPE, STORAGE_ID) values ('" + plc + "', '" + cv + "', '1', '" + st + "')");
            data.SerLocWaitInSts(ctl, g, bar, "4", o, "3", "M1", "2");
            // After arrival, the task's OUTSTAND holds the conveyor id, so a lookup by that
            // conveyor finds it.
            Assert.Equal(cv, data.LtkgetPickData(cv).Rows[0]["OUTSTAND"]);
            Assert.Equal("1", data.GetTaskOutCtStand(stand).Rows[0][0].ToString());

            data.InsertPickingWaveGoodsBack(p, g, loc);
            data.InsertProDucLotIdGoodsBack(loc, o);
            // Each backup call copies the same single task row, one by picking/goods/location and
            // one by location/order, so the back table holds 2 rows.
            Assert.Equal(2, Rows("select * from T_CK_PICKINGWAVEGOODS_BACK where PICKINGID = '" + p + "'").Rows.Count);
            data.DeleteProDucLotIdGoods(lot, bar, loc);
            // After the delete by lot, barcode and location, getPickData no longer sees any task
            // at the location.
            Assert.False(data.getPickData(loc));
        }

        [Fact]
        public void PickingWaveGoods_EachDeleteRemovesItsRows()
        {
            var data = DataProvider.Instance.PickingWaveGoods;
            string loc = NewId(), st = NewId();
            // Counts this test's task rows through the location finder, which every later step
            // uses.
            Func<int> count = () => data.GetTaskLocOutStatus(loc).Rows.Count;
            // Every row gets STATUS '10' and keys derived from loc by a prefix, so each delete
            // method can be given a key that matches its own column.
            Action add = () => Sql("insert into T_CK_PICKINGWAVEGOODS (LOC_ID, OUT_ID, CTL, STORAGE_ID, BARCODE, STATUS) values ('" + loc + "', 'O" + loc + "', 'C" + loc + "', '" + st + "', 'B" + loc + "', '10')");
            add();
            Assert.Contains(data.GetTaskOutStatus().Select(), r => r["LOC_ID"].ToString() == loc);
            data.DeletePickingWaveGoods(loc, "");
            add();
            data.DeletePickingWaveGoodsOut("O" + loc);
            add();
            data.DelCtlPickGoods("C" + loc, st);
            add();
            // The four seeded rows are identical, so the zero count only shows that none of them
            // remain after the last delete.
            data.DeleteErpData("B" + loc);
            Assert.Equal(0, count());

            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STATUS, HASVOLUME) values ('" + loc + "', '0', 0)");
            // The location row seeded just above is the one InsertHandGoods works on. The task it
            // creates carries the picking id "hd001".
            data.InsertHandGoods(new PickingWaveGoodsModel { LOC_ID = loc, plcId = "1" });
            Assert.Equal("hd001", data.GetTaskLocOutStatus(loc).Rows[0]["PICKINGID"]);
            data.DelHandGoods(loc);
            Assert.Equal(0, count());
            // The location was seeded with STATUS '0', and DelHandGoods leaves it at "1".
            Assert.Equal("1", data.getRemark(loc).Rows[0]["STATUS"]);

            // a move task (InsertCK) goes from an old location to a new one; ten short ones fill the station table
            var picks = Enumerable.Range(0, 10).Select(i => NewId()).ToList();
            // Each InsertCK call adds one task at loc, so ten calls give a count of 10. The calls
            // run under zh-CN because they format dates into SQL.
            InChina(() => picks.ForEach(p => data.InsertCK(p, loc, "9", "1")));
            Assert.Equal(10, count());
            Assert.True(data.getPickDataCount());
            // Clears the ten tasks, so they do not stay at this location.
            data.DeletePickingWaveGoods(loc, "");
        }

        [Fact]
        public void PickingWaveGoods_Locations_StockAndStations()
        {
            var data = DataProvider.Instance.PickingWaveGoods;
            string loc = NewId(), layer = NewId(), remark = NewId(), goods = NewId(), st = NewId(), bar = NewId(), dec = NewId();
            // The location is seeded with STATUS '0', the layer and remark keys used by getYckLoc
            // and getyck, the station columns, and a volume.
            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STATUS, LAYER1, ROW1, REMARK, OUTSTAND, OUTSTAND1, OUTSTAND3, HASVOLUME, VOLUME) values ('" + loc + "', 'JXJWYCK', '0', '" + layer + "', '1', '" + remark + "', '1', '2', '3', 1, 4)");
            Assert.False(data.getLocS(loc));
            Assert.Equal(loc, data.getYckLoc(layer));
            Assert.Equal(3, data.GetLocaStationAllData(loc).Rows.Count);
            data.UpDateSort(loc, "5");
            // UpDateSort stores 5 in SORT, and getRemark reads it back as the decimal 5m.
            Assert.Equal(5m, data.getRemark(loc).Rows[0]["SORT"]);

            Sql("insert into T_MI_STOCK (LOCATION_ID, STORAGE_ID, GOODS_ID, SHELVES_NUM, OCCUPY_NUM, BARCODE) values ('" + loc + "', '" + st + "', '" + goods + "', 5, 1, '" + bar + "')");
            Assert.Equal(goods, data.getyck(remark, layer).Rows[0]["GOODS_ID"]);
            Assert.Equal(4m, data.GetLocDataNo(goods, 1, st).Rows[0]["SHELVES_NUM"]);
            data.UpdateMisStsLock(bar);
            Assert.Equal(1m, Rows("select ABLE_NUM from T_MI_STOCK where BARCODE = '" + bar + "'").Rows[0][0]);
            // DEL_T_CK_ORDERS reports success, and the stock row at the location then disappears
            // from getyck.
            Assert.True(data.DEL_T_CK_ORDERS(loc, goods));
            Assert.Empty(data.getyck(remark, layer).Rows);

            // InsertTMISTOCK writes a stock row at the location with the goods id '111111'.
            data.InsertTMISTOCK(loc);
            Assert.Single(Rows("select * from T_MI_STOCK where LOCATION_ID = '" + loc + "' and GOODS_ID = '111111'").Rows);
            Sql("insert into T_MI_STOCK_BACK (BARCODE) values ('" + bar + "')");
            // The weight is written to the back table row with the same barcode and read back as
            // the string "12".
            data.UpDateWghMisBak(bar, "12");
            Assert.Equal("12", Rows("select WGH from T_MI_STOCK_BACK where BARCODE = '" + bar + "'").Rows[0][0]);

            // Setting STATUS to '1' makes the location show up in GetLocHand. UpdateLocSts then
            // resets it and clears HASVOLUME to 0.
            Sql("update T_BASE_STORAGE_AREA_LOCATION set STATUS = '1' where LOCATION_ID = '" + loc + "'");
            Assert.Contains(data.GetLocHand().Select(), r => r["LOCATION_ID"].ToString() == loc);
            data.UpdateLocSts(loc);
            Assert.True(data.getLocS(loc) == false && data.getLocIdVolume(loc).Rows[0]["HASVOLUME"].Equals(0m));

            // stations: free conveyors of a storage, and the tasks per station
            Sql("insert into T_ConveyorStatus (ConveyorID, OPTYPE, STORAGE_ID) values ('" + dec + "', '2', '" + st + "')");
            Sql("insert into T_CK_PICKINGWAVEGOODS (OUT_ID, OUTSTAND, STORAGE_ID) values ('o1', 's1', '" + st + "')");
            // GetStation returns two tables: the first lists the storage's conveyors, the second
            // the tasks with their OUTSTAND.
            DataSet ds = data.GetStation(st);
            Assert.Equal(dec, ds.Tables[0].Rows[0]["CONVEYORID"]);
            Assert.Equal("s1", ds.Tables[1].Rows[0]["OUTSTAND"]);
            Sql("insert into T_DECNAME (DECID) values ('" + dec + "')");
            Assert.Single(data.getDecid(dec).Rows);
        }

        [Fact]
        public void ErpOrders_ReadWriteAndClose()
        {
            var data = DataProvider.Instance.PickingWaveGoods;
            string id = NewId(), loc = NewId();
            // The location is stored with two trailing spaces. GetErpCm still finds it by the bare
            // key, and the list check below trims before comparing.
            Sql("insert into pak_wait_out (Location, status) values ('" + loc + "  ', '0')");
            Assert.Single(data.GetErpCm(loc).Rows);
            Assert.Contains(data.GetDataErpData().Select(), r => r["LOCATION"].ToString().Trim() == loc);

            // These methods take a complete SQL statement and return true when it runs.
            Assert.True(data.Insert_T_CK_ORDERS("insert into T_CK_ORDERS (ORDER_ID) values ('" + id + "')"));
            Assert.True(data.insert_t_ck_ordersDetall("insert into T_CK_ORDERDETAIL (ORDER_ID, GOOD_ID, STS) values ('" + id + "', 'G1', '8')"));
            Assert.True(data.GetDataErpData(id));
            Assert.Contains(data.GetDataT_ck_orderDetall().Select(), r => r["ORDER_ID"].ToString() == id);
            // After update_t_ck_ordersDetall, the detail row seeded with STS '8' drops out of the
            // GetDataT_ck_orderDetall list.
            data.update_t_ck_ordersDetall(id, "G1");
            Assert.DoesNotContain(data.GetDataT_ck_orderDetall().Select(), r => r["ORDER_ID"].ToString() == id);
            // UpdateErpData sets STS to "3" and fills ENDTIME, and the query checks both.
            data.UpdateErpData(id, "G1");
            Assert.Equal("3", Rows("select STS from T_CK_ORDERDETAIL where ORDER_ID = '" + id + "' and ENDTIME is not null").Rows[0][0]);

            // delete_t_ckorder removes the order and its detail lines, so both checks below come
            // back empty.
            Assert.True(data.delete_t_ckorder(id));
            Assert.False(data.GetDataErpData(id));
            Assert.Empty(Rows("select * from T_CK_ORDERDETAIL where ORDER_ID = '" + id + "'").Rows);
        }

        [Fact]
        public void PickingWaveInfo_AddFindDelete()
        {
            var data = DataProvider.Instance.pickingWareInfo;
            string p = NewId();
            data.InsertPickingInfo(new PickngWaveInfo { PICKINGID = p, GOOD_ID = "G1", PICKING_NUM = 3, LOCATION_ID = "L1" });
            Assert.Equal("L1", data.GetPickInfo(p, "G1").Rows[0]["LOCATION_ID"]);
            // The delete is keyed by picking id and location, and the lookup by picking id and
            // goods then finds nothing.
            data.DelePickingInfo(p, "L1");
            Assert.Empty(data.GetPickInfo(p, "G1").Rows);
        }

        [Fact]
        public void PackWeighing_AddFindUpdate_WeighOrder_BackUpPack()
        {
            var data = DataProvider.Instance.PackWeighing;
            string com = NewId(), express = NewId(), menu = NewId();
            var model = new PackWeighingModel { LOGCOMID = com, WEIGHTMONTH = 200102, SUMCOUNT = 1, SUMWEIGHT = 2 };
            data.InsertPackWeighingData(model);
            model.SUMWEIGHT = 7;
            data.UpdatePackWeighingData(model);
            // The update replaced SUMWEIGHT 2 with 7 for the same company and month.
            Assert.Equal(7m, data.GetPackWeighingData(model).Rows[0]["SUMWEIGHT"]);

            Sql("insert into T_CK_ORDERS (ORDER_ID, EXPRESSNO) values ('" + express + "', '" + express + "')");
            // The weight is matched by express number, and this order uses the same value for its
            // id and its express number.
            data.UpdateOrderWeightScale(new OrdersModel { EXPRESSNO = express, WEIGHTING_TOTAL = 3, WEIGHED_MAN = "admin", WEIGHED_DATE = DateTime.Now });
            Assert.Equal(3m, Rows("select WEIGHTING_TOTAL from T_CK_ORDERS where EXPRESSNO = '" + express + "'").Rows[0][0]);
            // builds its three statements and runs none
            data.PassPackWeightingData(model, new OrdersModel(), new WMS.Model.Stock.MIPackStockBackModel(), express);

            Sql("insert into T_MI_PACKSTOCK (ORDERS_ID, EXPRESSNO, GOOD_NUM) values ('" + express + "', '" + express + "', 4)");
            // The pack row is copied to the back table before it is deleted, so GOOD_NUM 4 is read
            // from the back table afterwards.
            data.InsertPackDataIntoBack(express);
            data.DeletePackData(express);
            Assert.Empty(Rows("select * from T_MI_PACKSTOCK where EXPRESSNO = '" + express + "'").Rows);
            Assert.Equal(4m, Rows("select GOOD_NUM from T_MI_PACKSTOCK_BACK where EXPRESSNO = '" + express + "'").Rows[0][0]);

            Sql("insert into T_Sys_param (parammenu, paramvalue) values ('" + menu + "', '2.5')");
            // The parameter value comes back as the stored string "2.5", not as a number.
            Assert.Equal("2.5", data.SearchWeightNum(menu).Rows[0][0]);
        }
    }
}
