/*
 * Database-backed xUnit tests for the stock data objects behind the counting, stock-adjust,
 * move-location, supplier-replenishment and transfer screens, and for the stock table itself. Each
 * test builds rows with random keys and writes them through DataProvider.Instance or as raw SQL.
 * It then reads them back with the object's list or lookup methods and asserts on joined names,
 * filters and derived numbers. Several tests walk a document through its states in a fixed order,
 * such as insert, update, state change, copy to history and delete, where each step relies on the
 * previous one's rows. Because the database is shared and not cleared, list calls without a key
 * are narrowed with Rows to this test's id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Data
{
    /// <summary>
    /// Each test creates its own ids, so the tests don't depend on each other or on run order.
    /// </summary>
    public class StockDataTests
    {
        private static string NewId()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static void Exec(string sql)
        {
            Assert.NotNull(DataProvider.Instance);
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        /// <summary>
        /// Filters a result table in memory by text, because many list methods take no key and
        /// return other runs' rows too. DBNull compares as "".
        /// </summary>
        private static DataRow[] Rows(DataTable dt, string column, string value)
        {
            return dt.Select().Where(r => r[column].ToString() == value).ToArray();
        }

        #region 盘点单 (FrmCounting, FrmCountingDet)

        // FrmCountingDet looks an order up by COUNT_ID alone: the plan dates stay at the model's 1900-01-01
        [Fact]
        public void Counting_AddUpdateDelete_AndLookUpByIdAlone()
        {
            var counting = DataProvider.Instance.Counting;
            string id = "PD" + NewId();
            // Only checks that a serial number is produced, not its format.
            Assert.False(string.IsNullOrEmpty(counting.GetSerialNum()));

            // The order is written with storage "S01" and planner "admin", which the list is
            // expected to join to their names.
            counting.Add(new CountingModel { COUNT_ID = id, STO_ID = "S01", PLAN_MAN = "admin", COUNT_STATUS = "0", COUNT_TYPE = "1", PLAN_DATE = new DateTime(2020, 3, 4) });
            DataRow row = counting.GetList(new CountingModel { COUNT_ID = id }).Rows.Cast<DataRow>().Single();
            Assert.Equal("一号仓库", row["STO_NAME"]);
            Assert.Equal("管理员", row["PLAN_MAN_NAME"]);
            Assert.Equal(new DateTime(2020, 3, 4), row["PLAN_DATE"]);

            // Update sets status "1" and a remark. UpdateImport then sets the status to "2", as
            // the status-filtered lookup shows, and the remark survives.
            counting.Update(new CountingModel { COUNT_ID = id, STO_ID = "S01", COUNT_STATUS = "1", REMARK = "r" });
            counting.UpdateImport(id, "2");
            row = counting.GetList(new CountingModel { COUNT_ID = id, COUNT_STATUS = "2" }).Rows.Cast<DataRow>().Single();
            Assert.Equal("r", row["REMARK"]);

            counting.Delete(new CountingModel { COUNT_ID = id });
            Assert.Equal(0, counting.GetList(new CountingModel { COUNT_ID = id }).Rows.Count);
            // A bare model is re-added so that the string overload of Delete can be checked as
            // well.
            counting.Add(new CountingModel { COUNT_ID = id });
            counting.Delete(id);
            Assert.Equal(0, counting.GetList(new CountingModel { COUNT_ID = id }).Rows.Count);
        }

        // FrmCounting lists the orders planned in the chosen month
        [Fact]
        public void Counting_GetList_FiltersByPlanDate()
        {
            string id = "PD" + NewId();
            DataProvider.Instance.Counting.Add(new CountingModel { COUNT_ID = id, PLAN_DATE = new DateTime(2021, 5, 10) });

            Func<DateTime, DateTime, int> count = (from, to) => DataProvider.Instance.Counting.GetList(new CountingModel { COUNT_ID = id, PLAN_DATE_STAR = from, PLAN_DATE_END = to }).Rows.Count;
            // 10 May falls inside the 1 May – 1 June window, but not inside June.
            Assert.Equal(1, count(new DateTime(2021, 5, 1), new DateTime(2021, 6, 1)));
            Assert.Equal(0, count(new DateTime(2021, 6, 1), new DateTime(2021, 7, 1)));
        }

        [Fact]
        public void CountingInfo_AddUpdateDelete()
        {
            var info = DataProvider.Instance.CountingInfo;
            string id = "PD" + NewId();
            info.Add(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G1", STO_SEAT = "L1", BOOK_NUM = 5, STATUS = "0" });
            info.Add(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G2", STO_SEAT = "L2", BOOK_NUM = 7, STATUS = "0" });
            // A third line sits under id+"0", so the count of 2 below shows that GetList matches
            // COUNT_ID exactly, not by prefix.
            info.Add(new CountingInfoModel { COUNT_ID = id + "0", GOODS_ID = "G3", STO_SEAT = "L3", BOOK_NUM = 9, STATUS = "0" });

            info.Update(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G1", STO_SEAT = "L1", BOOK_NUM = 5, STO_NUM = 3, DIFF_NUM = -2, STATUS = "1" });
            DataTable dt = info.GetList(new CountingInfoModel { COUNT_ID = id });
            Assert.Equal(2, dt.Rows.Count);
            // Rows[0] is expected to be the updated G1 line, so the assertion relies on the list's
            // row order.
            Assert.Equal("1", dt.Rows[0]["STATUS"]);
            Assert.Equal(-2m, dt.Rows[0]["DIFF_NUM"]);

            // The string overload and the model overload are both used, one per line.
            info.Delete(id, "G1", "L1");
            info.Delete(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G2", STO_SEAT = "L2" });
            Assert.Equal(0, info.GetList(new CountingInfoModel { COUNT_ID = id }).Rows.Count);
            // Removes the id+"0" line, which would otherwise stay in the shared database.
            info.Delete(id + "0", "G3", "L3");
        }

        #endregion

        #region 库存调整单 (FrmStockAdjust)

        [Fact]
        public void AdjustList_AddUpdateCheckDelete()
        {
            var adjust = DataProvider.Instance.AdjustList;
            string id = "TZ" + NewId();
            // List_count is a string field, and the list returns it as text ("3").
            adjust.ExecListAdd(new AdjustListModel { List_id = id, List_date = new DateTime(2022, 1, 2), List_reason = "1", List_count = "3", Status = "0", List_createper = "admin", Storage_id = "S01" });
            // GetAdjustList with an empty model lists all orders, so the row is picked out by
            // LIST_ID.
            DataRow row = Rows(adjust.GetAdjustList(new AdjustListModel()), "LIST_ID", id).Single();
            Assert.Equal("管理员", row["LIST_CREATEPERNAME"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);
            Assert.Equal("3", row["LIST_COUNT"]);

            adjust.ExecListUpdate(new AdjustListModel { List_id = id, List_count = "4", Status = "1", List_createper = "admin", Storage_id = "S01" });
            // Check writes the checker and status "2" after the update has set status "1". The
            // read-back expects "2" together with the updated count "4".
            adjust.Check(new AdjustListModel { List_id = id, Status = "2", List_checkper = "admin", List_checkdate = new DateTime(2022, 1, 3) });
            row = Rows(adjust.GetAdjustList(new AdjustListModel()), "LIST_ID", id).Single();
            Assert.Equal("4", row["LIST_COUNT"]);
            Assert.Equal("2", row["STATUS"]);
            Assert.Equal("管理员", row["LIST_CHECKPERNAME"]);

            adjust.DelList(new AdjustListModel { List_id = id });
            Assert.Empty(Rows(adjust.GetAdjustList(new AdjustListModel()), "LIST_ID", id));
        }

        [Fact]
        public void AdjustListInfo_AddUpdateDelete()
        {
            var info = DataProvider.Instance.AdjustListInfo;
            string id = "TZ" + NewId();
            Assert.False(string.IsNullOrEmpty(info.GetSerialNum()));
            // Quantities are consistent: old 5 + change 2 = new 7.
            info.ExecListAdd(new AdjustListInfoModel { LIST_ID = id, LIST_INFO_GOODSID = "G1", LOC_ID = "L1", LIST_INFO_COUNT = 2, Oldcount = 5, NEWCOUNT = 7, Storage_id = "S01", PUTIN_ID = "P1" });

            // The update keeps the relation, with 5 + (−1) = 4, and both the change and the new
            // count are asserted below.
            info.ExecListUpdate(new AdjustListInfoModel { LIST_ID = id, LIST_INFO_GOODSID = "G1", LOC_ID = "L1", LIST_INFO_COUNT = -1, Oldcount = 5, NEWCOUNT = 4, Storage_id = "S01", OPERATEDATE = new DateTime(2022, 2, 3) });
            DataRow row = info.GetAdjustList(new AdjustListInfoModel { LIST_ID = id, LOC_ID = "L1", LIST_INFO_GOODSID = "G1" }).Rows.Cast<DataRow>().Single();
            Assert.Equal(-1m, row["LIST_INFO_COUNT"]);
            Assert.Equal(4m, row["NEWCOUNT"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);

            info.DelList(new AdjustListInfoModel { LIST_ID = id });
            Assert.Equal(0, info.GetAdjustList(new AdjustListInfoModel { LIST_ID = id }).Rows.Count);
        }

        // a location in use (STATUS != '0') that holds stock gives the stock's first column, else ""
        [Fact]
        public void AdjustListInfo_GetStrLoc_OnlyForUsedLocationsWithStock()
        {
            string used = NewId(), free = NewId(), empty = NewId(), stock = NewId();
            // Three locations are created: used with stock, free (status '0') with stock, and in
            // use but with no stock.
            Exec("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STATUS) values ('" + used + "', '1'), ('" + free + "', '0'), ('" + empty + "', '1')");
            // Both stock rows share one STOCK_ID, so the different results can only come from the
            // location status and the stock's presence.
            Exec("insert into T_MI_STOCK (LOCATION_ID, STOCK_ID) values ('" + used + "', '" + stock + "'), ('" + free + "', '" + stock + "')");

            var info = DataProvider.Instance.AdjustListInfo;
            Assert.Equal(used, info.Get_StrLoc(used));
            Assert.Equal("", info.Get_StrLoc(free));
            Assert.Equal("", info.Get_StrLoc(empty));
        }

        [Fact]
        public void AdjustList_Invertory_AddAndList()
        {
            string plc = NewId();
            DataProvider.Instance.AdjustList.AddInvertory(plc, "L1", "ST1");
            // GetIncertory takes no filter, so the row is found by its random PLCID.
            DataRow row = Rows(DataProvider.Instance.AdjustList.GetIncertory(), "PLCID", plc).Single();
            Assert.Equal("ST1", row["STATION"]);
        }

        #endregion

        #region 实物库存 (FrmStockAdjust, FrmMoveLoc, FrmCounting, FrmGoodsSelect)

        /// <summary>
        /// Builds a stock row whose fields are derived from the location and goods, for example
        /// PUTIN "P"+loc, CTL "C"+loc, BARCODE "B"+goods, with 10 on shelves. Two calls for the
        /// same pair share the pallet and barcode but get separate STOCK_IDs.
        /// </summary>
        private static MIStockModel Stock(string loc, string goods)
        {
            return new MIStockModel
            {
                STOCK_ID = NewId(), PUTIN_ID = "P" + loc, STORAGE_ID = "S01", AREA_ID = "A" + loc, LOCATION_ID = loc, GOODS_ID = goods,
                SHELVES_NUM = 10, CTL = "C" + loc, BARCODE = "B" + goods, GOODS_NAME = "N" + goods,
                PRODUCTION_DATE = new DateTime(2023, 1, 2, 3, 4, 5), WARE_DATE = new DateTime(2023, 2, 3)
            };
        }

        // FrmStockAdjust's import writes stock rows that the screens' stock lists read back, dates included
        [Fact]
        public void MIStock_InsertUpdateDelete()
        {
            var stock = DataProvider.Instance.MIStock;
            string loc = NewId(), goods = NewId();
            MIStockModel m = Stock(loc, goods);
            // InsertMIStock is expected to return the STOCK_ID it was given.
            Assert.Equal(m.STOCK_ID, stock.InsertMIStock(m));
            DataRow row = stock.GetMIStockDT(new MIStockModel { LOCATION_ID = loc }).Rows.Cast<DataRow>().Single();
            // Both dates must survive the round trip, including the time on the production date.
            Assert.Equal(new DateTime(2023, 1, 2, 3, 4, 5), row["PRODUCTION_DATE"]);
            Assert.Equal(new DateTime(2023, 2, 3), row["WARE_DATE"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);

            m.SHELVES_NUM = 8;
            m.REMARK = "upd";
            stock.UpdateMIStock(m);
            m.OCCUPY_NUM = 3;
            stock.UpdateMIStockOccupyNum(m);
            // Called twice with OCCUPY_NUM 3, the stock ends with ABLE_NUM 2 = 8 − (3 + 3). The
            // test therefore expects each call to add to the occupied quantity rather than set it.
            stock.UpdateMIStockOccupyNum(m);
            row = stock.GetMIStockDT(new MIStockModel { LOCATION_ID = loc, GOODS_ID = goods, PUTIN_ID = m.PUTIN_ID }).Rows.Cast<DataRow>().Single();
            Assert.Equal("upd", row["REMARK"]);
            Assert.Equal(2m, row["ABLE_NUM"]);

            m.SHELVES_NUM = 20;
            // UpdateMIStockNum replaces the shelf quantity, giving 20 rather than 8 + 20.
            stock.UpdateMIStockNum(m);
            Assert.Equal(20m, stock.GetMIStockDT(new MIStockModel { STOCK_ID = m.STOCK_ID }).Rows[0]["SHELVES_NUM"]);

            // Deleting by location and goods removes the row whatever its STOCK_ID.
            stock.DeleteMIStock(new MIStockModel { LOCATION_ID = loc, GOODS_ID = goods });
            Assert.Equal(0, stock.GetMIStockDT(new MIStockModel { LOCATION_ID = loc }).Rows.Count);
        }


        // the automated warehouse moves a pallet (CTL) between locations and switches location/stock status
        [Fact]
        public void MIStock_LocationAndStatusUpdates()
        {
            var stock = DataProvider.Instance.MIStock;
            string loc = NewId(), to = NewId(), goods = NewId();
            MIStockModel m = Stock(loc, goods);
            stock.InsertMIStock(m);
            // The destination location starts with status '0'. UpdateYKLoc later changes it.
            Exec("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STATUS) values ('" + to + "', '0')");
            // The row is re-read after every step, and Single insists that exactly one stock row
            // sits at `to`.
            Func<DataRow> row = () => stock.GetMisDataOut(to, goods, "S01").Rows.Cast<DataRow>().Single();

            // Moves the stock from loc to `to` and sets its STS to "1". The following steps only
            // work on `to` because of this move.
            stock.UpdateMisLocSts(loc, to, "1");
            Assert.Equal("1", row()["STS"]);
            Assert.True(stock.UpdateMis(to, "S01"));
            Assert.Equal("0", row()["STS"]);
            stock.UpdateMisLoc(to, "2");
            Assert.Equal("2", row()["STS"]);
            // The boolean reports whether a row matched: true for the stored goods and false for
            // one that isn't there. Only the first call sets 6 on shelves.
            Assert.True(stock.UpdateMis("6", to, "S01", goods));
            Assert.False(stock.UpdateMis("6", to, "S01", "nothing"));
            Assert.Equal(6m, row()["SHELVES_NUM"]);
            // Moves the row back from `to` to loc. An empty goods filter in GetMisDataOut matches
            // any goods.
            stock.UpdateMisLocData(loc, to, "S01", "");
            Assert.Equal(1, stock.GetMisDataOut(loc, "", "S01").Rows.Count);
            stock.UpdateYKLoc(to);
            Assert.Equal("1", SystemDataObject.Instance.GetDataTable("select STATUS from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID = '" + to + "'").Rows[0][0]);

            // A wrong pallet code deletes nothing, and only the row's own CTL removes it.
            stock.DeleteMIStock("other", loc, goods);
            Assert.Equal(1, stock.GetMisDataOut(loc, "", "S01").Rows.Count);
            stock.DeleteMIStock(m.CTL, loc, goods);
            Assert.Equal(0, stock.GetMisDataOut(loc, "", "S01").Rows.Count);
            stock.InsertMIStock(Stock(loc, goods));
            // With the same from and to location, the call just rewrites the pallet code to "C9".
            stock.UpdateMisLocData(loc, loc, "S01", "C9");
            Assert.Equal("C9", SystemDataObject.Instance.GetDataTable("select CTL from T_MI_STOCK where LOCATION_ID = '" + loc + "'").Rows[0][0]);
            // The single-argument overload clears the whole location.
            stock.DeleteMIStock(loc);
            Assert.Equal(0, stock.GetMisDataOut(loc, "", "S01").Rows.Count);
        }

        // what the stock holds at a location, of a goods, on a pallet, by name or by customer remark
        [Fact]
        public void MIStock_QueriesByLocationGoodsPalletAndName()
        {
            var stock = DataProvider.Instance.MIStock;
            string loc = NewId(), goods = NewId(), dev = NewId(), high = NewId();
            MIStockModel m = Stock(loc, goods);
            m.REMARK = "cust" + goods;
            stock.InsertMIStock(m);
            // A second row for the same location and goods, with 5 on shelves and another putin
            // id, shares the first row's pallet and barcode. Sums below are therefore 10 + 5 = 15.
            MIStockModel m2 = Stock(loc, goods);
            m2.PUTIN_ID = "P2";
            m2.SHELVES_NUM = 5;
            stock.InsertMIStock(m2);
            Exec("insert into T_BASE_GOODS (GOODS_ID, GOODS_NAME, BARCODE) values ('" + goods + "', '名" + goods + "', 'B" + goods + "')");
            Exec("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, DEVID, SORT, OUTSTAND1) values ('" + loc + "', '" + dev + "', 1, 'O1')");
            // A third stock row at the location has goods '00000' and a random HIGH, and no goods
            // name to join.
            Exec("insert into T_MI_STOCK (LOCATION_ID, GOODS_ID, HIGH, STS, PRODUCTION_DATE) values ('" + loc + "', '00000', '" + high + "', '0', '2020-01-01')");

            // All three rows at the location are counted, including the '00000' one.
            Assert.Equal(3L, Convert.ToInt64(stock.GetCtMisTable(loc).Rows[0]["A"]));
            Assert.Equal(2, stock.GetMisDataOut(loc, goods, "S01").Rows.Count);
            Assert.Equal(2, stock.GetLoctionGoodLtk(goods).Rows.Count);
            // The two rows on pallet "C"+loc are expected as one row with 15.
            Assert.Single(stock.GetLoctionGoods(loc).Select(), r => r["SHELVES_NUM"].Equals(15m) && r["CTL"].ToString() == m.CTL);
            Assert.Equal(loc, stock.GetCTlGoods(m.CTL).Rows[0]["LOCALID"]);
            // Looking up by barcode also gives a single row with the summed 15.
            Assert.Equal(15m, stock.LtkDataMis("B" + goods, "S01", m.AREA_ID).Rows.Cast<DataRow>().Single()["SHELVES_NUM"]);
            Assert.Equal(loc, stock.GetStockTaskLtk("S01", m.AREA_ID).Rows.Cast<DataRow>().Single()["LOCATION_ID"]);
            // The HIGH value finds the '00000' row, and OUTSTAND1 comes from its location.
            Assert.Equal("O1", stock.GetMisDataNullOut(high).Rows.Cast<DataRow>().Single()["OUTSTAND1"]);
            // Only the two rows whose goods is in T_BASE_GOODS carry the joined name.
            Assert.Equal(2, Rows(stock.GetMistockLocData(dev), "GOODS_NAME", "名" + goods).Length);
            // With no argument all devices are listed, and all three rows at the location carry
            // its DEVID.
            Assert.Equal(3, Rows(stock.GetMistockLocData(), "DEVID", dev).Length);
            Assert.Equal(2, Rows(stock.GetMistockLocData(""), "GOODS_ID", goods).Length);
            Assert.Equal(2, stock.GetMiStockForLookUp(new MIStockModel { LOCATION_ID = loc, GOODS_NAME = goods, BARCODE = "B" + goods, STORAGE_ID = "S01" }).Rows.Count);
            // Searching by the base goods name gives one summed row of 15. The remark search
            // matches only the first row, giving 10.
            Assert.Equal(15m, stock.GetStockName("名" + goods).Tables[0].Rows.Cast<DataRow>().Single()["SHELVES_NUM"]);
            Assert.Equal(10m, stock.GetStockUserName("cust" + goods).Tables[0].Rows.Cast<DataRow>().Single()["SHELVES_NUM"]);
        }

        // where goods may be put: empty locations, the goods' own locations, and those not beside them
        [Fact]
        public void MIStock_FreeLocationSearch()
        {
            var stock = DataProvider.Instance.MIStock;
            string sto = NewId(), area = NewId(), goods = NewId(), p = NewId();
            // Five locations p1–p5 have SORT 1, 2, 3, 5, 6 and VOLUME 2. Their HASVOLUME values
            // are 0, 1, 0, 2, 0, so p4 is the one whose HASVOLUME equals its VOLUME.
            Exec("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STORAGE_AREA_ID, STATUS, SORT, VOLUME, HASVOLUME) values " +
                "('" + p + "1', '" + sto + "', '" + area + "', '0', 1, 2, 0), ('" + p + "2', '" + sto + "', '" + area + "', '0', 2, 2, 1), " +
                "('" + p + "3', '" + sto + "', '" + area + "', '0', 3, 2, 0), ('" + p + "4', '" + sto + "', '" + area + "', '0', 5, 2, 2), " +
                "('" + p + "5', '" + sto + "', '" + area + "', '0', 6, 2, 0)");
            // Mirrors the five locations into T_BASE_LOC_AREA with the same storage and area.
            Exec("insert into T_BASE_LOC_AREA (LOCATION_ID, STORAGE_AREA_ID, STORAGE_ID) select LOCATION_ID, STORAGE_AREA_ID, STORAGE_ID from T_BASE_STORAGE_AREA_LOCATION where STORAGE_ID = '" + sto + "'");
            MIStockModel m = Stock(p + "2", goods);
            m.STORAGE_ID = sto;
            m.AREA_ID = area;
            // The goods is stocked at p2 only.
            stock.InsertMIStock(m);

            // Strips the random prefix and sorts what remains. For example, rows p1, p3, p5 give
            // "1,3,5".
            Func<DataTable, string> locs = dt => string.Join(",", dt.Select().Select(r => r["LOCATION_ID"].ToString().Substring(p.Length)).OrderBy(x => x));
            // p2 holds stock, so it is left out. p4 is still listed here.
            Assert.Equal("1,3,4,5", locs(stock.GetNullLocal(sto)));
            // Within the area p4 is also left out, leaving 1, 3 and 5.
            Assert.Equal("1,3,5", locs(stock.GetMiStockNullData(sto, area)));
            Assert.Equal("2", locs(stock.GetMiStockData(goods, sto, area)));
            Assert.Equal("1,3,5", locs(stock.GetMiStockNotData(goods, sto, area)));
            // SORT distances from p2 (sort 2) are 1 for p1 and p3 and 4 for p5, so only p5 counts
            // as not beside the goods.
            Assert.Equal("5", locs(stock.GetStockData(goods, sto, area)));
        }

        // FrmCounting's dynamic count reads the stock log of the storage and keeps today's rows
        [Fact]
        public void MIStockBack_AddUpdateDelete()
        {
            var back = DataProvider.Instance.MIStockBack;
            string stockId = NewId();
            Assert.False(string.IsNullOrEmpty(back.GetSerialNum()));
            // OPERATOR_DATE is not set on the model. The list is expected to show today's date,
            // and the store fills in the row's ID.
            back.AddBMiStockack(new MIStockBackModel { STOCK_ID = stockId, STORAGE_ID = "S01", AREA_ID = "A1", LOCATION_ID = "L1", GOODS_ID = "G1", GOODS_NUM = 4, CHANGE_NUM = -1, OPERATOR_TYPE = "1", PRODUCTION_DATE = new DateTime(2023, 4, 5, 6, 7, 8), WARE_DATE = new DateTime(2023, 5, 6) });
            DataRow row = back.GetList(new MIStockBackModel { STOCK_ID = stockId, STORAGE_ID = "S01", GOODS_ID = "G1", AREA_ID = "A1", LOCATION_ID = "L1" }).Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2023, 4, 5, 6, 7, 8), row["PRODUCTION_DATE"]);
            Assert.Equal(DateTime.Today, ((DateTime)row["OPERATOR_DATE"]).Date);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);
            string id = row["ID"].ToString();
            Assert.NotEqual("", id);

            // Update is keyed by the generated ID, which must first be read back from the list.
            back.Update(new MIStockBackModel { ID = id, STOCK_ID = stockId, STORAGE_ID = "S01", GOODS_ID = "G1", GOODS_NUM = 9, REMARK = "upd" });
            row = back.GetList(new MIStockBackModel { ID = id }).Rows.Cast<DataRow>().Single();
            Assert.Equal(9m, row["GOODS_NUM"]);
            Assert.Equal("upd", row["REMARK"]);

            back.Delete(new MIStockBackModel { ID = id });
            Assert.Equal(0, back.GetList(new MIStockBackModel { STOCK_ID = stockId }).Rows.Count);
        }

        [Fact]
        public void MIStockOccupy_InsertUpdateDelete()
        {
            var occupy = DataProvider.Instance.MIStockOccupy;
            var m = new MIStockOccupyModel { STOCK_ID = NewId(), PUTIN_ID = "P1", STORAGE_ID = "S01", AREA_ID = "A1", LOCATION_ID = "L1", GOODS_ID = "G1", DOCCTNUMBER = "D1", OCCUPY_NUM = 2 };
            occupy.InsertMIStockOccupy(m);
            m.OCCUPY_NUM = 5;
            occupy.UpdateMIStockOccupy(m);
            // Every key field is repeated, because both the lookup and the delete are given them.
            var where = new MIStockOccupyModel { STOCK_ID = m.STOCK_ID, PUTIN_ID = "P1", LOCATION_ID = "L1", GOODS_ID = "G1", STORAGE_ID = "S01", AREA_ID = "A1", DOCCTNUMBER = "D1" };
            Assert.Equal(5m, occupy.GetMIStockOccupyDT(where).Rows.Cast<DataRow>().Single()["OCCUPY_NUM"]);

            occupy.DeleteMIStockOccupy(where);
            Assert.Equal(0, occupy.GetMIStockOccupyDT(new MIStockOccupyModel { STOCK_ID = m.STOCK_ID }).Rows.Count);
        }

        [Fact]
        public void MIPackStock_AddUpdateWeightDelete()
        {
            var pack = DataProvider.Instance.MIPackStock;
            string order = NewId(), express = NewId();
            var m = new MIPackStockModel { ORDERS_ID = order, EXPRESSNO = express, GOOD_ID = "G1", STORAGE_ID = "S01", LOCATION_ID = "L1", PUT_ID = "P1", GOOD_NUM = 1, GOOD_WEIGHT = 1.5m };
            pack.Add(m);
            // A second line goes to the same express number with weight 2.
            pack.Add(new MIPackStockModel { ORDERS_ID = order, EXPRESSNO = express, GOOD_ID = "G2", LOCATION_ID = "L1", PUT_ID = "P1", GOOD_WEIGHT = 2 });
            m.GOOD_WEIGHT = 2.5m;
            m.PACK_NUM = 3;
            pack.Update(m);
            // After the update the first line weighs 2.5, and the sum comes back as text: 2.5 + 2
            // = "4.5".
            Assert.Equal("4.5", pack.GetWeight(express));
            DataRow row = Rows(pack.GetList(new MIPackStockModel { ORDERS_ID = order, EXPRESSNO = express }), "GOOD_ID", "G1").Single();
            Assert.Equal(3m, row["PACK_NUM"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);

            // Delete with the G1 model removes only that line, leaving the G2 line of the order.
            pack.Delete(m);
            Assert.Equal(1, pack.GetList(new MIPackStockModel { ORDERS_ID = order }).Rows.Count);
        }

        [Fact]
        public void MIPackStockBack_AddUpdateDelete()
        {
            var back = DataProvider.Instance.MIPackStockBack;
            // The log id combines a serial number with a random suffix so reruns don't clash.
            string log = "LOG" + back.GetSerialNum() + NewId();
            back.Add(new MIPackStockBackModel { LOG_ID = log, ORDERS_ID = "O1", GOOD_ID = "G1", STORAGE_ID = "S01", OPERATE_MAN = "admin", CHANGE_NUM = 1 });
            back.Update(new MIPackStockBackModel { LOG_ID = log, ORDERS_ID = "O1", GOOD_ID = "G1", STORAGE_ID = "S01", OPERATE_MAN = "admin", CHANGE_NUM = -2 });
            DataRow row = back.GetList(new MIPackStockBackModel { LOG_ID = log, ORDERS_ID = "O1" }).Rows.Cast<DataRow>().Single();
            Assert.Equal(-2m, row["CHANGE_NUM"]);
            Assert.Equal("管理员", row["OPERATE_MAN_NAME"]);

            back.Delete(new MIPackStockBackModel { LOG_ID = log });
            Assert.Equal(0, back.GetList(new MIPackStockBackModel { LOG_ID = log }).Rows.Count);
        }

        #endregion

        #region 移位单 (FrmMoveLoc)

        // the screen lists with a fresh model, whose dates default to today
        [Fact]
        public void MoveLoc_SaveListAndEdit()
        {
            // The id follows the screen's "YW" + date + serial pattern, and a random suffix keeps
            // it unique.
            string id = "YW" + DateTime.Now.ToString("yyyyMMdd") + DataProvider.Instance.MoveLocTab.GetSerialNum() + NewId();
            var m = new MoveLocModel { MOVELOC_ID = id, MOVELOC_TYPE = "0", STATE = "0", STORAGE_ID = "S01", CREATE_PERSON = "admin", TOTAL_PLAN_NUM = 2 };
            // InsertMoveLoc is expected to return the id it was given.
            Assert.Equal(id, DataProvider.Instance.MoveLoc.InsertMoveLoc(m));
            for (int i = 1; i <= 2; i++)
                DataProvider.Instance.MoveLocTab.InsertMoveLocTab(new MoveLocTabModel { MOVELOC_ID = id, MOVELOC_TAB_ID = id + i, GOODS_ID = "G" + i, OLD_LOC_ID = "L1", NEW_LOC_ID = "L2", PLAN_NUM = 1 });
            DataRow row = Rows(DataProvider.Instance.MoveLoc.GetMoveLocDT(new MoveLocModel()), "MOVELOC_ID", id).Single();
            Assert.Equal("管理员", row["CREATE_PERSON_NAME"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);
            Assert.Equal(2, SystemDataObject.Instance.GetDataTable("select * from T_STOCK_MOVELOC_TAB where MOVELOC_ID = '" + id + "'").Rows.Count);

            m.PRINT_COUNT = 1;
            m.REMARK = "edit";
            DataProvider.Instance.MoveLoc.UpdateMoveLoc(m);
            // Deleting the lines by order id removes both of them, while the head stays.
            DataProvider.Instance.MoveLocTab.DeleteMoveLocTab(id);
            // Every filter the screen offers is set at once and still matches the single edited
            // order.
            row = DataProvider.Instance.MoveLoc.GetMoveLocDT(new MoveLocModel { MOVELOC_ID = id, STATE = "0", REMARK = "edit", CREATE_PERSON = "admin", STORAGE_ID = "S01", MOVELOC_TYPE = "0" }).Rows.Cast<DataRow>().Single();
            Assert.Equal(1m, row["PRINT_COUNT"]);
            Assert.Equal(0, SystemDataObject.Instance.GetDataTable("select * from T_STOCK_MOVELOC_TAB where MOVELOC_ID = '" + id + "'").Rows.Count);
        }

        // approve (1) records the approver; finish (3) moves the order into the history table the list reads for states >= 2
        [Fact]
        public void MoveLoc_ApproveAndFinish()
        {
            string id = "YW" + NewId();
            var m = new MoveLocModel { MOVELOC_ID = id, STATE = "0", STORAGE_ID = "S01" };
            DataProvider.Instance.MoveLoc.InsertMoveLoc(m);
            m.STATE = "1";
            m.CONFIRM_PERSON = "admin";
            DataProvider.Instance.MoveLoc.UpdateMoveLocState(m);
            Assert.Equal("管理员", Rows(DataProvider.Instance.MoveLoc.GetMoveLocDT(new MoveLocModel { STATE = "1" }), "MOVELOC_ID", id).Single()["CONFIRM_PERSON_NAME"]);

            m.STATE = "3";
            DataProvider.Instance.MoveLoc.UpdateMoveLocState(m);
            // The state is set to "3" before the copy, so the history row carries it. The live row
            // is deleted afterwards.
            DataProvider.Instance.MoveLoc.InsertMoveLocBack(id);
            DataProvider.Instance.MoveLoc.DeleteMoveLoc(id);
            Assert.Empty(Rows(DataProvider.Instance.MoveLoc.GetMoveLocDT(new MoveLocModel()), "MOVELOC_ID", id));
            Assert.Single(Rows(DataProvider.Instance.MoveLoc.GetMoveLocDT(new MoveLocModel { STATE = "3" }), "MOVELOC_ID", id));
        }

        #endregion

        #region 供应商补货单 (FrmProviderREP)

        private static List<ProvideRepInfoModel> ProInfos(string id, params string[] goods)
        {
            // Each line has GOODS_COUNT 2 × PRICE 3 = SUMPRICE 6.
            return goods.Select(g => new ProvideRepInfoModel { PROREP_ID = id, GOODS_ID = g, PRO_ID = "V1", GOODS_COUNT = 2, PRICE = 3, SUMPRICE = 6, UNIT = "01" }).ToList();
        }

        // the screen lists with a fresh model (TIMESTART/TIMEEND at 1900-01-01), saves a head with its lines, edits them
        [Fact]
        public void ProvideRep_SaveListEditDelete()
        {
            var rep = DataProvider.Instance.ProvideRep;
            string id = rep.GetNextValNum() + NewId();
            // GetNextValNum is expected to start with "GB" and today's date.
            Assert.StartsWith("GB" + DateTime.Now.ToString("yyyyMMdd"), id);
            var m = new ProvideRepModel { PROREP_ID = id, PRO_ID = "V1", TOTAL_NUM = 4, CREATE_MAN = "admin", PROREP_STATUS = "0", STORAGE_ID = "S01", CREATE_DATE = new DateTime(2021, 5, 10) };
            rep.InsertProvideRepData(m, ProInfos(id, "G1", "G2"));
            // Lines under id+"0" check that the line lookup matches the id exactly: the count
            // below stays 2.
            rep.InsertProvideRepInfo(ProInfos(id + "0", "G9"));
            DataRow row = Rows(rep.GetProvideRepData(new ProvideRepModel()), "PROREP_ID", id).Single();
            Assert.Equal("管理员", row["CREATE_MAN_NAME"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);
            Assert.Single(Rows(rep.GetProvideRepData(new ProvideRepModel { PROREP_ID = id, CREATE_MAN = "admin", TIMESTART = new DateTime(2021, 5, 1), TIMEEND = new DateTime(2021, 6, 1) }), "PROREP_ID", id));
            Assert.Empty(Rows(rep.GetProvideRepData(new ProvideRepModel { PROREP_ID = id, TIMESTART = new DateTime(2021, 6, 1), TIMEEND = new DateTime(2021, 7, 1) }), "PROREP_ID", id));
            Assert.Equal(2, rep.GetProvideRepInfoData(id).Rows.Count);

            m.PROREP_STATUS = "1";
            List<ProvideRepInfoModel> lines = ProInfos(id, "G1");
            lines[0].GOODS_COUNT = 5;
            rep.UpdateProvideRepData(m, lines);
            // After the call the lines are G2 and G3: the G1 line passed last is gone and G3 has
            // been added.
            rep.NewProvideRepInfoFuc(m, ProInfos(id, "G2"), ProInfos(id, "G3"), ProInfos(id, "G1"));
            DataTable info = rep.GetProvideRepInfoData(id);
            Assert.Equal("G2,G3", string.Join(",", info.Select().Select(r => r["GOODS_ID"].ToString()).OrderBy(g => g)));
            Assert.Equal("1", Rows(rep.GetProvideRepData(new ProvideRepModel { PROREP_ID = id }), "PROREP_ID", id).Single()["PROREP_STATUS"]);

            // Deleting by id list removes the head and its lines together.
            rep.DeleteProvideRepData(new List<string> { id });
            Assert.Empty(Rows(rep.GetProvideRepData(new ProvideRepModel { PROREP_ID = id }), "PROREP_ID", id));
            Assert.Equal(0, rep.GetProvideRepInfoData(id).Rows.Count);
            // Removes the id+"0" lines, which would otherwise stay in the shared database.
            rep.DeleteProvideRepInfo(new List<string> { id + "0" });
        }

        // the head and lines one by one
        [Fact]
        public void ProvideRep_HeadAndLinesSeparately()
        {
            var rep = DataProvider.Instance.ProvideRep;
            string id = "GB" + NewId(), id2 = "GB" + NewId();
            Func<string, int> lines = x => rep.GetProvideRepInfoData(x).Rows.Count;
            Func<string, DataRow[]> head = x => Rows(rep.GetProvideRepData(new ProvideRepModel { PROREP_ID = x }), "PROREP_ID", x);
            rep.InsertProvideRep(new ProvideRepModel { PROREP_ID = id, PRO_ID = "V1", PRO_TYPE = "1", PROREP_STATUS = "0" });
            rep.InsertProvideRep(new ProvideRepModel { PROREP_ID = id2, PROREP_STATUS = "0" });
            rep.InsertProvideRepInfo(ProInfos(id, "G1"));
            // Add appends G2 and G3 to the G1 line, making 3 lines, and Delete below removes G3 to
            // leave 2.
            rep.Add(ProInfos(id, "G2", "G3"));
            rep.UpdateProvideRep(new ProvideRepModel { PROREP_ID = id, PRO_ID = "V2", PROREP_STATUS = "1" });
            List<ProvideRepInfoModel> upd = ProInfos(id, "G1");
            upd[0].GOODS_COUNT = 7;
            rep.UpdateProvideRepInfo(upd);
            Assert.Equal("V2", head(id).Single()["PRO_ID"]);
            Assert.Equal(7m, Rows(rep.GetProvideRepInfoData(id), "GOODS_ID", "G1").Single()["GOODS_COUNT"]);

            rep.Delete(ProInfos(id, "G3"));
            Assert.Equal(2, lines(id));
            // The head and lines are removed separately here, first by model lists and then, for
            // id2, by id lists.
            rep.DeleteProvideRepInfo(new List<ProvideRepInfoModel> { new ProvideRepInfoModel { PROREP_ID = id } });
            rep.DeleteProvideRep(new List<ProvideRepModel> { new ProvideRepModel { PROREP_ID = id } });
            Assert.Equal(0, lines(id));
            Assert.Empty(head(id));

            rep.Add(ProInfos(id2, "G1"));
            rep.DeleteProvideRepInfo(new List<string> { id2 });
            rep.DeleteProvideRep(new List<string> { id2 });
            Assert.Equal(0, lines(id2));
            Assert.Empty(head(id2));
        }

        #endregion

        #region 仓库间调拨单

        private static List<StorageRepInfoModel> StoInfos(string id, params string[] goods)
        {
            // Each line has GOODSOUT_COUNT 2 × PRICE 3 = SUMPRICE 6.
            return goods.Select(g => new StorageRepInfoModel { STOREP_ID = id, GOODS_ID = g, GOODSOUT_COUNT = 2, PRICE = 3, SUMPRICE = 6, UNIT = "01" }).ToList();
        }

        [Fact]
        public void StorageRep_SaveListEditDelete()
        {
            var rep = DataProvider.Instance.StorageRep;
            string id = rep.GetNextValNum() + NewId();
            // GetNextValNum is expected to start with "CB" and today's date.
            Assert.StartsWith("CB" + DateTime.Now.ToString("yyyyMMdd"), id);
            var m = new StorageRepModel { STOREP_ID = id, STOSTART_ID = "S01", STOEND_ID = "S01", CREATE_MAN = "admin", STOREP_STATUS = "0", CREATE_DATE = new DateTime(2021, 5, 10) };
            rep.InsertStorageRepData(m, StoInfos(id, "G1", "G2"));
            DataRow row = Rows(rep.GetStorageRepData(new StorageRepModel()), "STOREP_ID", id).Single();
            Assert.Equal("管理员", row["CREATE_MAN_NAME"]);
            Assert.Equal("一号仓库", row["STOEND_NAME"]);
            Assert.Single(Rows(rep.GetStorageRepData(new StorageRepModel { STOREP_ID = id, CREATE_MAN = "admin", TIMESTART = new DateTime(2021, 5, 1), TIMEEND = new DateTime(2021, 6, 1) }), "STOREP_ID", id));
            Assert.Empty(Rows(rep.GetStorageRepData(new StorageRepModel { STOREP_ID = id, TIMESTART = new DateTime(2021, 6, 1), TIMEEND = new DateTime(2021, 7, 1) }), "STOREP_ID", id));
            Assert.Equal("个", rep.GetStorageRepInfoData(id).Rows[0]["UNIT_NAME"]);

            m.STOREP_STATUS = "1";
            List<StorageRepInfoModel> lines = StoInfos(id, "G1");
            lines[0].GOODSOUT_COUNT = 5;
            rep.UpdateStorageRepData(m, lines);
            Assert.Equal(5m, Rows(rep.GetStorageRepInfoData(id), "GOODS_ID", "G1").Single()["GOODSOUT_COUNT"]);
            // The result is G2 and G3: the G1 line passed last is gone and G3 has been added.
            rep.NewStorageRepInfoFuc(m, StoInfos(id, "G2"), StoInfos(id, "G3"), StoInfos(id, "G1"));
            Assert.Equal("G2,G3", string.Join(",", rep.GetStorageRepInfoData(id).Select().Select(r => r["GOODS_ID"].ToString()).OrderBy(g => g)));
            Assert.Equal("1", Rows(rep.GetStorageRepData(new StorageRepModel { STOREP_ID = id }), "STOREP_ID", id).Single()["STOREP_STATUS"]);

            rep.DeleteStorageRepData(new List<string> { id });
            Assert.Empty(Rows(rep.GetStorageRepData(new StorageRepModel { STOREP_ID = id }), "STOREP_ID", id));
            Assert.Equal(0, rep.GetStorageRepInfoData(id).Rows.Count);
        }

        [Fact]
        public void StorageRep_HeadAndLinesSeparately()
        {
            var rep = DataProvider.Instance.StorageRep;
            string id = "CB" + NewId(), id2 = "CB" + NewId();
            Func<string, int> lines = x => rep.GetStorageRepInfoData(x).Rows.Count;
            Func<string, DataRow[]> head = x => Rows(rep.GetStorageRepData(new StorageRepModel { STOREP_ID = x }), "STOREP_ID", x);
            rep.InsertStorageRep(new StorageRepModel { STOREP_ID = id, STOSTART_ID = "S01", STOREP_STATUS = "0" });
            rep.InsertStorageRep(new StorageRepModel { STOREP_ID = id2, STOREP_STATUS = "0" });
            rep.InsertStorageRepInfo(StoInfos(id, "G1"));
            rep.Add(StoInfos(id, "G2", "G3"));
            rep.UpdateStorageRep(new StorageRepModel { STOREP_ID = id, STOSTART_ID = "S01", REMARK = "upd", STOREP_STATUS = "1" });
            List<StorageRepInfoModel> upd = StoInfos(id, "G1");
            upd[0].GOODSOUT_COUNT = 7;
            rep.UpdateStorageRepInfo(upd);
            Assert.Equal("upd", head(id).Single()["REMARK"]);
            Assert.Equal(7m, Rows(rep.GetStorageRepInfoData(id), "GOODS_ID", "G1").Single()["GOODSOUT_COUNT"]);

            rep.Delete(StoInfos(id, "G3"));
            Assert.Equal(2, lines(id));
            // After the G3 delete, G1 and G2 remain, yet the count below expects 0. Deleting with
            // the G1 line model is therefore expected to remove every line of the order.
            rep.DeleteStorageRepInfo(StoInfos(id, "G1"));
            rep.DeleteStorageRep(new List<StorageRepModel> { new StorageRepModel { STOREP_ID = id } });
            Assert.Equal(0, lines(id));
            Assert.Empty(head(id));

            rep.Add(StoInfos(id2, "G1"));
            rep.DeleteStorageRepInfo(new List<string> { id2 });
            rep.DeleteStorageRep(new List<string> { id2 });
            Assert.Equal(0, lines(id2));
            Assert.Empty(head(id2));
        }

        #endregion

        #region 库区间调拨单

        // a fresh model carries today's create/confirm times and 1900-01-01 out/in times, as InsertAreaRep writes them
        [Fact]
        public void AreaRep_SaveListConfirmFinish()
        {
            var rep = DataProvider.Instance.AreaRep;
            string id = "KQ" + NewId();
            var m = new AreaRepModel { AREA_REP_ID = id, STATE = "0", STORAGE_ID = "S01", CREATE_PERSON = "admin", TOTAL_PLAN_NUM = 3, CREATE_METHOD = "0" };
            // InsertAreaRep is expected to return the id it was given.
            Assert.Equal(id, rep.InsertAreaRep(m));
            DataRow row = Rows(rep.GetAreaRepDT(new AreaRepModel()), "AREA_REP_ID", id).Single();
            Assert.Equal("管理员", row["CREATE_PERSON_NAME"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);

            m.REMARK = "upd";
            m.PRINT_COUNT = 1;
            rep.UpdateAreaRep(m);
            m.STATE = "1";
            m.CONFIRM_PERSON = "admin";
            rep.UpdateAreaRepState(m);
            // Every filter is set at once, and the single match shows the update, the approval and
            // the print count.
            row = rep.GetAreaRepDT(new AreaRepModel { AREA_REP_ID = id, STATE = "1", STORAGE_ID = "S01", CREATE_PERSON = "admin", CONFIRM_PERSON = "admin", REMARK = "upd", CREATE_METHOD = "0" }).Rows.Cast<DataRow>().Single();
            Assert.Equal("管理员", row["CONFIRM_PERSON_NAME"]);
            Assert.Equal(1m, row["PRINT_COUNT"]);

            m.STATE = "3";
            rep.UpdateAreaRepState(m);
            // The state is set to "3" first, then the order is copied to history and the live row
            // deleted, so a list filtered on state "3" still finds it.
            rep.InsertAreaRepBack(id);
            rep.DeleteAreaRep(id);
            Assert.Empty(Rows(rep.GetAreaRepDT(new AreaRepModel()), "AREA_REP_ID", id));
            Assert.Single(Rows(rep.GetAreaRepDT(new AreaRepModel { STATE = "3" }), "AREA_REP_ID", id));
        }

        #endregion
    }
}
