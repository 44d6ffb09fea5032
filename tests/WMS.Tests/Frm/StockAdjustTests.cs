/*
 * Drives the 库存调整 stock adjustment screen through the running client. Orders are made from picked
 * stock, edited, confirmed, approved, voided, deleted, generated from a counting order or imported
 * from a sheet, and each step is checked in T_STOCK_ADJUSTLIST, its _INFO lines or T_MI_STOCK.
 * MakeStock seeds 20 of a goods at a location of storage S01, and MakeOrder seeds ready-made
 * orders against that stock, all keyed by a per-instance suffix. Press clicks a ribbon button by
 * tag while answering message boxes. FocusOrder reloads the list and focuses one order,
 * SelectStock answers the modal goods picker, and Adjust types an adjustment into a line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.XSSF.UserModel;
using WMS.Business;
using WMS.Business.Stock;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.FrmStock;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Frm
{
    public class StockAdjustTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own suffix and therefore
        /// its own goods, area, location, stock and order ids.
        /// </summary>
        private readonly string u = Guid.NewGuid().ToString("N").Substring(0, 8);
        private string Goods { get { return "GA" + u; } }
        private string Area { get { return "AA" + u; } }
        private string Loc { get { return "LA" + u; } }

        /// <summary>Goods, an area and a location of storage S01 (the user's), and 20 of the goods there.</summary>
        private void MakeStock()
        {
            Sql("insert into T_BASE_GOODS (GOODS_ID, INVENTORY_ITEM_ID, GOODS_NAME, GOODS_TYPE_ID, PERIOD, STATUS) values ('" + Goods + "', '" + Goods + "', '调整测试', 'T01', 12, '1')");
            Sql("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) values ('" + Area + "', '调整区" + u + "', 'S01', '1', 9)");
            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STORAGE_AREA_ID, STATUS, VOLUME, HASVOLUME, SORT) values ('" + Loc + "', 'S01', '" + Area + "', '0', 100, 0, 9)");
            // 20 on hand, none occupied, in batch B plus the suffix. The approval test expects
            // this batch to be copied onto the saved line and this row's count to be changed.
            Sql("insert into T_MI_STOCK (STOCK_ID, PUTIN_ID, STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, GOODS_NAME, GOODS_TYPEID, SHELVES_NUM, OCCUPY_NUM, ABLE_NUM, STS, PRODUCTION_DATE, WARE_DATE) values ('" + u + "', 'B" + u + "', 'S01', '" + Area + "', '" + Loc + "', '" + Goods + "', '调整测试', 'T01', 20, 0, 20, '0', localtimestamp, localtimestamp)");
        }

        /// <summary>An adjustment order of status 0, reason 1, with one line of the goods (20 + 3).</summary>
        private string MakeOrder(string n)
        {
            // The n argument keeps the orders of one test apart, e.g. TZ + suffix + E, V and D.
            string id = "TZ" + u + n;
            Sql("insert into T_STOCK_ADJUSTLIST (LIST_ID, LIST_DATE, LIST_REASON, STATUS, LIST_CREATEPER, LIST_CREATEDATE, STORAGE_ID) values ('" + id + "', localtimestamp, '1', '0', 'admin', localtimestamp, 'S01')");
            // OLDCOUNT 20 is the seeded stock, LIST_INFO_COUNT 3 is the adjustment, and NEWCOUNT
            // is their sum, 23.
            Sql("insert into T_STOCK_ADJUSTLIST_INFO (LIST_ID, LIST_INFO_GOODSID, LOC_ID, LIST_INFO_COUNT, NEWCOUNT, OLDCOUNT, STORAGE_ID, AREA_ID) values ('" + id + "', '" + Goods + "', '" + Loc + "', 3, 23, 20, 'S01', '" + Area + "')");
            return id;
        }

        private static void Sql(string sql)
        {
            Assert.NotNull(DataProvider.Instance);
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        private static DataTable Rows(string sql)
        {
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        private static FrmStockAdjust Open(FrmSysFrame frame)
        {
            FrmStockAdjust screen = (FrmStockAdjust)Client.Open(frame, "库存调整");
            Assert.True(Client.WaitFor(() => screen.frmButtonItem.ContainsKey("Add")));
            return screen;
        }

        /// <summary>Presses the ribbon button, answering its message boxes (OK / Yes unless told otherwise); what they said.</summary>
        private static List<string> Press(FrmSysFrame frame, string funTag, params string[] answers)
        {
            // Any answers given replace the default OK/Yes set entirely, so passing "Cancel"
            // declines a confirmation box.
            using (Client.Dialogs dialogs = new Client.Dialogs(frame, answers.Length > 0 ? answers : new[] { "OK", "Yes" }))
            {
                Client.Click(frame, funTag);
                Client.Pump(300);
                return dialogs.Seen;
            }
        }

        /// <summary>Refreshes the order list and clicks the order's row.</summary>
        private static void FocusOrder(FrmSysFrame frame, FrmStockAdjust screen, string listId)
        {
            GridView orders = Client.Field<GridView>(screen, "gridView1");
            // Refresh reloads the list so that orders inserted by SQL after the screen opened
            // appear; the wait covers a load that finishes later.
            Press(frame, "Refresh");
            Assert.True(Client.WaitFor(() => Enumerable.Range(0, orders.RowCount).Any(i => ((AdjustListModel)orders.GetRow(i)).List_id == listId)));
            // Setting -1 first makes the next assignment a real focus change, even when the
            // order's row already held the focus.
            orders.FocusedRowHandle = -1;
            orders.FocusedRowHandle = Enumerable.Range(0, orders.RowCount).First(i => ((AdjustListModel)orders.GetRow(i)).List_id == listId);
            Client.Pump();
        }

        /// <summary>Types the adjustment into the line's 调整数量 cell.</summary>
        private static void Adjust(FrmStockAdjust screen, int row, decimal count)
        {
            GridView lines = Client.Field<GridView>(screen, "gridView2");
            lines.FocusedRowHandle = row;
            // The value is set through the view, and the tests rely on the screen then recomputing
            // NEWCOUNT or refusing the value.
            lines.SetRowCellValue(row, lines.Columns.ColumnByFieldName("LIST_INFO_COUNT"), count);
            Client.Pump();
        }

        private static List<AdjustListInfoModel> Lines(FrmStockAdjust screen)
        {
            GridView lines = Client.Field<GridView>(screen, "gridView2");
            return Enumerable.Range(0, lines.RowCount).Select(i => (AdjustListInfoModel)lines.GetRow(i)).ToList();
        }

        /// <summary>Select, answering the goods picker: 查询, tick the stock rows of the goods, 选择.</summary>
        private static void SelectStock(FrmSysFrame frame, string goodsId)
        {
            // The handler is registered before Select is pressed, so it is in place when the
            // picker opens modally; returning false leaves any other modal form alone.
            using (Client.OnModal(f =>
            {
                FrmGoodsSelect picker = f as FrmGoodsSelect;
                if (picker == null) return false;
                // ctrlButtons1 runs the picker's 查询, so its grid is filled before any rows are
                // ticked.
                Client.Field<Button>(picker, "ctrlButtons1").PerformClick();
                GridView rows = Client.Field<GridView>(picker, "GVMI");
                for (int i = 0; i < rows.RowCount; i++)
                {
                    // Every listed stock row of the goods is ticked through IsCheckRec; with only
                    // MakeStock's data that is one row.
                    if (((MIStockModel)rows.GetRow(i)).GOODS_ID == goodsId)
                        rows.SetRowCellValue(i, rows.Columns.ColumnByFieldName("IsCheckRec"), true);
                }
                // btnCommit (选择) hands the ticked rows back to the order as lines.
                Client.Field<Button>(picker, "btnCommit").PerformClick();
                return true;
            }))
            {
                Press(frame, "Select");
            }
        }

        // a new adjustment with a line picked from the stock, saved, confirmed and approved; approval sets the
        // line's stock row (its batch at its location) to the new count, which the inquiry shows less the occupied as 可用数
        [Fact]
        public void Add_PickStock_Save_Confirm_Check()
        {
            MakeStock();
            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);
                Press(frame, "Add");
                Client.Field<LookUpEdit>(screen, "lep_Reason").EditValue = "1";
                SelectStock(frame, Goods);
                Assert.Single(Lines(screen));
                // 20 on hand plus 5 gives a new count of 25.
                Adjust(screen, 0, 5m);

                Assert.Contains("操作成功！", Press(frame, "Save"));
                string listId = Client.Field<TextEdit>(screen, "txt_ListID").Text;
                Press(frame, "Confirm");
                // Two are marked occupied between confirmation and approval, so the later lookup
                // must work out 可用数 from the current occupied count.
                Sql("update T_MI_STOCK set OCCUPY_NUM = 2 where STOCK_ID = '" + u + "'");
                Press(frame, "Check");
                // Approval set the batch's on-hand count to the line's new count: 20 + 5 = 25.
                Assert.Equal(25m, Convert.ToDecimal(Rows("select SHELVES_NUM from T_MI_STOCK where STOCK_ID = '" + u + "'").Rows[0][0]));
                // The lookup reports 25 - 2 = 23 available, not the seeded ABLE_NUM of 20.
                Assert.Equal(23m, IBussFactory<BussMIStock>.Instance().GetMiStockForLookUp(new MIStockModel { GOODS_ID = Goods }).Single().ABLE_NUM);

                DataRow head = Rows("select * from T_STOCK_ADJUSTLIST where LIST_ID = '" + listId + "'").Rows[0];
                Assert.Equal("2", head["STATUS"]);
                Assert.Equal("1", head["LIST_REASON"]);
                Assert.Equal("admin", head["LIST_CONFIRMPER"]);
                Assert.Equal("admin", head["LIST_CHECKPER"]);
                DataRow line = Rows("select * from T_STOCK_ADJUSTLIST_INFO where LIST_ID = '" + listId + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal(Goods, line["LIST_INFO_GOODSID"]);
                Assert.Equal(Loc, line["LOC_ID"]);
                Assert.Equal(Area, line["AREA_ID"]);
                // The picked stock row's batch is stored on the line.
                Assert.Equal("B" + u, line["PUTIN_ID"]);
                Assert.Equal(new[] { 20m, 5m, 25m }, new[] { line["OLDCOUNT"], line["LIST_INFO_COUNT"], line["NEWCOUNT"] }.Select(Convert.ToDecimal));
            }
        }

        // a second order in the same tab, after an order saved with its second line focused, is saved with its one line
        [Fact]
        public void SecondOrderInTheTab_AfterOneWithItsSecondLineFocused_IsSaved()
        {
            MakeStock();
            Sql("insert into T_BASE_GOODS (GOODS_ID, INVENTORY_ITEM_ID, GOODS_NAME, GOODS_TYPE_ID, PERIOD, STATUS) values ('GB" + u + "', 'GB" + u + "', '调整测试二', 'T01', 12, '1')");
            // A second goods with its own stock row of 10 at the same location, so the first order
            // can get two lines.
            Sql("insert into T_MI_STOCK (STOCK_ID, PUTIN_ID, STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, GOODS_NAME, GOODS_TYPEID, SHELVES_NUM, OCCUPY_NUM, STS) values ('B" + u + "', 'B" + u + "', 'S01', '" + Area + "', '" + Loc + "', 'GB" + u + "', '调整测试二', 'T01', 10, 0, '0')");
            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);
                Press(frame, "Add");
                Client.Field<LookUpEdit>(screen, "lep_Reason").EditValue = "1";
                SelectStock(frame, Goods);
                SelectStock(frame, "GB" + u);
                Adjust(screen, 0, 1m);
                Adjust(screen, 1, 1m);
                Assert.Contains("操作成功！", Press(frame, "Save"));

                // Add in the same tab starts the next order; its Save must write only its own
                // single line.
                Press(frame, "Add");
                Client.Field<LookUpEdit>(screen, "lep_Reason").EditValue = "1";
                SelectStock(frame, Goods);
                Adjust(screen, 0, 1m);
                Assert.Contains("操作成功！", Press(frame, "Save"));
                // Counts the lines saved under the id now shown on the screen, which is the second
                // order's id.
                Assert.Equal(1, Rows("select LIST_ID from T_STOCK_ADJUSTLIST_INFO where LIST_ID = '" + Client.Field<TextEdit>(screen, "txt_ListID").Text + "'").Rows.Count);
            }
        }

        // the line's new count is the old count plus the adjustment; a result of 0 or less is refused and the adjustment reset;
        // Move removes the focused line, Clear all lines
        [Fact]
        public void NewCount_IsOldPlusAdjustment_NotBelowOne()
        {
            MakeStock();
            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);
                Press(frame, "Add");
                Client.Field<LookUpEdit>(screen, "lep_Reason").EditValue = "1";
                SelectStock(frame, Goods);

                // 20 - 5 = 15.
                Adjust(screen, 0, -5m);
                Assert.Equal(15m, Lines(screen)[0].NEWCOUNT);

                using (Client.Dialogs dialogs = new Client.Dialogs(frame, "OK"))
                {
                    // 20 - 20 = 0 is refused. A box is shown inside this Dialogs scope, the
                    // adjustment goes back to 0 and the new count back to 20.
                    Adjust(screen, 0, -20m);
                    Client.Pump(300);
                    Assert.Contains("调整后数量为负数！请重新输入调整数量！", dialogs.Seen);
                }
                Assert.Equal(0m, Lines(screen)[0].LIST_INFO_COUNT);
                Assert.Equal(20m, Lines(screen)[0].NEWCOUNT);

                // Move takes out the focused line, here the only one. After the goods is picked
                // again, Clear empties the grid as well.
                Press(frame, "Move");
                Assert.Empty(Lines(screen));
                SelectStock(frame, Goods);
                Press(frame, "Clear");
                Assert.Empty(Lines(screen));
            }
        }

        // status steps on orders in the list: Edit rewrites the lines; Confirm answered Cancel changes nothing;
        // Invalid voids (3); Del removes the order and its lines
        [Fact]
        public void Orders_Edit_ConfirmCancelled_Invalid_Del()
        {
            MakeStock();
            // Three seeded orders of status 0, one for each action, so that one step cannot affect
            // another.
            string edited = MakeOrder("E"), voided = MakeOrder("V"), deleted = MakeOrder("D");
            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);

                FocusOrder(frame, screen, edited);
                Press(frame, "Edit");
                Assert.Single(Lines(screen));
                // An adjustment of 7 on the existing line is saved as old 20, adjustment 7, new
                // 27, in place of the seeded 3 and 23.
                Adjust(screen, 0, 7m);
                Press(frame, "Save");
                DataRow line = Rows("select * from T_STOCK_ADJUSTLIST_INFO where LIST_ID = '" + edited + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 20m, 7m, 27m }, new[] { line["OLDCOUNT"], line["LIST_INFO_COUNT"], line["NEWCOUNT"] }.Select(Convert.ToDecimal));

                FocusOrder(frame, screen, voided);
                // Cancel declines the confirmation, so the status stays 0.
                Press(frame, "Confirm", "Cancel");
                Assert.Equal("0", Rows("select STATUS from T_STOCK_ADJUSTLIST where LIST_ID = '" + voided + "'").Rows[0][0]);
                // Invalid runs with the default answers and sets status 3.
                Press(frame, "Invalid");
                Assert.Equal("3", Rows("select STATUS from T_STOCK_ADJUSTLIST where LIST_ID = '" + voided + "'").Rows[0][0]);

                FocusOrder(frame, screen, deleted);
                Assert.Contains("删除成功", Press(frame, "Del"));
                // Header and lines are counted in one union all query; 0 rows means both are gone.
                Assert.Equal(0, Rows("select LIST_ID from T_STOCK_ADJUSTLIST where LIST_ID = '" + deleted + "' union all select LIST_ID from T_STOCK_ADJUSTLIST_INFO where LIST_ID = '" + deleted + "'").Rows.Count);
            }
        }

        // Confirm of an order below the first reloads the list: the first row is focused, the order and its buttons follow it
        [Fact]
        public void Confirm_ReloadsTheList_FocusingItsFirstOrder()
        {
            MakeStock();
            // Three orders, so that at least one sits below the first row of the list.
            string[] ids = { MakeOrder("1"), MakeOrder("2"), MakeOrder("3") };
            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);
                FocusOrder(frame, screen, ids[0]);
                GridView orders = Client.Field<GridView>(screen, "gridView1");
                Func<string, int> index = id => Enumerable.Range(0, orders.RowCount).First(i => ((AdjustListModel)orders.GetRow(i)).List_id == id);
                // Moves the focus to the lowest of the three orders' rows before Confirm.
                orders.FocusedRowHandle = ids.Select(index).Max();
                Client.Pump();
                // The row 0 object is kept so that the wait below can detect the reload by
                // reference: a different object at row 0 means the list was rebuilt.
                object first = orders.GetRow(0);
                Press(frame, "Confirm");
                Assert.True(Client.WaitFor(() => !ReferenceEquals(first, orders.GetRow(0))));

                // After the reload, the focus is on row 0, the screen's current order is that same
                // row object, and Check is enabled exactly when its status is 1.
                Assert.Equal(0, orders.FocusedRowHandle);
                AdjustListModel shown = (AdjustListModel)orders.GetRow(0);
                Assert.Same(shown, Client.Field<AdjustListModel>(screen, "adListmodel"));
                Assert.Equal(shown.Status == "1", screen.frmButtonItem["Check"].Enabled);
            }
        }

        // reason 盘点生成: the lines are the counted order's differences (lines without a difference left out)
        [Fact]
        public void CountingOrder_GivesTheLinesOfItsDifferences()
        {
            MakeStock();
            string countId = "PD" + u;
            Sql("insert into T_STOCK_COUNTING (COUNT_ID, COUNT_DATE, COUNT_MAN, STO_ID, COUNT_TYPE, COUNT_BACK, COUNT_STATUS, CREATE_TYPE) values ('" + countId + "', localtimestamp, 'admin', 'S01', '0', '1', '4', '0')");
            // The first line counted 18 of 20 at the seeded location, a difference of -2; the
            // second line has no difference and must be left out.
            Sql("insert into T_STOCK_COUNTING_INFO (COUNT_ID, GOODS_ID, STO_AREA, STO_SEAT, BOOK_NUM, STO_NUM, STATUS, DIFF_NUM) values ('" + countId + "', '" + Goods + "', '" + Area + "', '" + Loc + "', 20, 18, '2', -2), ('" + countId + "', 'G001', 'A01', 'L01-01', 20, 20, '0', 0)");
            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);
                Press(frame, "Add");
                using (Client.OnModal(f =>
                {
                    // Only the dictionary form is answered; any other modal form is left alone.
                    if (!(f is WMS.Ctrl.FormDictonary)) return false;
                    DataGridView grid = Client.All<DataGridView>(f).First();
                    GridView orders = Client.Field<GridView>(f, "gridViewItem");
                    // The row is found in gridViewItem by COUNT_ID, and the same index is used on
                    // the DataGridView.
                    int row = Enumerable.Range(0, orders.RowCount).First(i => Convert.ToString(orders.GetRowCellValue(i, "COUNT_ID")) == countId);
                    grid.CurrentCell = grid[0, row];
                    // OnCellMouseClick is protected, so it is reached through reflection to
                    // simulate a left click on that row before 确定 is pressed.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                    Client.All<Button>(f).First(b => b.Text.Trim() == "确定").PerformClick();
                    return true;
                }))
                {
                    // The first button inside ctrDicCountid opens the dictionary that the handler
                    // above answers.
                    Client.All<Button>(Client.Field<WMS.Ctrl.CtrlDictonary>(screen, "ctrDicCountid")).First().PerformClick();
                    Client.Pump();
                }
                Press(frame, "Save");

                // The order is found by its counting id, and reason 0 is expected for one
                // generated from a count.
                DataRow head = Rows("select * from T_STOCK_ADJUSTLIST where COUNT_ID = '" + countId + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal("0", head["LIST_REASON"]);
                DataRow line = Rows("select * from T_STOCK_ADJUSTLIST_INFO where LIST_ID = '" + head["LIST_ID"] + "'").Rows.Cast<DataRow>().Single();
                Assert.Equal(Goods, line["LIST_INFO_GOODSID"]);
                // The single line: old 20, adjustment -2, new 18.
                Assert.Equal(new[] { 20m, -2m, 18m }, new[] { line["OLDCOUNT"], line["LIST_INFO_COUNT"], line["NEWCOUNT"] }.Select(Convert.ToDecimal));
            }
        }

        // Import: the sheet's columns (商品代码, 商品名称, 仓库, 库区, 库位, 调整数量) become lines of reason 期初调整,
        // whose Save writes them as opening stock
        [Fact]
        public void Import_MapsTheColumns_SaveWritesOpeningStock()
        {
            MakeStock();
            string file = Path.Combine(Path.GetTempPath(), "adjust" + u + ".xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("导入");
            string[] head = { "商品代码", "商品名称", "仓库", "库区", "库位", "调整数量" };
            // 12 is written as a numeric cell and the other values as text.
            object[] row = { Goods, "调整测试", "S01", Area, Loc, 12 };
            NPOI.SS.UserModel.IRow h = sheet.CreateRow(0), r = sheet.CreateRow(1);
            for (int i = 0; i < head.Length; i++)
            {
                h.CreateCell(i).SetCellValue(head[i]);
                if (row[i] is string) r.CreateCell(i).SetCellValue((string)row[i]); else r.CreateCell(i).SetCellValue(Convert.ToDouble(row[i]));
            }
            using (FileStream fs = File.Create(file)) book.Write(fs);

            using (FrmSysFrame frame = Client.Start())
            {
                FrmStockAdjust screen = Open(frame);
                Press(frame, "Add");
                using (Client.ChooseFile(file))
                {
                    Press(frame, "Import");
                }

                AdjustListInfoModel line = Lines(screen).Single();
                Assert.Equal(new[] { Goods, "调整测试", "S01", Area, Loc }, new[] { line.LIST_INFO_GOODSID, line.GOODS_NAME, line.Storage_id, line.Area_id, line.LOC_ID });
                // For an imported line, the new count equals the adjustment (12), with no old
                // count added.
                Assert.Equal(12m, line.LIST_INFO_COUNT);
                Assert.Equal(12m, line.NEWCOUNT);
                Assert.Equal("期初调整", Client.Field<LookUpEdit>(screen, "lep_Reason").Text);

                Assert.Contains("操作成功！", Press(frame, "Save"));
            }
            // Save wrote a separate stock row of 12 at the sheet's storage, area and location; the
            // SHELVES_NUM filter keeps the seeded row of 20 out.
            DataRow stock = Rows("select * from T_MI_STOCK where GOODS_ID = '" + Goods + "' and SHELVES_NUM = 12").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "S01", Area, Loc }, new[] { stock["STORAGE_ID"], stock["AREA_ID"], stock["LOCATION_ID"] });
        }
    }
}
