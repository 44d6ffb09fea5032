using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WMS.Ctrl;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Frm
{
    /// <summary>
    /// 供应商补货单 (FrmProviderREP) from the menu, its ribbon buttons, the database.
    /// </summary>
    public class ProviderRepTests
    {
        /// <summary>
        /// Ids end in 8 hex digits of a new GUID, so rows left by earlier runs or other tests never
        /// collide; "GR" gives a 10-character id.
        /// </summary>
        private static string NewId(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static void Exec(string sql)
        {
            // Fails the test early, before any SQL is sent, if no data provider was set up.
            Assert.NotNull(DataProvider.Instance);
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        private static DataTable Query(string sql)
        {
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        /// <summary>A goods with 7 in stock (at a location of its own, so no free-location search sees it), unit 02 (箱) and a price of 2.5</summary>
        private static string GoodsInStock()
        {
            string id = NewId("GR");
            Exec("insert into T_BASE_GOODS (GOODS_ID, INVENTORY_ITEM_ID, GOODS_NAME, UNIT, PRICE, PROVIDER_ID, STATUS) values ('" + id + "', '" + id + "', '补货" + id + "', '02', 2.5, 'P01', '1')");
            // The location id is the goods id, so each goods gets a location of its own.
            // SHELVES_NUM 7 is the stock that Add_PickGoods checks as SHEVL_NUM.
            Exec("insert into T_MI_STOCK (STOCK_ID, STORAGE_ID, LOCATION_ID, GOODS_ID, SHELVES_NUM, OCCUPY_NUM) values ('" + id + "', 'S01', '" + id + "', '" + id + "', 7, 0)");
            return id;
        }

        /// <summary>An order made today in that status, with a line of 3 and a line of 5</summary>
        private static string Order(string status, out string goodsA, out string goodsB)
        {
            string id = NewId("GBT");
            goodsA = GoodsInStock();
            goodsB = GoodsInStock();
            // TOTAL_NUM 8 is the sum of the two lines inserted next: 3 + 5.
            Exec("insert into T_STOCK_PROREP (PROREP_ID, PRO_ID, TOTAL_NUM, CREATE_MAN, CREATE_DATE, EXPECT_DATE, PROREP_STATUS, STORAGE_ID, PRINT_COUNT) values ('" + id + "', 'P01', 8, 'admin', localtimestamp, localtimestamp, '" + status + "', 'S01', 0)");
            Exec("insert into T_STOCK_PROREP_INFO (PROREP_ID, GOODS_ID, GOODS_COUNT) values ('" + id + "', '" + goodsA + "', 3), ('" + id + "', '" + goodsB + "', 5)");
            return id;
        }

        private static FormBase Open(FrmSysFrame frame)
        {
            FormBase screen = Client.Open(frame, "供应商补货单");
            // Buttons are looked up by tag in frmButtonItem, so no click works until "Add" is
            // registered there.
            Assert.True(Client.WaitFor(() => screen.frmButtonItem.ContainsKey("Add")));
            return screen;
        }

        /// <summary>Focuses the order in the list (after its load on a worker thread) and clicks the list, as a person does</summary>
        private static void Select(FormBase screen, string id)
        {
            GridView main = Client.Field<GridView>(screen, "gridViewProvideMain");
            // The list is filled on a worker thread, so the test waits until the order's row is
            // present before focusing it.
            Assert.True(Client.WaitFor(() => Enumerable.Range(0, main.RowCount).Any(i => ((ProvideRepModel)main.GetRow(i)).PROREP_ID == id)));
            main.FocusedRowHandle = Enumerable.Range(0, main.RowCount).First(i => ((ProvideRepModel)main.GetRow(i)).PROREP_ID == id);
            // Setting FocusedRowHandle alone does not raise the grid's Click. Control.OnClick is
            // protected, so it is invoked by reflection to run the handler a real click would run.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Client.Field<GridControl>(screen, "gridControlCustomProvide"), new object[] { EventArgs.Empty });
            Client.Pump();
        }

        /// <summary>Types the goods code into 商品名称 and presses Enter: a single match is taken at once</summary>
        private static void PickGoods(FormBase screen, string goodsId)
        {
            CtrlDictonary goods = Client.Field<CtrlDictonary>(screen, "ctrGoods");
            goods.TextBoxValue = goodsId;
            goods.t_dictonary_ButtonClick(goods, EventArgs.Empty);
            Client.Pump();
        }

        /// <summary>Enters the quantity in the line of that goods</summary>
        private static void Count(FormBase screen, string goodsId, decimal count)
        {
            GridView lines = Client.Field<GridView>(screen, "gridViewProvideInfo");
            lines.FocusedRowHandle = Enumerable.Range(0, lines.RowCount).First(i => ((ProvideRepInfoModel)lines.GetRow(i)).GOODS_ID == goodsId);
            lines.SetFocusedRowCellValue("GOODS_COUNT", count);
            Client.Pump();
        }

        private static DataRow Header(string id)
        {
            // Single throws on zero or several headers, so this also asserts that the id is
            // unique.
            return Query("select * from T_STOCK_PROREP where PROREP_ID = '" + id + "'").Rows.Cast<DataRow>().Single();
        }

        private static Dictionary<string, decimal> Lines(string id)
        {
            // ToDictionary throws if an order holds the same goods twice, so duplicate lines fail
            // the test.
            return Query("select GOODS_ID, GOODS_COUNT from T_STOCK_PROREP_INFO where PROREP_ID = '" + id + "'").Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["GOODS_ID"], r => (decimal)r["GOODS_COUNT"]);
        }

        // Add: a new number, the supplier, goods picked into lines (stock, unit and price filled in), quantities; Save writes
        // the order and its lines, and the list shows it
        [Fact]
        public void Add_PickGoods_Save_WritesTheOrderWithItsLines()
        {
            string goods = GoodsInStock();
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase screen = Open(frame);
                Client.Click(frame, "Add");
                // Add assigns the new PROREP_ID to proModel before anything is saved; that id is
                // the one queried after Save.
                string id = Client.Field<ProvideRepModel>(screen, "proModel").PROREP_ID;
                Assert.False(string.IsNullOrEmpty(id));
                LookUpEditSystem provider = Client.Field<LookUpEditSystem>(screen, "lkpProvider");
                provider.Focus();
                provider.EditValue = "P01";
                PickGoods(screen, goods);
                ProvideRepInfoModel line = Client.Field<List<ProvideRepInfoModel>>(screen, "bindInfoList").Single();
                // 7, 2.5 and 02 are the stock, price and unit written by GoodsInStock.
                Assert.Equal(7m, line.SHEVL_NUM);
                Assert.Equal(2.5m, line.PRICE);
                Assert.Equal("02", line.UNIT);
                Count(screen, goods, 4);

                Client.Click(frame, "Save");
                Assert.Contains("操作成功！", dialogs.Seen);
                DataRow header = Header(id);
                Assert.Equal("P01", header["PRO_ID"]);
                Assert.Equal("0", header["PROREP_STATUS"]);
                Assert.Equal("admin", header["CREATE_MAN"]);
                // The header total equals the only line's quantity.
                Assert.Equal(4m, header["TOTAL_NUM"]);
                DataRow saved = Query("select * from T_STOCK_PROREP_INFO where PROREP_ID = '" + id + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal(goods, saved["GOODS_ID"]);
                Assert.Equal(4m, saved["GOODS_COUNT"]);
                // 4 × price 2.5 = 10.
                Assert.Equal(10m, saved["SUMPRICE"]);
                Select(screen, id);
            }
        }

        // Edit, then Save: a changed quantity, a goods added after 重新编辑 and a line taken out with 移除明细 all reach the database
        [Fact]
        public void Edit_ChangedAddedAndRemovedLines_ReachTheDatabase()
        {
            string a, b;
            string id = Order("0", out a, out b);
            string c = GoodsInStock();
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase screen = Open(frame);
                Select(screen, id);
                Client.Click(frame, "Edit");
                // Lines can be changed only after 重新编辑.
                Client.Click(frame, "Rebreak");
                GridView lines = Client.Field<GridView>(screen, "gridViewProvideInfo");
                lines.FocusedRowHandle = Enumerable.Range(0, lines.RowCount).First(i => ((ProvideRepInfoModel)lines.GetRow(i)).GOODS_ID == b);
                // Clear removes the focused line, which is goods b.
                Client.Click(frame, "Clear");
                Count(screen, a, 6);
                PickGoods(screen, c);
                Count(screen, c, 2);

                Client.Click(frame, "Save");
                Assert.Contains("操作成功！", dialogs.Seen);
                Assert.Equal(new Dictionary<string, decimal> { { a, 6m }, { c, 2m } }, Lines(id));
                // 6 (a) + 2 (c) = 8. b no longer counts.
                Assert.Equal(8m, Header(id)["TOTAL_NUM"]);
            }
        }

        // 确认 takes an unconfirmed order to 1 with the user as confirmer; 审核 is offered for a confirmed order only and takes it to 2
        [Fact]
        public void Confirm_ThenReview_StepTheStatus()
        {
            string a, b;
            string id = Order("0", out a, out b);
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase screen = Open(frame);
                Select(screen, id);
                // A status-0 order may not be reviewed yet.
                Assert.False(screen.frmButtonItem["Review"].Enabled);
                Client.Click(frame, "Edit");
                Client.Click(frame, "Confirm");
                DataRow header = Header(id);
                Assert.Equal("1", header["PROREP_STATUS"]);
                Assert.Equal("admin", header["CONFIRM_MAN"]);

                // Selecting again reloads the order, so the buttons follow its new status 1.
                Select(screen, id);
                Assert.True(screen.frmButtonItem["Review"].Enabled);
                Client.Click(frame, "Review");
                Assert.Equal("2", Header(id)["PROREP_STATUS"]);
                Assert.Equal(new Dictionary<string, decimal> { { a, 3m }, { b, 5m } }, Lines(id));
                // Exactly two messages: Edit shows none; Confirm and Review show one each.
                Assert.Equal(new[] { "操作成功！", "操作成功！" }, dialogs.Seen);

                // the edit page is open again for a new order
                Client.Click(frame, "Add");
                Assert.True(Client.Field<DevExpress.XtraEditors.SplitContainerControl>(screen, "splitContainerControl1").Panel1.Enabled);
            }
        }

        // 打印 a confirmed order: the print is counted on the order
        [Fact]
        public void Print_CountsThePrint()
        {
            string a, b;
            string id = Order("1", out a, out b);
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase screen = Open(frame);
                Select(screen, id);
                Client.Click(frame, "Print");
                Assert.Contains("打印成功", dialogs.Seen);
                Assert.Equal(1m, Header(id)["PRINT_COUNT"]);
            }
        }

        // 查询 brings an order made meanwhile into the list; 删除 removes the ticked order with its lines
        [Fact]
        public void Search_ThenDel_RemovesTheTickedOrderAndItsLines()
        {
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "Yes", "OK"))
            {
                FormBase screen = Open(frame);
                string a, b;
                // The order is made after the screen has loaded its list, so only 查询 can bring it
                // in.
                string id = Order("0", out a, out b);
                Client.Click(frame, "Search");
                Select(screen, id);
                GridView main = Client.Field<GridView>(screen, "gridViewProvideMain");
                // Del works on ticked rows, not the focused one; SELECTID "1" is the tick.
                main.SetFocusedRowCellValue("SELECTID", "1");
                Client.Click(frame, "Del");
                Assert.Contains("操作成功！", dialogs.Seen);
                Assert.Equal(0, Query("select * from T_STOCK_PROREP where PROREP_ID = '" + id + "'").Rows.Count);
                Assert.Empty(Lines(id));
            }
        }
    }
}
