/*
 * Tests the warehouse report and stock-search data objects against a live database. Each test
 * writes its own rows with plain SQL inserts, keyed by fresh random ids, then calls a
 * `DataProvider` member and checks the `DataTable` that comes back. The static constructor must
 * run before any insert, so `SystemDataObject` can reach the database. Rows are not removed
 * afterwards, except the scrap reason that one test deletes. Because every key is new, rows left
 * by earlier runs do not match the filters.
 */
using System;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.Report;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Data
{
    // reports: outbound and inbound reports, stock searches and move suggestions, on rows the test writes
    public class ReportDataTests
    {
        // DataProvider.Instance hands SystemDataObject the name of its connection string
        static ReportDataTests() { Assert.NotNull(DataProvider.Instance); }

        /// <summary>
        /// Shorthand for the provider whose report and search objects every test calls.
        /// </summary>
        private static DataProvider P { get { return DataProvider.Instance; } }

        /// <summary>
        /// Builds "T" plus the first 8 hex digits of a GUID, 9 characters in all, so each test
        /// filters only on its own rows.
        /// </summary>
        private static string Id() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        private static void Insert(string table, string cols, params string[] values)
        {
            // Every value becomes a quoted text literal: values a and b give ('a', 'b'). Numbers
            // and dates are therefore sent as text for the database to convert.
            SystemDataObject.Instance.ExecuteSql("insert into " + table + " (" + cols + ") values ('" + string.Join("', '", values) + "')");
        }

        /// <summary>
        /// Reads one column of every row as strings, in row order. A DBNull reads as "", which the
        /// day report test relies on.
        /// </summary>
        private static string[] Col(DataTable dt, string col) { return dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray(); }

        [Fact]
        public void CKReport_PickedGoodsBetweenDates()
        {
            string goods = Id();
            // The same id serves as both picking id and goods id, so the `GetReport2` check can
            // find the row by `PICKINGID`.
            Insert("T_CK_PICKINGWAVEGOODS", "PICKINGID, GOOD_ID, STORAGE_ID, WARE_DATE", goods, goods, "S01", "2021-03-04 10:00:00");
            Insert("T_CK_PICKINGWAVEGOODS_BACK", "PICKINGID, GOOD_ID, WARE_DATE", goods, goods, "2021-03-04 10:00:00");
            var model = new CKReportModel { GOOD_ID = goods, Storage_id = "S01", StartDateTime = new DateTime(2021, 3, 4), EndDateTime = new DateTime(2021, 3, 5) };

            Assert.Equal("一号仓库", P.CKReport.GetReport(model).Rows[0]["STORAGE_NAME"]);
            // A start of 11:00 is after the row's 10:00, so the filter must compare the time of
            // day and not only the date.
            model.StartDateTime = new DateTime(2021, 3, 4, 11, 0, 0);
            Assert.Equal(0, P.CKReport.GetReport(model).Rows.Count);
            Assert.Contains(goods, Col(P.CKReport.GetReport2("2021-03-04 09:00:00", "2021-03-04 11:00:00"), "PICKINGID"));
        }

        [Fact]
        public void RKReport_ShelvedGoodsBetweenDates()
        {
            string goods = Id();
            var on = new DateTime(2021, 5, 6, 7, 8, 9);
            Insert("T_ONGOODSSHELF", "GOODSID, STORAGE_ID, ONDATE", goods, "S01", "2021-05-06 07:08:09");
            var model = new RKReportModel { GOODSID = goods, STORAGE_ID = "S01", START_DATE = on.Date, END_DATE = on.Date.AddDays(1) };

            Assert.Equal("一号仓库", P.RKReport.GetRKReportDT(model).Rows[0]["STORAGE_NAME"]);
            // One second past `ONDATE` must already exclude the row.
            model.START_DATE = on.AddSeconds(1);
            Assert.Equal(0, P.RKReport.GetRKReportDT(model).Rows.Count);
            Assert.Contains(goods, Col(P.RKReport.GetRKReportDT2("2021-05-06 00:00:00", "2021-05-07 00:00:00"), "GOODSID"));
        }

        [Fact]
        public void MIStockSearch_StockWithStatusTexts()
        {
            string stock = Id(), loc = Id();
            // The stock row sits in location `loc`, whose status 9 is set below, so the location
            // texts can be checked.
            Insert("T_MI_STOCK", "STOCK_ID, STORAGE_ID, LOCATION_ID, STS", stock, "JXJWYCK", loc, "1");
            Insert("T_BASE_STORAGE_AREA_LOCATION", "LOCATION_ID, STATUS", loc, "9");

            Assert.Equal("冻结库存", P.MIStockSearch.GetMiStockForLookUp(new MIStockModel()).Select("STOCK_ID = '" + stock + "'")[0]["STS1"]);
            // The overload with an extra string argument also carries the location's texts,
            // `LOCSTS` and `LOCSTATUS`.
            DataRow row = P.MIStockSearch.GetMiStockForLookUp(new MIStockModel(), "").Select("STOCK_ID = '" + stock + "'")[0];
            Assert.Equal(new object[] { "冻结库存", "预出库库位" }, new[] { row["LOCSTS"], row["LOCSTATUS"] });
        }

        [Fact]
        public void MIStockSearch_MonthSumsAndDayMovesOfAGoods()
        {
            string goods = Id();
            // The two July changes, 2 and 3, sum to 5. The August change falls after `TIMEEND` (31
            // July), so it must not be counted.
            Insert("T_MI_STOCK_BACK", "GOODS_ID, CHANGE_NUM, OPERATOR_DATE, STORAGE_ID", goods, "2", "2021-07-01", "S01");
            Insert("T_MI_STOCK_BACK", "GOODS_ID, CHANGE_NUM, OPERATOR_DATE", goods, "3", "2021-07-01");
            Insert("T_MI_STOCK_BACK", "GOODS_ID, CHANGE_NUM, OPERATOR_DATE", goods, "5", "2021-08-01");
            var mo = new MIStockBackModel { GOODS_ID = goods, TIMESTART = new DateTime(2021, 6, 1), TIMEEND = new DateTime(2021, 7, 31) };

            DataTable month = P.MIStockSearch.MonthReportData(mo);
            Assert.Equal(5m, month.Rows.Cast<DataRow>().Single()["NUMC"]);
            // One day row per July change. The row with S01 gets a storage name and the row
            // without storage gets ""; sorting descending fixes the order.
            Assert.Equal(new[] { "一号仓库", "" }, Col(P.MIStockSearch.DayReportData(mo), "STORAGE_NAME").OrderByDescending(s => s).ToArray());
        }

        [Fact]
        public void MIStockSearch_ErpTablesAndScrapReasons()
        {
            string id = Id();
            var data = P.MIStockSearch;
            // The ERP lookups are only checked for returning a table.
            Assert.NotNull(data.GetVendorsSite());
            Assert.NotNull(data.GetVendors());
            Assert.NotNull(data.GetSubinventory());
            Assert.NotNull(data.GetItems());

            data.AddReason(id, "broken");
            Assert.Contains(id, Col(data.GetReason(), "ID"));
            // `DeleteReason` is expected to return "" when the delete succeeds.
            Assert.Equal("", data.DeleteReason(id, "broken"));
            Assert.DoesNotContain(id, Col(data.GetReason(), "ID"));
        }

        // free locations of the layer, nearest by area (REMARK) then column; GetMoveLot2 looks only above (A) or below the area
        [Fact]
        public void MIStockSearch_MoveLocationSuggestions()
        {
            string layer = Id();
            // All locations share the test's layer and are free (`STATUS` and `OUTSTAND1` "0").
            // Each id is the layer plus a suffix, so results can be read back by suffix.
            Action<string, string, string> loc = (id, cln, area) => Insert("T_BASE_STORAGE_AREA_LOCATION", "LOCATION_ID, LAYER1, CLN, REMARK, STATUS, OUTSTAND1", layer + id, layer, cln, area, "0", "0");
            loc("a", "1", "5");
            loc("b", "4", "6");
            loc("c", "2", "6");
            loc("d", "3", "3");
            loc("own", "7", "5");
            loc("taken", "2", "5");
            // A stock row on "taken" occupies it, so it must not be suggested.
            Insert("T_MI_STOCK", "LOCATION_ID", layer + "taken");

            var data = P.MIStockSearch;
            // From column 7 in area 5: a is in the same area; b and c are one area away, with b at
            // column 4 nearer 7 than c at 2; d is two areas away. "own", with the given column and
            // area, is not listed.
            Assert.Equal(new[] { "a", "b", "c", "d" }, Col(data.GetMoveLot("", "7", layer, "5"), "LOCATION_ID").Select(s => s.Substring(layer.Length)).ToArray());
            Assert.Equal(new[] { "b", "c" }, Col(data.GetMoveLot2("", "7", layer, "5", "A"), "LOCATION_ID").Select(s => s.Substring(layer.Length)).ToArray());
            Assert.Equal(new[] { "d" }, Col(data.GetMoveLot2("", "7", layer, "5", "B"), "LOCATION_ID").Select(s => s.Substring(layer.Length)).ToArray());
        }
    }
}
