/*
 * Tests that drive the grid, dictionary-picker and tree-list controls the way a user would. Each
 * test builds or opens a form, clicks context-menu items with PerformClick, and fakes mouse events
 * by calling protected handlers of the inner DataGridView through reflection. Modal dialogs opened
 * by those clicks are answered from a background thread through Answer, with Find, Pick and SaveAs
 * filling in each kind of dialog. Host supplies a fixed three-row goods table, and Ids reads the
 * GOODS_ID order the view shows after filtering. The dictionary tests rely on rows already in the
 * database (the admin user and goods G001 and G003). Files the tests write (the layout folder and
 * temporary CSVs) are deleted before each test ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WMS.Business;
using WMS.Business.Base;
using WMS.Ctrl;
using WMS.Ctrl.DevExpressCustom;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.FrmStock;
using WMS.IData;
using WMS.Tests.Frm;
using Xunit;

namespace WMS.Tests.Ctrl
{
    public class ControlsTests
    {
        /// <summary>
        /// Instance members of any visibility, so reflection can reach the protected OnMouseDown
        /// and OnCellMouseClick handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        #region GridControlCustom

        // find column filters the rows; the right-clicked columns (a cell of one in edit) are fixed in that order; the layout saved
        // is restored on the next screen of that form (the code's hidden column stays hidden) until cleared; the export
        // file holds the rows
        [Fact]
        public void GridControlCustom_FindColumn_Layout_Export()
        {
            using (Form form = Host(out GridControlCustom grid))
            {
                GridView view = (GridView)grid.MainView;
                // Answer has to be running before the menu click, because the click blocks until
                // the find dialog closes. Find returns false for any other modal form ("as" yields
                // null), so such a form is offered again on the next poll.
                using (Answer(form, f => Find(f as FrmGridViewColFind, "GOODS_NAME", "等于", "方便面")))
                {
                    Menu(grid, "列筛选");
                }
                // Only G002 has that GOODS_NAME in Host's table.
                Assert.Equal(new[] { "G002" }, Ids(view));
                // The filter is cleared so the column locking, the layout and the export all see
                // all three rows.
                view.ActiveFilterString = "";

                // A right press on row 1 of NUM opens the menu for that column, so NUM is locked
                // first.
                Click(grid, view.Columns["NUM"], 1, MouseButtons.Right);
                Menu(grid, "锁定当前列");
                // The left click makes the GOODS_NAME cell current and starts editing it, so the
                // second lock happens with a cell in edit.
                Click(grid, view.Columns["GOODS_NAME"], 1, MouseButtons.Left);
                Click(grid, view.Columns["GOODS_NAME"], 1, MouseButtons.Right);
                Menu(grid, "锁定当前列");
                // The inner DataGridView must still have one column per GridColumn of Host after
                // both locks.
                Assert.Equal(5, Client.All<DataGridView>(grid).First().Columns.Count);
                // The width is changed after locking, so the saved layout has to carry it; grid2
                // expects 120.
                view.Columns["NUM"].Width = 120;
                Menu(grid, "记忆样式");
                // Host always uses the same form and grid names, so grid2 is the next screen of
                // the same form; GOODS_ID is hidden in code this time.
                using (Form again = Host(out GridControlCustom grid2, "GOODS_ID"))
                {
                    GridColumn name = ((GridView)grid2.MainView).Columns["GOODS_NAME"];
                    // Lock order is kept: NUM (locked first) gets VisibleIndex 0 and GOODS_NAME
                    // gets 1.
                    Assert.Equal(FixedStyle.Left, name.Fixed);
                    Assert.Equal(1, name.VisibleIndex);
                    Assert.Equal(FixedStyle.Left, ((GridView)grid2.MainView).Columns["NUM"].Fixed);
                    Assert.Equal(0, ((GridView)grid2.MainView).Columns["NUM"].VisibleIndex);
                    Assert.Equal(120, ((GridView)grid2.MainView).Columns["NUM"].Width);
                    // Code hiding wins over the restored layout.
                    Assert.False(((GridView)grid2.MainView).Columns["GOODS_ID"].Visible);
                    // Clearing the layout shows a message box, which is answered with OK.
                    using (new Client.Dialogs(again, "OK"))
                    {
                        Menu(grid2, "清除样式");
                    }
                }
                // With the layout cleared, a new host is back to the designer state with no fixed
                // column.
                using (Host(out GridControlCustom grid3))
                {
                    Assert.Equal(FixedStyle.None, ((GridView)grid3.MainView).Columns["GOODS_NAME"].Fixed);
                }
                // Directory.Delete without recursion throws if the folder is not empty, so this
                // also checks that clearing removed the saved file.
                Directory.Delete(Path.Combine(Application.StartupPath, "Layout"));

                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
                // SaveAs fills in the save-file dialog that ShowExportDialog opens modally.
                using (SaveAs(form, file))
                {
                    grid.ShowExportDialog();
                }
                // The columns come in the visible order after locking (NUM, GOODS_NAME, then the
                // rest), with captions as headers. The decimals are written as 10, 5 and 7, and
                // the row order is unchanged.
                Assert.Equal(new[] { "数量,商品名称,选择,商品编号,安全库存", "10,矿泉水,0,G001,12", "5,方便面,0,G002,3", "7,饼干,0,G003,7" }, File.ReadAllLines(file));
                File.Delete(file);
            }
        }

        // the find dialog: a value compared as a number, "or" adds to the filter, "and" applies to all of it, "redefine"
        // replaces it, a column compared with a column
        [Fact]
        public void FrmGridViewColFind_OrAndRedefine_BuildTheFilter()
        {
            using (Form form = Host(out GridControlCustom grid))
            {
                GridView view = (GridView)grid.MainView;
                // The value compare is numeric. NUM > 5 keeps G001 (10) and G003 (7) and drops
                // G002 (5), whereas a text compare would rank "10" below "5" and drop G001.
                using (Answer(form, f => Find(f as FrmGridViewColFind, "NUM", "大于", "5")))
                {
                    Menu(grid, "列筛选");
                }
                Assert.Equal(new[] { "G001", "G003" }, Ids(view));
                using (Answer(form, f => Find(f as FrmGridViewColFind, "GOODS_ID", "等于", "G002", join: "chkOr")))
                {
                    Menu(grid, "列筛选");
                }
                // The filter string is asserted exactly, so any change in how the dialog writes
                // conditions breaks this line.
                Assert.Equal("[NUM] > '5' || [GOODS_ID] == 'G002'", view.ActiveFilterString);
                // G001 and G003 from the first filter, plus G002 through the "or".
                Assert.Equal(3, view.RowCount);
                using (Answer(form, f => Find(f as FrmGridViewColFind, "GOODS_ID", "不等于", "G003", join: "chkAnd")))
                {
                    Menu(grid, "列筛选");
                }
                // "And" wraps the whole filter: (NUM > 5 or G002) and not G003 leaves G001 and
                // G002.
                Assert.Equal(new[] { "G001", "G002" }, Ids(view));
                // chkDelete is the redefine option. Because column2 is given, Find unchecks
                // chkFindValue and sets lupCol2 instead of a value.
                using (Answer(form, f => Find(f as FrmGridViewColFind, "NUM", "小于", column2: "SAFE_NUM", join: "chkDelete")))
                {
                    Menu(grid, "列筛选");
                }
                Assert.Equal("[NUM] < [SAFE_NUM]", view.ActiveFilterString);
                // 10 < 12 holds for G001, but 5 < 3 (G002) and 7 < 7 (G003) do not.
                Assert.Equal(new[] { "G001" }, Ids(view));
            }
        }

        // copy takes the focused cell's text or value, delete the focused row; select all / none show and act only on
        // an editable check column
        [Fact]
        public void GridControlCustom_CopyDeleteSelectAll()
        {
            using (Form form = Host(out GridControlCustom grid))
            {
                GridView view = (GridView)grid.MainView;
                // Row handle 1 is G002.
                view.FocusedRowHandle = 1;
                view.FocusedColumn = view.Columns["GOODS_NAME"];
                Menu(grid, "复制");
                Assert.Equal("方便面", Clipboard.GetText());
                view.FocusedColumn = view.Columns["NUM"];
                Menu(grid, "复制数据");
                // The copy-data item takes the cell value; the decimal 5m comes out as "5".
                Assert.Equal("5", Clipboard.GetText());
                // The select-all item is hidden while the focused column is not the check column.
                Assert.False(Opened(grid).First(i => i.Text == "全选").Available);

                view.FocusedColumn = view.Columns["CHECK"];
                Assert.True(Opened(grid).First(i => i.Text == "全选").Available);
                Menu(grid, "全选");
                // Checked rows hold the ValueChecked string "1" set in Host.
                Assert.Equal(new object[] { "1", "1", "1" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "CHECK")));
                Menu(grid, "全取消");
                Assert.Equal(new object[] { "0", "0", "0" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "CHECK")));
                // With the check column read-only, select-all must leave every row at "0".
                view.Columns["CHECK"].OptionsColumn.ReadOnly = true;
                Menu(grid, "全选");
                Assert.Equal("0", view.GetRowCellValue(0, "CHECK"));

                Menu(grid, "删除");
                // Reading a DataRow marked Deleted throws, so this line passes only if the row is
                // removed from the table itself.
                Assert.Equal(new[] { "G001", "G003" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["GOODS_ID"]));
            }
        }

        /// <summary>A form holding a GridControlCustom built as the designers build it, shown; the columns named are hidden by the code.</summary>
        private static Form Host(out GridControlCustom grid, params string[] hidden)
        {
            Form form = new Form { Name = "FrmGridTest", Width = 700 };
            grid = new GridControlCustom();
            GridView view = new GridView();
            // The check editor stores the strings "1" and "0", matching the CHECK column, which
            // holds strings.
            RepositoryItemCheckEdit check = new RepositoryItemCheckEdit { ValueChecked = "1", ValueUnchecked = "0" };
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.Name = "gridGoods";
            grid.RepositoryItems.Add(check);
            view.GridControl = grid;
            // The designer order is CHECK, GOODS_ID, GOODS_NAME, NUM, SAFE_NUM, which the locking
            // test then reorders.
            view.Columns.AddRange(new[] {
                new GridColumn { Name = "colCHECK", FieldName = "CHECK", Caption = "选择", ColumnEdit = check, Visible = true, VisibleIndex = 0 },
                new GridColumn { Name = "colGOODS_ID", FieldName = "GOODS_ID", Caption = "商品编号", Visible = true, VisibleIndex = 1 },
                new GridColumn { Name = "colGOODS_NAME", FieldName = "GOODS_NAME", Caption = "商品名称", Visible = true, VisibleIndex = 2 },
                new GridColumn { Name = "colNUM", FieldName = "NUM", Caption = "数量", Visible = true, VisibleIndex = 3 },
                new GridColumn { Name = "colSAFE_NUM", FieldName = "SAFE_NUM", Caption = "安全库存", Visible = true, VisibleIndex = 4 } });
            DataTable table = new DataTable();
            table.Columns.Add("CHECK");
            table.Columns.Add("GOODS_ID");
            table.Columns.Add("GOODS_NAME");
            // NUM and SAFE_NUM are decimal so the find dialog compares them as numbers; the other
            // columns hold strings.
            table.Columns.Add("NUM", typeof(decimal));
            table.Columns.Add("SAFE_NUM", typeof(decimal));
            table.Rows.Add("0", "G001", "矿泉水", 10m, 12m);
            table.Rows.Add("0", "G002", "方便面", 5m, 3m);
            table.Rows.Add("0", "G003", "饼干", 7m, 7m);
            grid.DataSource = table;
            // Columns are hidden before EndInit, as form code would do in its constructor.
            foreach (string h in hidden) view.Columns[h].Visible = false;
            form.Controls.Add(grid);
            ((ISupportInitialize)view).EndInit();
            ((ISupportInitialize)grid).EndInit();
            // The form is shown and pumped so the controls have handles and display rectangles
            // before any clicks.
            form.Show();
            Client.Pump();
            return form;
        }

        private static string[] Ids(GridView view)
        {
            // The rows are read in view order, so filtered-out rows are skipped.
            return Enumerable.Range(0, view.RowCount).Select(h => (string)view.GetRowCellValue(h, "GOODS_ID")).ToArray();
        }

        private static void Menu(GridControlCustom grid, string text)
        {
            // First throws when no item has that text, which fails the test.
            grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Client.Pump();
        }

        /// <summary>The grid's context menu as it opens (items shown or hidden for the focused column), closed again.</summary>
        private static List<ToolStripItem> Opened(GridControlCustom grid)
        {
            grid.ContextMenuStrip.Show(grid, new System.Drawing.Point(5, 5));
            List<ToolStripItem> items = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().ToList();
            grid.ContextMenuStrip.Close();
            return items;
        }

        /// <summary>A click on the cell: left moves there and clicks it (an editable cell starts editing), right presses (opens the context menu).</summary>
        private static void Click(GridControlCustom grid, GridColumn column, int rowHandle, MouseButtons button)
        {
            DataGridView inner = Client.All<DataGridView>(grid).First();
            int col = inner.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column).Index;
            // The row handle is used as the DataGridView row index, which holds only while the
            // view is unfiltered and unsorted.
            System.Drawing.Rectangle r = inner.GetCellDisplayRectangle(col, rowHandle, false);
            MouseEventArgs e = new MouseEventArgs(button, 1, r.X + 5, r.Y + 5, 0);
            if (button == MouseButtons.Right)
            {
                // A right press only calls OnMouseDown; the current cell is left alone and there
                // is no pump.
                typeof(Control).GetMethod("OnMouseDown", Any).Invoke(inner, new object[] { e });
                return;
            }
            // For a left click the cell is made current first, then the click handler runs.
            inner.CurrentCell = inner[col, rowHandle];
            typeof(DataGridView).GetMethod("OnCellMouseClick", Any).Invoke(inner, new object[] { new DataGridViewCellMouseEventArgs(col, rowHandle, 5, 5, e) });
            Client.Pump();
        }

        /// <summary>Fills the find dialog (a value, or a second column to compare with; and / or / redefine) and presses OK.</summary>
        private static bool Find(FrmGridViewColFind f, string column, string op, string value = null, string column2 = null, string join = null)
        {
            // A false result tells Answer this was not the find dialog, so it is retried.
            if (f == null) return false;
            Client.Field<LookUpEdit>(f, "lupCol1").EditValue = column;
            Client.Field<ComboBoxEdit>(f, "comFindType").Text = op;
            if (join != null) Client.Field<RadioButton>(f, join).Checked = true;
            // Checked means compare with the typed value; unchecked means compare with lupCol2.
            Client.Field<CheckBox>(f, "chkFindValue").Checked = column2 == null;
            if (column2 != null) Client.Field<LookUpEdit>(f, "lupCol2").EditValue = column2;
            else Client.Field<TextEdit>(f, "txtFindValue").Text = value;
            Client.Field<Button>(f, "bOK").PerformClick();
            return true;
        }
        #endregion

        #region dictionary picker

        // the picker opens FormDictonary on its table from the database; the clicked row (single) or the checked
        // rows (multi) come back in TextBoxFlag, TextBoxValue and SelectTable
        [Fact]
        public void CtrlDictonary_SingleAndMultiSelect_ReturnThePickedRows()
        {
            // A random id avoids clashing with existing users; the finally block deletes the row.
            string id = "U" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SystemDataObject.Instance.ExecuteSql("insert into T_BASE_USERINFO (USER_ID, NAME, USER_STATUS) values ('" + id + "', '测试员', '1')");
            try
            {
                // The forms below open as the admin user loaded from the database.
                FormBase.LoginUser = IBussFactory<BussSystemUser>.Instance().GetUserData("admin");
                using (FrmTest test = new FrmTest())
                {
                    test.Show();
                    Client.Pump();
                    CtrlDictonary users = Client.Field<CtrlDictonary>(test, "ctrlDictonary1");
                    // Single select: one click in column 1 of the new user's row, then OK.
                    using (Answer(test, f => Pick(f as FormDictonary, "USER_ID", 1, id)))
                    {
                        users.t_dictonary_ButtonClick(users, EventArgs.Empty);
                    }
                    Assert.Equal(id, users.TextBoxFlag);
                    Assert.Equal("测试员", users.TextBoxValue);
                    Assert.Equal(id, users.SelectTable.Rows.Cast<DataRow>().Single()["USER_ID"]);
                }
                using (FrmGoodsSelect goods = new FrmGoodsSelect("S01"))
                {
                    goods.Show();
                    Client.Pump();
                    CtrlDictonary picker = Client.Field<CtrlDictonary>(goods, "DicGoods");
                    using (Answer(goods, f => Pick(f as FormDictonary, "GOODS_ID", 0, "G001", "G003")))
                    {
                        picker.t_dictonary_ButtonClick(picker, EventArgs.Empty);
                    }
                    // Multiple picks are joined with commas in row order, and Number counts them.
                    Assert.Equal("G001,G003", picker.TextBoxFlag);
                    Assert.Equal("矿泉水,食用油", picker.TextBoxValue);
                    Assert.Equal(2, picker.Number);
                }
            }
            finally
            {
                SystemDataObject.Instance.ExecuteSql("delete from T_BASE_USERINFO where USER_ID = '" + id + "'");
            }
        }

        // a keyword matching one row picks it without a dialog; in multi select, OK with nothing checked keeps the
        // dialog open, and leaving it keeps the earlier pick
        [Fact]
        public void CtrlDictonary_OneMatchPicksDirectly_NothingCheckedKeepsTheDialog()
        {
            FormBase.LoginUser = IBussFactory<BussSystemUser>.Instance().GetUserData("admin");
            using (FrmGoodsSelect goods = new FrmGoodsSelect("S01"))
            {
                goods.Show();
                Client.Pump();
                CtrlDictonary picker = Client.Field<CtrlDictonary>(goods, "DicGoods");
                List<Form> dialogs = new List<Form>();
                // This keyword matches a single goods row, so the button should pick it with no
                // dialog.
                picker.TextBoxValue = "食用油";
                using (Answer(goods, f => { dialogs.Add(f); f.DialogResult = DialogResult.Cancel; return true; }))
                {
                    picker.t_dictonary_ButtonClick(picker, EventArgs.Empty);
                    // Pumping for 300 ms gives the 100 ms poller time to see a dialog if one
                    // opened; an empty list then means none did.
                    Client.Pump(300);
                }
                Assert.Empty(dialogs);
                Assert.Equal("G003", picker.TextBoxFlag);

                picker.TextBoxValue = "";
                bool openAfterOk = false;
                // Message boxes go to Client.Dialogs and the dictionary form goes to Answer; both
                // are active during the click.
                using (var messages = new Client.Dialogs(goods, "OK"))
                using (Answer(goods, f =>
                {
                    if (!(f is FormDictonary)) return false;
                    // OK with nothing checked should raise the warning and leave DialogResult at
                    // None, which means the dialog stays open.
                    Client.Field<CtrlButtons>(f, "ctrlButtons2").PerformClick();
                    openAfterOk = f.DialogResult == DialogResult.None;
                    Client.Field<CtrlButtons>(f, "ctrlButtons3").PerformClick();
                    return true;
                }))
                {
                    picker.t_dictonary_ButtonClick(picker, EventArgs.Empty);
                    Assert.Equal(new[] { "请选择数据!" }, messages.Seen);
                }
                Assert.True(openAfterOk);
                // Leaving the dialog keeps the G003 picked earlier.
                Assert.Equal("G003", picker.TextBoxFlag);
            }
        }

        /// <summary>Clicks the cell in that column of each row whose key is one of these, then OK.</summary>
        private static bool Pick(FormDictonary f, string key, int column, params string[] keys)
        {
            if (f == null) return false;
            GridView view = Client.Field<GridView>(f, "gridViewItem");
            DataGridView inner = Client.All<DataGridView>(Client.Field<Control>(f, "gridControlItem")).First();
            // Convert.ToString lets keys of any cell type match the string arguments.
            foreach (int h in Enumerable.Range(0, view.RowCount).Where(h => keys.Contains(Convert.ToString(view.GetRowCellValue(h, key)))))
            {
                view.FocusedRowHandle = h;
                // The row handle h is used as the DataGridView row index, as in Click.
                typeof(DataGridView).GetMethod("OnCellMouseClick", Any).Invoke(inner, new object[] {
                    new DataGridViewCellMouseEventArgs(column, h, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            }
            Client.Field<CtrlButtons>(f, "ctrlButtons2").PerformClick();
            return true;
        }
        #endregion

        #region TreeListCustom

        // the tree list's menu expands all under the first node and collapses all but it; the export writes every
        // node's values
        [Fact]
        public void TreeListCustom_ExpandCollapseExport()
        {
            FormBase.LoginUser = IBussFactory<BussSystemUser>.Instance().GetUserData("admin");
            using (FrmTest test = new FrmTest())
            {
                test.Show();
                TreeListCustom tree = Client.Field<TreeListCustom>(test, "treeListCustom1");
                tree.Columns.AddRange(new[] { new TreeListColumn { FieldName = "AREA", Caption = "库区" }, new TreeListColumn { FieldName = "NUM", Caption = "数量" } });
                // A three-level branch under A01, plus a second root A02 with no children.
                TreeListNode area = tree.AppendNode(new object[] { "A01", 30m }, null);
                TreeListNode location = tree.AppendNode(new object[] { "L01", 10m }, area);
                tree.AppendNode(new object[] { "G001", 10m }, location);
                tree.AppendNode(new object[] { "A02", 0m }, null);
                Client.Pump();
                ToolStripItem[] menu = tree.ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();

                // The menu items are captured once; PerformClick runs them without opening the
                // menu.
                menu.First(i => i.Text == "全展开").PerformClick();
                Assert.True(area.Expanded && location.Expanded);
                menu.First(i => i.Text == "全收缩").PerformClick();
                // Collapse-all leaves the first node expanded and folds everything below it.
                Assert.True(area.Expanded);
                Assert.False(location.Expanded);

                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
                using (SaveAs(test, file))
                {
                    tree.ShowExportDialog();
                }
                // Nodes are written depth-first, one line each, with the column captions as the
                // header.
                Assert.Equal(new[] { "库区,数量", "A01,30", "L01,10", "G001,10", "A02,0" }, File.ReadAllLines(file));
                File.Delete(file);
            }
        }
        #endregion

        #region modal dialogs

        /// <summary>
        /// While in use, hands each new modal dialog to the function (true: it answered it). WinForms timers don't fire
        /// under Mono while a modal dialog is up, so this runs from a background thread like Client.Dialogs.
        /// </summary>
        private static IDisposable Answer(Control owner, Func<Form, bool> answer)
        {
            // Forms already handed to answer; a form is removed again when answer returns false,
            // so it is offered on the next poll.
            var answered = new HashSet<Form>();
            var stop = new Stop();
            // Every 100 ms the thread posts a check to the owner's UI thread. BeginInvoke calls
            // are run by whatever message loop is running there, including a modal dialog's.
            new Thread(() =>
            {
                while (!stop.Stopped)
                {
                    Thread.Sleep(100);
                    try
                    {
                        owner.BeginInvoke(new Action(() =>
                        {
                            // A call posted just before Dispose can run after it, so the flag is
                            // checked again on the UI thread.
                            if (stop.Stopped) return;
                            // ToList takes a snapshot, because answering can close forms and
                            // change Application.OpenForms during the loop.
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToList())
                            {
                                answered.Add(f);
                                if (!answer(f)) answered.Remove(f);
                            }
                        }));
                    }
                    catch (InvalidOperationException)
                    {
                        // the owner is gone
                    }
                }
            }) { IsBackground = true }.Start();
            // Disposing sets the flag, and the thread exits at its next loop check.
            return stop;
        }

        private sealed class Stop : IDisposable
        {
            /// <summary>
            /// Volatile so the polling thread sees the write made on the test thread.
            /// </summary>
            public volatile bool Stopped;
            public void Dispose() { Stopped = true; }
        }

        /// <summary>Answers the save-file dialog with this path.</summary>
        private static IDisposable SaveAs(Control owner, string path)
        {
            return Answer(owner, f =>
            {
                // A button with the text "Save" marks the save-file dialog; other forms return
                // false and are retried.
                Button save = Client.All<Button>(f).FirstOrDefault(b => b.Text == "Save");
                if (save == null) return false;
                // The plain ComboBox with an editable drop-down is taken as the file-name box, and
                // the full path goes there.
                Client.All<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                save.PerformClick();
                return true;
            });
        }
        #endregion
    }
}
