using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Data
{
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
            Assert.False(string.IsNullOrEmpty(counting.GetSerialNum()));

            counting.Add(new CountingModel { COUNT_ID = id, STO_ID = "S01", PLAN_MAN = "admin", COUNT_STATUS = "0", COUNT_TYPE = "1", PLAN_DATE = new DateTime(2020, 3, 4) });
            DataRow row = counting.GetList(new CountingModel { COUNT_ID = id }).Rows.Cast<DataRow>().Single();
            Assert.Equal("一号仓库", row["STO_NAME"]);
            Assert.Equal("管理员", row["PLAN_MAN_NAME"]);
            Assert.Equal(new DateTime(2020, 3, 4), row["PLAN_DATE"]);

            counting.Update(new CountingModel { COUNT_ID = id, STO_ID = "S01", COUNT_STATUS = "1", REMARK = "r" });
            counting.UpdateImport(id, "2");
            row = counting.GetList(new CountingModel { COUNT_ID = id, COUNT_STATUS = "2" }).Rows.Cast<DataRow>().Single();
            Assert.Equal("r", row["REMARK"]);

            counting.Delete(new CountingModel { COUNT_ID = id });
            Assert.Equal(0, counting.GetList(new CountingModel { COUNT_ID = id }).Rows.Count);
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

            info.Update(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G1", STO_SEAT = "L1", BOOK_NUM = 5, STO_NUM = 3, DIFF_NUM = -2, STATUS = "1" });
            DataTable dt = info.GetList(new CountingInfoModel { COUNT_ID = id });
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("1", dt.Rows[0]["STATUS"]);
            Assert.Equal(-2m, dt.Rows[0]["DIFF_NUM"]);

            info.Delete(id, "G1", "L1");
            info.Delete(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G2", STO_SEAT = "L2" });
            Assert.Equal(0, info.GetList(new CountingInfoModel { COUNT_ID = id }).Rows.Count);
        }

        #endregion

        #region 库存调整单 (FrmStockAdjust)

        [Fact]
        public void AdjustList_AddUpdateCheckDelete()
        {
            var adjust = DataProvider.Instance.AdjustList;
            string id = "TZ" + NewId();
            adjust.ExecListAdd(new AdjustListModel { List_id = id, List_date = new DateTime(2022, 1, 2), List_reason = "1", List_count = "3", Status = "0", List_createper = "admin", Storage_id = "S01" });
            DataRow row = Rows(adjust.GetAdjustList(new AdjustListModel()), "LIST_ID", id).Single();
            Assert.Equal("管理员", row["LIST_CREATEPERNAME"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);
            Assert.Equal("3", row["LIST_COUNT"]);

            adjust.ExecListUpdate(new AdjustListModel { List_id = id, List_count = "4", Status = "1", List_createper = "admin", Storage_id = "S01" });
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
            info.ExecListAdd(new AdjustListInfoModel { LIST_ID = id, LIST_INFO_GOODSID = "G1", LOC_ID = "L1", LIST_INFO_COUNT = 2, Oldcount = 5, NEWCOUNT = 7, Storage_id = "S01", PUTIN_ID = "P1" });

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
            Exec("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STATUS) values ('" + used + "', '1'), ('" + free + "', '0'), ('" + empty + "', '1')");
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
            DataRow row = Rows(DataProvider.Instance.AdjustList.GetIncertory(), "PLCID", plc).Single();
            Assert.Equal("ST1", row["STATION"]);
        }

        #endregion

        #region 实物库存 (FrmSearchMIStock, FrmMoveLoc)

        private static MIStockModel Stock(string loc, string goods)
        {
            return new MIStockModel
            {
                STOCK_ID = NewId(), PUTIN_ID = "P" + loc, STORAGE_ID = "S01", AREA_ID = "A" + loc, LOCATION_ID = loc, GOODS_ID = goods,
                SHELVES_NUM = 10, CTL = "C" + loc, BARCODE = "B" + goods, GOODS_NAME = "N" + goods,
                PRODUCTION_DATE = new DateTime(2023, 1, 2, 3, 4, 5), WARE_DATE = new DateTime(2023, 2, 3)
            };
        }

        // the import of FrmSearchMIStock writes rows that the search reads back, dates included
        [Fact]
        public void MIStock_InsertUpdateDelete()
        {
            var stock = DataProvider.Instance.MIStock;
            string loc = NewId(), goods = NewId();
            MIStockModel m = Stock(loc, goods);
            Assert.Equal(m.STOCK_ID, stock.InsertMIStock(m));
            DataRow row = stock.GetMIStockDT(new MIStockModel { LOCATION_ID = loc }).Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2023, 1, 2, 3, 4, 5), row["PRODUCTION_DATE"]);
            Assert.Equal(new DateTime(2023, 2, 3), row["WARE_DATE"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);

            m.SHELVES_NUM = 8;
            m.REMARK = "upd";
            stock.UpdateMIStock(m);
            m.OCCUPY_NUM = 3;
            stock.UpdateMIStockOccupyNum(m);
            stock.UpdateMIStockOccupyNum(m);
            row = stock.GetMIStockDT(new MIStockModel { LOCATION_ID = loc, GOODS_ID = goods, PUTIN_ID = m.PUTIN_ID }).Rows.Cast<DataRow>().Single();
            Assert.Equal("upd", row["REMARK"]);
            Assert.Equal(2m, row["ABLE_NUM"]);

            m.SHELVES_NUM = 20;
            stock.UpdateMIStockNum(m);
            Assert.Equal(20m, stock.GetMIStockDT(new MIStockModel { STOCK_ID = m.STOCK_ID }).Rows[0]["SHELVES_NUM"]);

            stock.DeleteMIStock(new MIStockModel { LOCATION_ID = loc, GOODS_ID = goods });
            Assert.Equal(0, stock.GetMIStockDT(new MIStockModel { LOCATION_ID = loc }).Rows.Count);
        }

        #endregion
    }
}
