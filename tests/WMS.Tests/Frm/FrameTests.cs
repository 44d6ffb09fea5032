/*
 * Drives the main frame through the Client helpers. Each test starts a frame with Client.Start and
 * disposes it at the end. Client.Open picks a menu caption and returns the screen hosted in the
 * new tab, and Client.Pump and WaitFor let queued UI work and background loads finish before
 * anything is asserted. Client.Dialogs is given the button texts used to answer message boxes and
 * records what appeared in Seen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.FrmStock;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Frm
{
    public class FrameTests
    {
        // the frame shows the user's store and name, and the menu groups and items from the database
        [Fact]
        public void Start_ShowsTheUsersStoreNameAndMenu()
        {
            using (FrmSysFrame frame = Client.Start())
            {
                Assert.Equal("一号仓库", Client.Field<Control>(frame, "lkb_StorName").Text);
                Assert.Equal(FrmSysFrame.userData.NAME, Client.Field<Control>(frame, "lkb_UserName").Text);
                string[] menu = Client.All<Control>(Client.Field<Control>(frame, "MenuBar")).Select(c => c.Text).ToArray();
                Assert.Contains(" 库存管理", menu);
                Assert.Contains("库存盘点", menu);
                Assert.Contains("库存调整", menu);
            }
        }

        // each menu item opens its screen in a tab with the user's buttons; a button runs the screen's method of
        // its FUN_TAG; closing the tab closes the screen
        [Fact]
        public void Menu_OpensEachScreenInATab_ButtonsRunItsMethods_CloseEndsIt()
        {
            using (FrmSysFrame frame = Client.Start())
            using (var dialogs = new Client.Dialogs(frame, "OK"))
            {
                XtraTabControl tabs = Client.Field<XtraTabControl>(frame, "tab_list");
                foreach (string caption in new[] { "库存调整", "库存查看", "供应商补货单", "移位单", "盘点录入", "库存盘点" })
                {
                    FormBase screen = Client.Open(frame, caption);
                    // The newly opened screen becomes the selected tab and is that page's first
                    // control.
                    Assert.Same(screen, tabs.SelectedTabPage.Controls[0]);
                }
                // None of the six screens raised a message box while opening.
                Assert.Empty(dialogs.Seen);

                // After the loop, the current screen is the last one opened.
                FormBase counting = Client.Screen(frame);
                Assert.IsType<FrmCounting>(counting);
                // Ribbon buttons appear after the screen loads, so the test waits for Add before
                // clicking it.
                Assert.True(Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Add")));
                Client.Click(frame, "Add");
                Assert.Same(Client.Field<XtraTabPage>(counting, "PageWork"), Client.Field<XtraTabControl>(counting, "xtraTabCounting").SelectedTabPage);

                int pages = tabs.TabPages.Count;
                // The private close handler is invoked by reflection with the tab control as
                // sender. It closes the selected tab, which is the counting screen.
                frame.GetType().GetMethod("tab_list_CloseButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frame, new object[] { tabs, System.EventArgs.Empty });
                // Exactly one page goes, and its screen is disposed along with it.
                Assert.Equal(pages - 1, tabs.TabPages.Count);
                Assert.True(counting.IsDisposed);
            }
        }

        // closing a tab that is not the last one shows the screen of the tab then selected, with its buttons
        [Fact]
        public void CloseMiddleTab_ShowsTheSelectedScreenWithItsButtons()
        {
            using (FrmSysFrame frame = Client.Start())
            {
                XtraTabControl tabs = Client.Field<XtraTabControl>(frame, "tab_list");
                Client.Open(frame, "库存盘点");
                FormBase entry = Client.Open(frame, "盘点录入");
                FormBase move = Client.Open(frame, "移位单");
                // Selecting the middle tab makes the close below act on a tab that is not the
                // last.
                tabs.SelectedTabPage = (XtraTabPage)entry.Parent;
                // Pumping lets the frame's tab-change handling run, so the current screen becomes
                // entry.
                Client.Pump();
                Assert.Same(entry, Client.Screen(frame));

                frame.GetType().GetMethod("tab_list_CloseButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frame, new object[] { tabs, System.EventArgs.Empty });
                Client.Pump();
                Assert.True(entry.IsDisposed);
                // Once entry's tab is gone, the tab to its right (move) is the one selected.
                Assert.Same(move, tabs.SelectedTabPage.Controls[0]);
                Assert.Same(move, Client.Screen(frame));
                Assert.True(move.Visible);
                // The ribbon group's leading items must be move's own buttons, in the same order.
                Assert.Equal(move.frmButtonItem.Values, Client.Field<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(frame, "ribbonButton").ItemLinks.Select(l => l.Item).Take(move.frmButtonItem.Count));
            }
        }

        // Ctrl+F opens the find dialog and its rows reach the screen's LoadListData; Ctrl+1/Ctrl+R run Add/Refresh
        [Fact]
        public void Shortcuts_RunTheScreensActions()
        {
            // A unique id lets this row be found in the loaded list and keeps repeated runs from
            // colliding.
            string id = "PDT" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            using (FrmSysFrame frame = Client.Start())
            {
                SystemDataObject.Instance.ExecuteSql("insert into T_STOCK_COUNTING (COUNT_ID, PLAN_DATE, COUNT_STATUS) values ('" + id + "', to_date('2001-01-01','yyyy-mm-dd'), '0')");
                FormBase counting = Client.Open(frame, "库存盘点");
                // Shortcuts act only once the screen's buttons exist.
                Client.WaitFor(() => counting.frmButtonItem.ContainsKey("Refresh"));
                // The find dialog is answered with the given button, so its rows go on to the
                // screen.
                using (new Client.Dialogs(frame, "查询"))
                {
                    Client.Press(frame, Keys.F);
                }
                Assert.Contains(Client.Field<List<CountingModel>>(counting, "countingModelList"), m => m.COUNT_ID == id);

                Client.Press(frame, Keys.D1);
                // Ctrl+1 runs Add, which enables Save.
                Assert.True(counting.frmButtonItem["Save"].Enabled);
                // Refresh asks a question; answering Yes lets it run, and Save is disabled again
                // afterwards.
                using (new Client.Dialogs(frame, "Yes"))
                {
                    Client.Press(frame, Keys.R);
                }
                Assert.False(counting.frmButtonItem["Save"].Enabled);
            }
        }

        // FrmTest opens (nothing in the program opens it)
        [Fact]
        public void FrmTest_Opens()
        {
            // The form is built directly because no menu item reaches it.
            using (FrmTest test = new FrmTest())
            {
                test.Show();
                // Pumping processes Show's messages before Visible is checked.
                Client.Pump();
                Assert.True(test.Visible);
            }
        }
    }
}
