using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WMS.Business;
using WMS.Business.Stock;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.IData;
using WMS.Model.Base;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Frm
{
    /// <summary>
    /// location moves (FrmMoveLoc) driven through the client: each test on its own area, locations and stock.
    /// </summary>
    public class MoveLocTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own area and rows.
        /// </summary>
        private readonly string area = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Seeds the area, its locations -1, -2 and -3, their area links, and one stock row with 20
        /// of G001 at -1, batch "B"+area, none occupied.
        /// </summary>
        public MoveLocTests()
        {
            Assert.NotNull(DataProvider.Instance);
            SystemDataObject.Instance.ExecuteSql("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) values ('" + area + "', '" + area + "', 'S01', '1', 9)");
            SystemDataObject.Instance.ExecuteSql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STORAGE_AREA_ID, STATUS, VOLUME, HASVOLUME, SORT) values ('" + area + "-1', 'S01', '" + area + "', '0', 100, 0, 1), ('" + area + "-2', 'S01', '" + area + "', '0', 100, 0, 2), ('" + area + "-3', 'S01', '" + area + "', '0', 100, 0, 3)");
            // The links are copied from the locations just inserted, so both tables list the same
            // three.
            SystemDataObject.Instance.ExecuteSql("insert into T_BASE_LOC_AREA (STORAGE_AREA_ID, LOCATION_ID, STORAGE_ID) select STORAGE_AREA_ID, LOCATION_ID, STORAGE_ID from T_BASE_STORAGE_AREA_LOCATION where STORAGE_AREA_ID = '" + area + "'");
            SystemDataObject.Instance.ExecuteSql("insert into T_MI_STOCK (STOCK_ID, PUTIN_ID, STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, GOODS_NAME, SHELVES_NUM, OCCUPY_NUM, ABLE_NUM, PROVIDER_ID) values ('" + area + "', 'B" + area + "', 'S01', '" + area + "', '" + area + "-1', 'G001', '矿泉水', 20, 0, 20, 'P01')");
        }

        #region driving the screen
        /// <summary>
        /// Static so the static helpers reach it; each test sets it in its using, and xUnit runs
        /// the tests of one class one at a time.
        /// </summary>
        private static FrmSysFrame frame;

        private static T F<T>(object owner, string name)
        {
            return Client.Field<T>(owner, name);
        }

        /// <summary>Opens 移位单 and waits for its list and ribbon buttons.</summary>
        private static FormBase Open()
        {
            FormBase s = Client.Open(frame, "移位单");
            // Add present and Save disabled means the list is loaded and the screen is browsing,
            // not editing.
            Assert.True(Client.WaitFor(() => s.frmButtonItem.ContainsKey("Add") && !s.frmButtonItem["Save"].Enabled));
            return s;
        }

        /// <summary>Picks an item of a drop-down by its text.</summary>
        private static void Pick(LookUpEdit edit, string text)
        {
            edit.Focus();
            // The drop-down event runs first, as when a user opens the list; IndexOf gives -1 for
            // a missing text, which leaves nothing picked.
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
            edit.SelectedIndex = edit.Items.IndexOf(text);
            Client.Pump();
        }

        /// <summary>Types a value into a cell of the line grid, as the grid's editor commits it.</summary>
        private static void Enter(FormBase s, int row, string field, object value)
        {
            GridView view = F<GridView>(s, "GVMoveLocTab");
            view.FocusedRowHandle = row;
            // The value goes through the grid's own commit, so the screen's handlers for an edited
            // cell run.
            typeof(GridView).GetMethod("CommitValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { row, view.Columns.ColumnByFieldName(field), value });
            Client.Pump();
        }

        /// <summary>Clicks a cell of the line grid.</summary>
        private static void ClickCell(FormBase s, int row, string field)
        {
            GridView view = F<GridView>(s, "GVMoveLocTab");
            view.FocusedRowHandle = row;
            DataGridView g = Client.All<DataGridView>(F<Control>(s, "GCStorageArea")).First();
            // A column is found by its bound property or by the field name of the GridColumn kept
            // in its Tag.
            int col = g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field || ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field).Index;
            // The row index given to the click is the row handle, so the click lands on the
            // focused line.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(col, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            Client.Pump();
        }

        /// <summary>Add, the area, ChooseGoods, the old location and batch, the new location, the plan.</summary>
        private void AddLine(FormBase s, decimal plan)
        {
            // The order matters: the area is picked before ChooseGoods, and the old location is
            // chosen before the new one.
            Client.Click(frame, "Add");
            Pick(F<LookUpEdit>(s, "lueArea"), area);
            Client.Click(frame, "ChooseGoods");
            ClickCell(s, 0, "OLD_LOC_ID");
            // The new-location list holds all three locations of the area in SORT order, the old
            // one included.
            Assert.Equal(new[] { area + "-1", area + "-2", area + "-3" }, ((List<StorageAreaLocationModel>)F<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(s, "lueNewLoc").DataSource).Select(l => l.LOCATION_ID));
            Enter(s, 0, "NEW_LOC_ID", area + "-2");
            Enter(s, 0, "PLAN_NUM", plan);
        }

        private static List<MoveLocTabModel> Lines(FormBase s)
        {
            return F<List<MoveLocTabModel>>(s, "listMoveLocTabModel");
        }

        private DataRow Order()
        {
            // Null once the order has left T_STOCK_MOVELOC, as Close and Finish make it do.
            return SystemDataObject.Instance.GetDataTable("select * from T_STOCK_MOVELOC where AREA_ID = '" + area + "'").Rows.Cast<DataRow>().SingleOrDefault();
        }

        private DataRow[] OrderLines()
        {
            // Ordered by MOVELOC_TAB_ID, which the tests take as the order the lines were entered.
            return SystemDataObject.Instance.GetDataTable("select t.* from T_STOCK_MOVELOC_TAB t join T_STOCK_MOVELOC m on m.MOVELOC_ID = t.MOVELOC_ID where m.AREA_ID = '" + area + "' order by t.MOVELOC_TAB_ID").Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Location/SHELVES_NUM/OCCUPY_NUM of each stock row of this test's area.</summary>
        private string[] Stock()
        {
            // An entry looks like "M…-1/20/5": 20 on the shelf, 5 occupied after saving a plan of
            // 5.
            return SystemDataObject.Instance.GetDataTable("select * from T_MI_STOCK where AREA_ID = '" + area + "' order by LOCATION_ID").Rows.Cast<DataRow>()
                .Select(r => r["LOCATION_ID"] + "/" + Convert.ToDecimal(r["SHELVES_NUM"]).ToString("0") + "/" + Convert.ToDecimal(r["OCCUPY_NUM"]).ToString("0")).ToArray();
        }

        /// <summary>Focuses the order of this test's area in the list.</summary>
        private void Focus(FormBase s)
        {
            GridView view = F<GridView>(s, "GVMoveLoc");
            // -1 until the grid holds this test's order.
            Func<int> mine = () => Enumerable.Range(0, view.RowCount).Select(i => (MoveLocModel)view.GetRow(i)).ToList().FindIndex(m => m.AREA_ID == area);
            Assert.True(Client.WaitFor(() => mine() >= 0));
            if (F<MoveLocModel>(s, "moveLocModel").AREA_ID != area)
            {
                // the reloaded list focuses its first row: leave it and come to this order
                view.FocusedRowHandle = mine() == 0 ? 1 : 0;
                view.FocusedRowHandle = mine();
            }
            Assert.True(Client.WaitFor(() => F<MoveLocModel>(s, "moveLocModel").AREA_ID == area));
        }
        /// <summary>An order of this test's area in state 0 with one line (old location -1, batch, new location -2, plan 5), through the Buss the screen saves with.</summary>
        private string SaveOrder()
        {
            // MOVELOC_ID is left unset; the insert fills it in on this model, so it is read back
            // after the call.
            MoveLocModel order = new MoveLocModel { STATE = "0", STORAGE_ID = "S01", AREA_ID = area, CREATE_PERSON = "admin", TOTAL_PLAN_NUM = 5 };
            MoveLocTabModel line = new MoveLocTabModel { GOODS_ID = "G001", OLD_LOC_ID = area + "-1", PUTIN_ID = "B" + area, NEW_LOC_ID = area + "-2", PLAN_NUM = 5, UNIT = "02" };
            // An empty answer means the insert succeeded; otherwise it carries the reason.
            Assert.Equal("", IBussFactory<BussMoveLoc>.Instance().InsertMoveLocAndTab(order, new List<MoveLocTabModel> { line }, new List<SKUTabModel>()));
            return order.MOVELOC_ID;
        }

        /// <summary>Runs a button whose action reloads the list (on a worker thread) and waits for the new list.</summary>
        private static void ClickAndReload(FormBase s, string funTag)
        {
            // A reload replaces the list object and rebinds bsMoveLoc; waiting for both keeps the
            // asserts off the old list.
            object before = F<object>(s, "listmoveLocModel");
            Client.Click(frame, funTag);
            Assert.True(Client.WaitFor(() => F<object>(s, "listmoveLocModel") != before && F<BindingSource>(s, "bsMoveLoc").DataSource == F<object>(s, "listmoveLocModel")));
        }

        #endregion

        // Add: goods from ChooseGoods, old location and batch from FrmSelectLocAndPutInID, new location, plan; AddTab splits
        // the goods over a second new location; Save stores the order with its number and lines
        [Fact]
        public void Add_ChooseGoodsSplitAndSave_StoresTheOrderAndItsLines()
        {
            using (frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes", "确定"))
            {
                FormBase s = Open();
                AddLine(s, 5);
                Client.Click(frame, "AddTab");
                ClickCell(s, 1, "OLD_LOC_ID");
                Enter(s, 1, "NEW_LOC_ID", area + "-3");
                // Plans 5 and 3 make the order's total of 8.
                Enter(s, 1, "PLAN_NUM", 3m);
                ClickAndReload(s, "Save");

                Assert.Contains("增加成功", dialogs.Seen);
                DataRow order = Order();
                Assert.StartsWith("YW" + DateTime.Now.ToString("yyyyMMdd"), order["MOVELOC_ID"].ToString());
                Assert.Equal("0", order["STATE"]);
                Assert.Equal("admin", order["CREATE_PERSON"]);
                Assert.Equal(8m, order["TOTAL_PLAN_NUM"]);
                DataRow[] lines = OrderLines();
                // Both lines take the same goods and batch from -1, split over -2 and -3.
                Assert.Equal(new[] { "G001/" + area + "-1/B" + area + "/" + area + "-2/5/02", "G001/" + area + "-1/B" + area + "/" + area + "-3/3/02" },
                    lines.Select(r => r["GOODS_ID"] + "/" + r["OLD_LOC_ID"] + "/" + r["PUTIN_ID"] + "/" + r["NEW_LOC_ID"] + "/" + Convert.ToDecimal(r["PLAN_NUM"]).ToString("0") + "/" + r["UNIT"]));
            }
        }

        // Edit: the lines of an opened order are loaded; Search finds it by the number typed after Clear; Del removes a line,
        // a changed plan and Save rewrite them
        [Fact]
        public void Edit_LoadsTheLines_DelAndSaveRewriteThem()
        {
            string id = SaveOrder();
            using (frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes", "确定"))
            {
                FormBase s = Open();
                Focus(s);
                Assert.Equal(new[] { area + "-2" }, Lines(s).Select(l => l.NEW_LOC_ID));
                // LOC_NUM is the 20 in stock at the old location.
                Assert.Equal(20m, Lines(s)[0].LOC_NUM);
                Client.Click(frame, "Clear");
                TextEdit txtID = F<TextEdit>(s, "txtID");
                txtID.EditValue = id;
                // WriteValue pushes the typed number into the bound model before Search reads it.
                txtID.DataBindings["EditValue"].WriteValue();
                ClickAndReload(s, "Search");
                Assert.Equal(new[] { id }, F<List<MoveLocModel>>(s, "listmoveLocModel").Select(m => m.MOVELOC_ID));

                Focus(s);
                Client.Click(frame, "Edit");
                F<DevExpress.XtraTab.XtraTabControl>(s, "xtraTabControl1").SelectedTabPageIndex = 1;
                Client.Click(frame, "AddTab");
                ClickCell(s, 1, "OLD_LOC_ID");
                Enter(s, 1, "NEW_LOC_ID", area + "-3");
                Enter(s, 1, "PLAN_NUM", 2m);
                // Row 0 is the saved -2 line; once it is deleted, the new -3 line becomes row 0
                // and gets the plan of 4.
                F<GridView>(s, "GVMoveLocTab").FocusedRowHandle = 0;
                Client.Click(frame, "Del");
                Enter(s, 0, "PLAN_NUM", 4m);
                ClickAndReload(s, "Save");

                Assert.Contains("修改成功", dialogs.Seen);
                Assert.Equal(4m, Order()["TOTAL_PLAN_NUM"]);
                Assert.Equal(new[] { area + "-3/4" }, OrderLines().Select(r => r["NEW_LOC_ID"] + "/" + Convert.ToDecimal(r["PLAN_NUM"]).ToString("0")));
                // The occupied quantity follows the rewritten plan of 4.
                Assert.Equal(new[] { area + "-1/20/4" }, Stock());
            }
        }

        // opened after another screen: its panel is bound, the focused order's number shows
        [Fact]
        public void OpenedAfterAnotherScreen_ThePanelShowsTheFocusedOrder()
        {
            string id = SaveOrder();
            using (frame = Client.Start())
            {
                // Another screen is opened first because the panel's binding must also hold when
                // 移位单 is not the first screen.
                Client.Open(frame, "供应商补货单");
                FormBase s = Open();
                Focus(s);
                Assert.Equal(id, F<TextEdit>(s, "txtID").Text);
            }
        }

        // Confirm approves the ticked order (state 1), Close moves it to history (state 3) and gives back its plan
        [Fact]
        public void ConfirmClose_MoveTheOrderThroughItsStates()
        {
            string id = SaveOrder();
            using (frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes", "确定"))
            {
                FormBase s = Open();
                Focus(s);
                ((MoveLocModel)F<GridView>(s, "GVMoveLoc").GetFocusedRow()).IsCheck = true;
                ClickAndReload(s, "Confirm");
                Assert.Equal("1", Order()["STATE"]);
                Assert.Equal("admin", Order()["CONFIRM_PERSON"]);

                Focus(s);
                ClickAndReload(s, "Close");
                Assert.Contains("关闭成功", dialogs.Seen);
                // The closed order leaves T_STOCK_MOVELOC and is kept in T_STOCK_MOVELOC_BACK.
                Assert.Null(Order());
                Assert.Equal("3", SystemDataObject.Instance.GetDataTable("select STATE from T_STOCK_MOVELOC_BACK where MOVELOC_ID = '" + id + "'").Rows[0][0]);
                Assert.DoesNotContain(F<List<MoveLocModel>>(s, "listmoveLocModel"), m => m.MOVELOC_ID == id);
                // Closing gives back the 5 the order occupied.
                Assert.Equal(new[] { area + "-1/20/0" }, Stock());
            }
        }

        // Save occupies the plan on its batch; Finish gives it back, moves the real quantity from the old location to a new
        // stock row at the new one and files the order, which Search finds under 移位完成
        [Fact]
        public void SaveThenFinish_OccupiesThePlanThenMovesTheStock()
        {
            using (frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes", "确定"))
            {
                FormBase s = Open();
                AddLine(s, 5);
                ClickAndReload(s, "Save");
                Assert.Equal(new[] { area + "-1/20/5" }, Stock());

                Focus(s);
                ((MoveLocModel)F<GridView>(s, "GVMoveLoc").GetFocusedRow()).IsCheck = true;
                ClickAndReload(s, "Confirm");
                Focus(s);
                Client.Click(frame, "Finish");
                // A real quantity of 4 under the plan of 5 is allowed.
                Enter(s, 0, "REAL_NUM", 4m);
                ClickAndReload(s, "Save");
                Assert.Contains("完成成功", dialogs.Seen);
                // -1 keeps 20 - 4 = 16 with its occupation of 5 released, and a new row at -2
                // holds the 4 moved.
                Assert.Equal(new[] { area + "-1/16/0", area + "-2/4/0" }, Stock());
                Assert.Null(Order());

                Client.Click(frame, "Clear");
                Pick(F<LookUpEdit>(s, "lueState"), "移位完成");
                // The binding is written so that Search reads the picked state.
                F<LookUpEdit>(s, "lueState").DataBindings["EditValue"].WriteValue();
                ClickAndReload(s, "Search");
                MoveLocModel done = F<List<MoveLocModel>>(s, "listmoveLocModel").Single(m => m.AREA_ID == area);
                // Read as state/mover/real quantity: state 2 means finished.
                Assert.Equal("2/admin/4", done.STATE + "/" + done.MOVE_PERSON + "/" + done.TOTAL_REAL_NUM.ToString("0"));
            }
        }

        // an order finished (filed in T_STOCK_MOVELOC_BACK) is not updated again, as 修改 + 保存 would: the update answers
        // why and leaves the filed order, its lines and the stock as they were
        [Fact]
        public void Update_OfAFinishedOrder_ChangesNothing()
        {
            string id = SaveOrder();
            MoveLocModel order = new MoveLocModel { MOVELOC_ID = id, STATE = "2", STORAGE_ID = "S01", AREA_ID = area, CREATE_PERSON = "admin", MOVE_PERSON = "admin", TOTAL_PLAN_NUM = 5, TOTAL_REAL_NUM = 4 };
            MoveLocTabModel line = new MoveLocTabModel { GOODS_ID = "G001", OLD_LOC_ID = area + "-1", PUTIN_ID = "B" + area, NEW_LOC_ID = area + "-2", PLAN_NUM = 5, REAL_NUM = 4, UNIT = "02" };
            Func<string> update = () => IBussFactory<BussMoveLoc>.Instance().UpdateMoveLocAndTab(order, new List<MoveLocTabModel> { line }, new List<SKUTabModel>());
            Func<string> stored = () => string.Join(";", SystemDataObject.Instance.GetDataTable("select * from T_STOCK_MOVELOC_BACK where MOVELOC_ID = '" + id + "'").Rows.Cast<DataRow>()
                .Concat(SystemDataObject.Instance.GetDataTable("select * from T_STOCK_MOVELOC_TAB where MOVELOC_ID = '" + id + "'").Rows.Cast<DataRow>())
                .Select(r => string.Join("|", r.ItemArray)).Concat(Stock()));
            // The first update finishes the saved order; the second finds it filed and is refused.
            Assert.Equal("", update());
            string finished = stored();
            // The snapshot holds the new stock row of 4 at -2, so it proves the first update ran.
            Assert.Contains(area + "-2/4/0", finished);
            Assert.Equal("：该移位单已完成或已关闭", update());
            Assert.Equal(finished, stored());
        }

        // Print adds one to the print count of the order as stored and writes nothing else: not what the screen holds
        // unsaved (a reason typed into the approved order's panel)
        [Fact]
        public void Print_CountsThePrintOfTheStoredOrderOnly()
        {
            SaveOrder();
            // The order is set to approved in the database, so the panel's reason can be typed
            // into.
            SystemDataObject.Instance.ExecuteSql("update T_STOCK_MOVELOC set STATE = '1', CONFIRM_PERSON = 'admin', MOVE_PERSON = 'admin' where AREA_ID = '" + area + "'");
            using (frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes", "确定"))
            {
                FormBase s = Open();
                Focus(s);
                DataRow order = Order();
                MemoEdit txtReason = F<MemoEdit>(s, "txtReason");
                txtReason.EditValue = "未保存的原因";
                txtReason.DataBindings["EditValue"].WriteValue();

                Client.Click(frame, "Print");
                Assert.Contains("打印成功", dialogs.Seen);
                // The expected row is the one read before Print with only PRINT_COUNT at 1; the
                // unsaved reason must not appear.
                order["PRINT_COUNT"] = 1m;
                Assert.Equal(order.ItemArray, Order().ItemArray);
            }
        }

        // Save refuses a line with no plan, a new location equal to the old one, a real quantity above the plan, and two
        // lines of one goods to one new location
        [Theory]
        [InlineData("plan", "计划移位数量必须大于0")]
        [InlineData("same", "新库位不能与原库位相同")]
        [InlineData("real", "实际移位数不能大于计划")]
        [InlineData("twice", "同一商品新库位不能相同")]
        public void Save_RefusesWhatTheChecksForbid(string fault, string message)
        {
            using (frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK", "Yes", "确定"))
            {
                FormBase s = Open();
                // A plan of 0 is the "plan" case; every other case starts from a valid plan of 5.
                AddLine(s, fault == "plan" ? 0m : 5m);
                if (fault == "same") Enter(s, 0, "NEW_LOC_ID", area + "-1");
                if (fault == "real") Enter(s, 0, "REAL_NUM", 6m);
                if (fault == "twice")
                {
                    Client.Click(frame, "AddTab");
                    ClickCell(s, 1, "OLD_LOC_ID");
                    Enter(s, 1, "NEW_LOC_ID", area + "-2");
                    Enter(s, 1, "PLAN_NUM", 3m);
                }
                Client.Click(frame, "Save");

                // The refusal is the last dialog raised.
                Assert.Equal(message, dialogs.Seen.Last());
                // A refused Save stores no order.
                Assert.Null(Order());
            }
        }
    }
}
