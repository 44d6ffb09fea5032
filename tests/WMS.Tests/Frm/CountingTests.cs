/*
 * Opens the counting screens in a client frame started as admin, drives them through ribbon
 * clicks, focused grid rows, lookup values and modal dialogs, and then reads the orders and lines
 * left in the database. Each test builds its own storage area with NewArea, and an existing order
 * with NewOrder where it needs one, so only rows under that area are checked. Client starts the
 * frame, waits and clicks; Client.Dialogs presses a button on each message box and keeps its text
 * in Seen; the nested OnModal drives the goods picker and the print preview. Orders are read back
 * through the data provider, and their lines are filtered to the area.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.FrmStock;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Frm
{
    /// <summary>
    /// 库存盘点 (FrmCounting), 盘点录入 (FrmCountingDet) and the goods picker (FrmGoodsSelect), driven from the client,
    /// on an area of their own in 一号仓库: locations -1..-3 holding G001 20, G002 10, G003 5; today G002 moved 4 and 3.
    /// </summary>
    public class CountingTests
    {
        /// <summary>
        /// The yyyyMMdd date part expected in PD and FP order numbers.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        private static string NewArea()
        {
            // C plus seven hex digits gives an eight-character area id. Its locations add -1, -2,
            // -3, so for C1234567-2, Substring(8) is -2 and Substring(9) is 2, which Lines and the
            // count entry rely on.
            string a = "C" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Exec("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) values ('" + a + "', '" + a + "', 'S01', '1', 99)");
            string[] goods = { "G001", "G002", "G003" };
            int[] nums = { 20, 10, 5 };
            for (int i = 0; i < 3; i++)
            {
                string loc = a + "-" + (i + 1);
                // Each location gets its area link and one stock row, keyed by the location,
                // holding goods[i] at nums[i] shelved with nothing occupied.
                Exec("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STORAGE_AREA_ID, STATUS, SORT) values ('" + loc + "', 'S01', '" + a + "', '0', 99)",
                    "insert into T_BASE_LOC_AREA (STORAGE_AREA_ID, LOCATION_ID, STORAGE_ID) values ('" + a + "', '" + loc + "', 'S01')",
                    "insert into T_MI_STOCK (STOCK_ID, STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, SHELVES_NUM, OCCUPY_NUM) values ('" + loc + "', 'S01', '" + a + "', '" + loc + "', '" + goods[i] + "', " + nums[i] + ", 0)");
            }
            // Two movement rows of G002 at location -2; the dynamic count adds them to the book
            // quantity 7.
            Exec("insert into T_MI_STOCK_BACK (STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, GOODS_NUM) values ('S01', '" + a + "', '" + a + "-2', 'G002', 4), ('S01', '" + a + "', '" + a + "-2', 'G002', 3)");
            return a;
        }

        private static void Exec(params string[] sqls)
        {
            // DataProvider.Instance is read before any direct SQL, as in the data tests.
            Assert.NotNull(DataProvider.Instance);
            foreach (string sql in sqls) SystemDataObject.Instance.ExecuteSql(sql);
        }

        private static DataRow Order(string id)
        {
            // GetList may return other orders, so the row is picked by COUNT_ID; SingleOrDefault
            // gives null once the order is deleted.
            return DataProvider.Instance.Counting.GetList(new CountingModel { COUNT_ID = id }).Rows.Cast<DataRow>().SingleOrDefault(r => r["COUNT_ID"].ToString() == id);
        }

        /// <summary>The orders with lines in the area.</summary>
        private static DataRow[] OrdersIn(string area)
        {
            // Ids come from the line table, so only orders with lines in this area appear; sorting
            // by COUNT_TYPE puts type 0 before 1.
            return SystemDataObject.Instance.GetDataTable("select distinct COUNT_ID from T_STOCK_COUNTING_INFO where STO_AREA = '" + area + "'").Rows.Cast<DataRow>()
                .Select(r => Order(r[0].ToString())).OrderBy(r => r["COUNT_TYPE"].ToString()).ToArray();
        }

        /// <summary>The order's lines in the area as "GOODS location BOOK/STO/STATUS/DIFF", by location.</summary>
        private static string[] Lines(string id, string area)
        {
            // G002 at location -2, with book 10, counted 12, status 1 and difference 2, reads
            // "G002 -2 10/12/1/2"; an empty STATUS leaves // between the numbers, as in fresh
            // orders.
            return DataProvider.Instance.CountingInfo.GetList(new CountingInfoModel { COUNT_ID = id }).Rows.Cast<DataRow>()
                .Where(r => r["COUNT_ID"].ToString() == id && r["STO_AREA"].ToString() == area).OrderBy(r => r["STO_SEAT"].ToString())
                .Select(r => string.Format("{0} {1} {2:0}/{3:0}/{4}/{5:0}", r["GOODS_ID"], r["STO_SEAT"].ToString().Substring(8), r["BOOK_NUM"], r["STO_NUM"], r["STATUS"], r["DIFF_NUM"])).ToArray();
        }

        /// <summary>An order of that status and its lines, as FrmCounting and FrmCountingDet leave them.</summary>
        private static string NewOrder(string area, string status, params int[] counted)
        {
            // PD, the date and six random hex digits make a number unique to the run.
            string id = "PD" + Today + Guid.NewGuid().ToString("N").Substring(0, 6);
            DataProvider.Instance.Counting.Add(new CountingModel { COUNT_ID = id, STO_ID = "S01", COUNT_TYPE = "0", CREATE_TYPE = "0", COUNT_STATUS = status, COUNT_BACK = "1", PLAN_MAN = "admin", PLAN_DATE = DateTime.Now, COUNT_DATE = DateTime.Now, CONFIRM_DATE = DateTime.Now });
            // Lines take book quantities 20, 10 and 5 in location order, and counts from the
            // arguments, with DIFF_NUM = counted - book; NewOrder(area, "2", 20, 8, 5) gives G002
            // a difference of -2. Passing no counts gives an order without lines.
            int[] book = { 20, 10, 5 };
            for (int i = 0; i < counted.Length; i++)
                DataProvider.Instance.CountingInfo.Add(new CountingInfoModel { COUNT_ID = id, GOODS_ID = "G00" + (i + 1), STO_AREA = area, STO_SEAT = area + "-" + (i + 1), BOOK_NUM = book[i], STO_NUM = counted[i], DIFF_NUM = counted[i] - book[i] });
            return id;
        }

        /// <summary>Clicks the order's row in a screen's order grid.</summary>
        private static void SelectOrder(FormBase screen, string id)
        {
            // After the row is focused, the grid control's protected OnClick is called by
            // reflection, raising the click a person makes, and the loop is pumped so the screen
            // handles it.
            GridView view = Client.Field<GridView>(screen, "GVCounting");
            // Single fails if the order is missing from the grid or appears twice.
            int handle = Enumerable.Range(0, view.RowCount).Single(h => ((CountingModel)view.GetRow(h)).COUNT_ID == id);
            view.FocusedRowHandle = handle;
            Client.Field<GridControl>(screen, "GCCounting").GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Client.Field<GridControl>(screen, "GCCounting"), new object[] { EventArgs.Empty });
            Client.Pump();
        }

        /// <summary>Picks storage and type in the new-order page as a person picks them from the lists.</summary>
        private static void Pick(FormBase counting, string storage, string type)
        {
            // EditValue sets storage and type as a choice from the lists would; the pump lets the
            // screen react before the next click.
            Client.Field<DevExpress.XtraEditors.LookUpEdit>(counting, "LEPStoWork").EditValue = storage;
            Client.Field<DevExpress.XtraEditors.LookUpEdit>(counting, "LEPCountType").EditValue = type;
            Client.Pump();
        }

        /// <summary>While in use, does the action once on each modal form of that type the screen shows.</summary>
        private sealed class OnModal<T> : IDisposable where T : Form
        {
            /// <summary>
            /// Volatile, so the polling thread sees the write Dispose makes.
            /// </summary>
            private volatile bool stop;

            public OnModal(Control owner, Action<T> act)
            {
                // done is only used inside the delegate run on the UI thread; HashSet.Add returns
                // false for a form already handled, so each form gets the action once.
                var done = new HashSet<Form>();
                new Thread(() =>
                {
                    while (!stop)
                    {
                        // Every 150 ms the check goes onto the owner's UI thread through
                        // BeginInvoke, because open forms are read and driven there while a modal
                        // form runs its own loop.
                        Thread.Sleep(150);
                        try
                        {
                            owner.BeginInvoke(new Action(() =>
                            {
                                foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Modal && f.Visible && done.Add(f)).ToList()) act(f);
                            }));
                        }
                        catch (InvalidOperationException)
                        {
                            // BeginInvoke throws InvalidOperationException once the owner's handle
                            // is gone, and the thread then ends.
                            return; // the frame is gone
                        }
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() { stop = true; }
        }

        // 全盘 takes the storage's stock, 动盘 today's stock movements, each line with its book quantity; Save
        // gives the order the number PD + date + sequence and status 0 (not confirmed)
        [Fact]
        public void Counting_AddFullAndDynamic_SaveStoresTheBookQuantitiesUnderAPDNumber()
        {
            string area = NewArea();
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase counting = Client.Open(frame, "库存盘点");
                // The ribbon's actions fill frmButtonItem after the screen opens, so Add is waited
                // for before any click.
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                Client.Click(frame, "Add");
                Pick(counting, "S01", "0");
                // People are set only for the first order, and only that order's people are
                // checked below.
                Client.Field<WMS.Ctrl.CtrlDictonary>(counting, "DicPlanMan").TextBoxFlag = "planner";
                Client.Field<WMS.Ctrl.CtrlDictonary>(counting, "DicCount").TextBoxFlag = "counter";
                Client.Click(frame, "Save");
                Client.Click(frame, "Add");
                Pick(counting, "S01", "1");
                Client.Click(frame, "Save");
                // Dialogs pressed OK on one success message for each save.
                Assert.Equal(new[] { "操作成功!", "操作成功!" }, dialogs.Seen);
            }
            DataRow[] orders = OrdersIn(area);
            // Sorted by COUNT_TYPE, orders[0] is the full count and orders[1] the dynamic one.
            Assert.Equal(new[] { "0", "1" }, orders.Select(r => r["COUNT_TYPE"].ToString()));
            Assert.All(orders, r => Assert.Matches("^PD" + Today + "[0-9]+$", r["COUNT_ID"].ToString()));
            Assert.All(orders, r => Assert.Equal("0", r["COUNT_STATUS"]));
            Assert.Equal(new object[] { "planner", "counter" }, new[] { orders[0]["PLAN_MAN"], orders[0]["COUNT_MAN"] });
            // Full count: every location with its stock as the book quantity, nothing counted, no
            // status, difference 0.
            Assert.Equal(new[] { "G001 -1 20/0//0", "G002 -2 10/0//0", "G003 -3 5/0//0" }, Lines(orders[0]["COUNT_ID"].ToString(), area));
            // Dynamic count: only G002, booked at 4 + 3 = 7 from the two movement rows.
            Assert.Equal(new[] { "G002 -2 7/0//0" }, Lines(orders[1]["COUNT_ID"].ToString(), area));
        }

        // 自定义 opens the goods picker on the chosen storage; the area's location range is queried, and only
        // the ticked row comes back and becomes the order's line; closing the picker instead brings nothing
        [Fact]
        public void Counting_AddCustom_GoodsPickerReturnsTheTickedRowsOfTheLocationRange()
        {
            string area = NewArea();
            // Collects the goods the picker's query lists, filled in on the UI thread while the
            // picker is modal.
            var listed = new List<string>();
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            using (new OnModal<FrmGoodsSelect>(frame, picker =>
            {
                Client.Field<DevExpress.XtraEditors.LookUpEdit>(picker, "LEPArea").EditValue = area;
                Client.Field<DevExpress.XtraEditors.LookUpEdit>(picker, "LEPSeatStar").EditValue = area + "-2";
                Client.Field<DevExpress.XtraEditors.LookUpEdit>(picker, "LEPSeatEnd").EditValue = area + "-3";
                picker.ValidateChildren(); // the focus leaves the lists for 查询
                Client.Field<Button>(picker, "ctrlButtons1").PerformClick();
                // Only locations -2 and -3 fall in the range, so G002 and G003 are listed.
                listed.AddRange(picker.miStockModelList.Select(m => m.GOODS_ID));
                // Only G003 is ticked, so only it returns on commit.
                picker.miStockModelList.Single(m => m.GOODS_ID == "G003").IsCheckRec = true;
                Client.Field<Button>(picker, "btnCommit").PerformClick();
            }))
            {
                FormBase counting = Client.Open(frame, "库存盘点");
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                Client.Click(frame, "Add");
                Pick(counting, "S01", "2");
                Client.Click(frame, "Save");
                Assert.Equal(new[] { "操作成功!" }, dialogs.Seen);
            }
            Assert.Equal(new[] { "G002", "G003" }, listed);
            DataRow order = OrdersIn(area).Single();
            Assert.Equal("2", order["COUNT_TYPE"]);
            // The one line carries G003's book quantity 5 from location -3.
            Assert.Equal(new[] { "G003 -3 5/0//0" }, Lines(order["COUNT_ID"].ToString(), area));

            // A second frame: here the picker queries and is closed without commit.
            using (FrmSysFrame frame = Client.Start())
            using (new OnModal<FrmGoodsSelect>(frame, picker =>
            {
                Client.Field<Button>(picker, "ctrlButtons1").PerformClick();
                picker.Close();
            }))
            {
                FormBase counting = Client.Open(frame, "库存盘点");
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                Client.Click(frame, "Add");
                Pick(counting, "S01", "2");
                // infoList holds the screen's pending lines; closing the picker leaves it empty.
                Assert.Empty(Client.Field<List<CountingInfoModel>>(counting, "infoList"));
            }
        }

        // on the selected order, Edit + Save keeps its lines and people and stores the typed remark; Confirm sets status 1
        // and the confirmer and keeps its people; Print previews its lines and logs the print; Count opens its count entry; Del + Save removes it
        [Fact]
        public void Counting_EditConfirmPrintCountDelete_WorkOnTheSelectedOrder()
        {
            string area = NewArea();
            string id = NewOrder(area, "0", 0, 0, 0);
            // People are changed in the table directly, so the asserts show that Edit and Confirm
            // keep them rather than writing admin.
            SystemDataObject.Instance.ExecuteSql("update T_STOCK_COUNTING set PLAN_MAN = 'u2', COUNT_MAN = 'u3' where COUNT_ID = '" + id + "'");
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes"))
            using (new OnModal<Form>(frame, f => { if (f.Text == "盘点单 " + id) { dialogs.Seen.Add("preview " + ((DataGridView)f.Controls[0]).RowCount); f.Close(); } }))
            {
                FormBase counting = Client.Open(frame, "库存盘点");
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                // Each action works on the focused order, so the order is selected before each
                // click.
                SelectOrder(counting, id);
                Client.Click(frame, "Edit");
                Client.Field<Control>(counting, "noteData1").Text = "r" + area;
                Client.Click(frame, "Save");
                Assert.Equal("r" + area, Order(id)["REMARK"]);
                Assert.Equal(3, Lines(id, area).Length);
                Assert.Equal("u2 u3", Order(id)["PLAN_MAN"] + " " + Order(id)["COUNT_MAN"]);

                SelectOrder(counting, id);
                Client.Click(frame, "Confirm");
                Assert.Equal("1", Order(id)["COUNT_STATUS"]);
                // The confirmer is the user Client.Start logged in.
                Assert.Equal("admin", Order(id)["CONFIRM_MAN"]);
                Assert.Equal("u2 u3", Order(id)["PLAN_MAN"] + " " + Order(id)["COUNT_MAN"]);
                Assert.Equal(3, Lines(id, area).Length);

                SelectOrder(counting, id);
                Client.Click(frame, "Print");
                // The preview is closed by the polling handler, so the success message is waited
                // for.
                Assert.True(Client.WaitFor(() => dialogs.Seen.Contains("打印成功!")));
                Assert.Contains("preview 3", dialogs.Seen);
                // Exactly one print log row for this order, with PRINT_TYPE 4 and user admin.
                Assert.Equal(1, SystemDataObject.Instance.GetDataTable("select * from T_BASE_PRINTINFO where ORDER_ID = '" + id + "' and PRINT_TYPE = '4' and PRINT_PER = 'admin'").Rows.Count);

                Client.Click(frame, "Count");
                Assert.True(Client.WaitFor(() => Client.Screen(frame) is FrmCountingDet && Client.Screen(frame).Parent != null));
                // The count entry opens on this order's number.
                Assert.Equal(id, ((FrmCountingDet)Client.Screen(frame)).pdsheet);

                // Reopening 库存盘点 brings the counting tab back before the delete.
                Client.Open(frame, "库存盘点");
                SelectOrder(counting, id);
                Client.Click(frame, "Del");
                // Del asks for confirmation, answered Yes by dialogs, and Save then removes the
                // order.
                Client.Click(frame, "Save");
                Assert.Contains("确定要删除盘点任务:" + id, dialogs.Seen);
            }
            Assert.Null(Order(id));
            // The order's lines go with it.
            Assert.Empty(Lines(id, area));
        }

        // Edit, another type picked, Save: the order keeps the lines of its new type under its number
        [Fact]
        public void Counting_EditWithAnotherType_SaveKeepsTheNewLinesOnTheOrder()
        {
            string area = NewArea();
            string id = NewOrder(area, "0", 0, 0, 0);
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase counting = Client.Open(frame, "库存盘点");
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                SelectOrder(counting, id);
                Client.Click(frame, "Edit");
                // The type changes from 0 to 1 during the edit.
                Pick(counting, "S01", "1");
                Client.Click(frame, "Save");
                Assert.Equal(new[] { "操作成功!" }, dialogs.Seen);
            }
            Assert.Equal("1", Order(id)["COUNT_TYPE"]);
            // The full count's three lines are replaced by the dynamic one, under the same number.
            Assert.Equal(new[] { "G002 -2 7/0//0" }, Lines(id, area));
        }

        // Counting and its rules: a typed count equal to the book gives line status 0, more 1 (盈), less 2 (亏),
        // and the difference; Save sets status 2, the counter, and COUNT_BACK 1 when a line differs, 0 when none does
        [Fact]
        public void CountEntry_TypedCountsGiveDifferenceAndLineStatus_SaveSetsStatus2()
        {
            string area = NewArea();
            // Both orders start confirmed, status 1, with three uncounted lines.
            string differs = NewOrder(area, "1", 0, 0, 0), same = NewOrder(area, "1", 0, 0, 0);
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase entry = Client.Open(frame, "盘点录入");
                Assert.True(Client.WaitFor(() => entry.frmButtonItem.ContainsKey("Add")));
                GridView view = Client.Field<GridView>(entry, "GVCounting");
                GridView lines = Client.Field<GridView>(entry, "GVCountInfo");
                Action<string, int[]> count = (id, counts) =>
                {
                    // Focusing the order selects it; Add then opens its lines for entry.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => ((CountingModel)view.GetRow(h)).COUNT_ID == id);
                    Client.Click(frame, "Add");
                    for (int h = 0; h < lines.RowCount; h++)
                    {
                        var line = (CountingInfoModel)lines.GetRow(h);
                        lines.FocusedRowHandle = h;
                        // The location's last digit picks the count: C1234567-3 gives Substring(9)
                        // = 3 and counts[2], so grid order does not matter.
                        lines.SetRowCellValue(h, Client.Field<DevExpress.XtraGrid.Columns.GridColumn>(entry, "colSTO_NUM"), counts[int.Parse(line.STO_SEAT.Substring(9)) - 1]);
                    }
                    Client.Click(frame, "Save");
                };
                // G001 equals the book (status 0, difference 0), G002 is 12 against 10 (status 1,
                // +2), G003 is 4 against 5 (status 2, -1).
                count(differs, new[] { 20, 12, 4 });
                count(same, new[] { 20, 10, 5 });
                Assert.Equal(new[] { "操作成功!", "操作成功!" }, dialogs.Seen);
            }
            Assert.Equal(new[] { "G001 -1 20/20/0/0", "G002 -2 10/12/1/2", "G003 -3 5/4/2/-1" }, Lines(differs, area));
            // One differing line is enough for COUNT_BACK 1; COUNT_MAN becomes admin.
            Assert.Equal(new object[] { "2", "1", "admin" }, new[] { Order(differs)["COUNT_STATUS"], Order(differs)["COUNT_BACK"], Order(differs)["COUNT_MAN"] });
            Assert.Equal(new object[] { "2", "0" }, new[] { Order(same)["COUNT_STATUS"], Order(same)["COUNT_BACK"] });
        }

        // Status rules of FrmCounting: a counted order (2) with differences opens the stock adjustment; Audit on it
        // creates the recount FP + date + sequence (status 1, made by recount, ORI_ID the original, same lines, nothing
        // counted) and opens its count entry; the original goes to 3 and can then no longer be edited, deleted,
        // confirmed or adjusted; Count refuses an order not confirmed
        [Fact]
        public void Counting_AdjustAndAuditACountedOrder_AndEachStatusRefusesWhatItMayNotDo()
        {
            string area = NewArea();
            // A counted order, status 2, with G002 at 8 against 10; open is unconfirmed and has no
            // lines.
            string id = NewOrder(area, "2", 20, 8, 5);
            string open = NewOrder(area, "0");
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                FormBase counting = Client.Open(frame, "库存盘点");
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                SelectOrder(counting, id);
                Client.Click(frame, "Adjust");
                Assert.True(Client.WaitFor(() => Client.Screen(frame) is FrmStockAdjust && Client.Screen(frame).Parent != null));
                // The adjustment screen opens on the counted order.
                Assert.Equal(id, ((FrmStockAdjust)Client.Screen(frame)).pdsheet);

                Client.Open(frame, "库存盘点");
                SelectOrder(counting, id);
                Client.Click(frame, "Audit");
                Assert.True(Client.WaitFor(() => Client.Screen(frame) is FrmCountingDet && Client.Screen(frame).Parent != null));
                string fp = ((FrmCountingDet)Client.Screen(frame)).pdsheet;
                Assert.Matches("^FP" + Today + "[0-9]+$", fp);
                // Single: the recount message is the only dialog so far, with the new number after
                // a line break.
                Assert.Equal("申请复盘成功!" + Environment.NewLine + "新盘点单号为：" + fp, dialogs.Seen.Single());
                Assert.Equal("3", Order(id)["COUNT_STATUS"]);
                DataRow recount = Order(fp);
                Assert.Equal(new object[] { "1", "1", id, "S01" }, new[] { recount["COUNT_STATUS"], recount["CREATE_TYPE"], recount["ORI_ID"], recount["STO_ID"] });
                // The recount copies the original's lines with their book quantities and nothing
                // counted.
                Assert.Equal(new[] { "G001 -1 20/0//0", "G002 -2 10/0//0", "G003 -3 5/0//0" }, Lines(fp, area));

                // Cleared so that the refusals below can be compared in order.
                dialogs.Seen.Clear();
                Client.Open(frame, "库存盘点");
                SelectOrder(counting, id);
                foreach (string action in new[] { "Edit", "Del", "Confirm", "Adjust" })
                    counting.GetType().GetMethod(action).Invoke(counting, null);
                SelectOrder(counting, open);
                // Count on the unconfirmed order gives the last message.
                counting.GetType().GetMethod("Count").Invoke(counting, null);
                Client.Pump();
                Assert.Equal(new[] { "该单据已复核无法修改!", "该单据已复核无法删除!", "该单据不需要确认!", "该单据已生成复盘单，请根据复盘单调整库存！", "该单据还未确认!" }, dialogs.Seen);
                // None of the refused actions changed the original's status.
                Assert.Equal("3", Order(id)["COUNT_STATUS"]);
            }
        }
    }
}
