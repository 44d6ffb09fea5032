/*
 * Builds the main WMS window: it fills the navigation menu from the logged-in user's role data,
 * creates child forms from DLLs named in each menu item's tag, and docks each form into its own
 * tab of tab_list. The field fnew always points at the form being worked on. CreateFrmBaseClass
 * sets it, OpenTableFrm fills the ribbon's button group from the role data, OfOpenWindow places
 * the form in a tab, and switching tabs re-points fnew and rebuilds the buttons. Ribbon clicks and
 * Ctrl shortcuts both call methods on fnew by name, gated on the buttons stored in its
 * frmButtonItem.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using WMS.Common;
using DevExpress.XtraTab;
using WMS.Frm.Base;
using System.Data;
using DevExpress.XtraNavBar;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using WMS.Model.Base;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using WMS.Business;
using WMS.Business.Base;
using WMS.Ctrl;
using System.Collections.Generic;
using Scada;


namespace WMS.Frm
{
    public partial class FrmSysFrame : RibbonForm
    {
        /// <summary>
        /// Static user record, shared by every frame instance. Load reads it for the name labels
        /// and the role query, and every FormBase this frame creates or reactivates gets this same
        /// object assigned.
        /// </summary>
        public static UserDataModel userData = new UserDataModel();

        public static string xmlFile = String.Empty;
        private int iTime = 10;
        /// <summary>
        /// Small image index of the last-clicked menu item. navBarItem_LinkClicked stores it and
        /// OfOpenWindow copies it into the new tab's ImageIndex, so it must be set before
        /// OpenTableFrm runs.
        /// </summary>
        private int btnImage = 0;


        /// <summary>
        /// Form currently driven by the ribbon and shortcuts. It is null when creation failed or
        /// when the selected tab holds no FormBase, and every shortcut checks for that.
        /// </summary>
        FormBase fnew;

        #region 自定义变量记当前容器内有哪些子Form
        /// <summary>
        /// Index of the tab last treated as current; -1 means none yet. OfOpenWindow compares its
        /// page name to detect a reopen, Instance moves it to a found tab, and TabClose resets it
        /// to the last page.
        /// </summary>
        public int frmIndex = -1;
        /// <summary>
        /// Filled once in Load: Tables[0] holds the menu rows used by SetUserMenu, and Tables[1]
        /// holds per-menu function rows used by OpenTableFrm to build ribbon buttons.
        /// </summary>
        public DataSet UserRoleDs = new DataSet();
        #endregion

        public FrmSysFrame()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();

        }




        #region 事件
        /// <summary>
        /// Returns false for a null or empty name, for a form whose tab is already current (that
        /// tab is just reselected), or on exception. Otherwise it adds and selects an empty page
        /// and returns true. The form is docked into that page only after this method returns, when
        /// the UI thread processes the Invoke posted by the worker thread.
        /// </summary>
        public bool OfOpenWindow(Form fnew, String name, System.String caption)
        {
            String ls_form_name = name;

            if (ls_form_name == "" || ls_form_name == null) return false;

            // Instance runs before this and sets frmIndex to any tab whose name matches the class.
            // Example: FrmUser is already open in tab 3 while tab 1 is selected. Instance sets
            // frmIndex to 3 and returns that form, so this test matches and tab 3 is shown instead
            // of a duplicate page being added.
            if (this.frmIndex > -1 && ls_form_name == this.tab_list.TabPages[this.frmIndex].Name)
            {
                this.tab_list.SelectedTabPage = this.tab_list.TabPages[this.frmIndex];
                return false;
            }

            try
            {
                // Detached so that selecting the still-empty page does not run the page-changed
                // logic. It is attached again at the end of the invoked delegate, once the form is
                // inside the page.
                tab_list.SelectedPageChanged -= new TabPageChangedEventHandler(tab_list_SelectedPageChanged);
                var new_page = this.tab_list.TabPages.Add();

                this.tab_list.SelectedTabPage = new_page;



                // The worker thread only hands the delegate back to the UI thread. Invoke blocks
                // that worker until the UI thread, which is still inside this method, returns to
                // its message loop and runs the page setup.
                Thread t = new Thread(delegate()
                {
                    this.Invoke(new MethodInvoker(() =>
                        {
                            new_page.ResumeLayout(false);
                            new_page.Text = caption;
                            // The page name is the class name. Instance and the reopen test above
                            // find existing tabs by comparing against it.
                            new_page.Name = ls_form_name;
                            new_page.TooltipTitle = ls_form_name;
                            new_page.BackColor = System.Drawing.Color.Blue;
                            new_page.ImageIndex = btnImage;

                            // A Form can only be added as a child control once TopLevel is false.
                            // Without a border and docked to Fill, it fills the page, and its own
                            // BindingContext keeps its data bindings separate from the frame's.
                            fnew.TopLevel = false;
                            fnew.FormBorderStyle = FormBorderStyle.None;
                            fnew.Visible = true;
                            fnew.Dock = DockStyle.Fill;
                            fnew.BindingContext = new BindingContext();
                            new_page.Controls.Add(fnew);


                            int tabCount = tab_list.TabPages.IndexOf(new_page);
                            // The new page is selected at this point, so frmIndex now points at
                            // it.
                            this.frmIndex = this.tab_list.SelectedTabPageIndex;
                            tab_list.SelectedPageChanged += new TabPageChangedEventHandler(tab_list_SelectedPageChanged);
                        }));
                });

                t.Start();
                return true;
            }
            catch (Exception ex)
            {
                SystemCommon.ShowErrorMessageBox("系统出错" + ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        /// Runs once when the window loads. It closes the wait form, fills the user and storage
        /// labels, rebuilds the menu from the role data starting at the root id "0", and sizes the
        /// window to the virtual screen.
        /// </summary>
        private void FrmSysFrame_Load(object sender, EventArgs e)
        {
            SplashScreenManager.CloseForm();
            lkb_StorName.Text = userData.STORAGE_NAME;
            lkb_UserName.Text = userData.NAME;

            FunRibbon.Minimized = true;
            FunRibbon.HideApplicationButtonContentControl();
            MenuBar.Items.Clear();
            MenuBar.Groups.Clear();
            // Both tables of this DataSet are used later. Table 0 drives the menu and table 1
            // drives the ribbon buttons in OpenTableFrm.
            UserRoleDs = IBussFactory<BussSystemUser>.Instance().GetUserRole(userData.USER_ID);
            SetUserMenu(UserRoleDs.Tables[0], "0", null);
            ctlAppearance_position(SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height);
        }

        private void AddLoadFrm()
        {
            FrmScada frmNew = new FrmScada();
            frmNew.TopLevel = false;
            frmNew.FormBorderStyle = FormBorderStyle.None;
            frmNew.userData = userData;
            frmNew.Visible = true;
            frmNew.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(frmNew);
        }




        private void FunRibbon_ApplicationButtonClick(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Selects the rows whose P_MENU_ID equals Menu_Id, ordered by MENU_SORT, and keeps only
        /// rows with STATUS "1". Rows under the root "0" become groups and recurse with their own
        /// MENU_ID; all other rows become items of the group passed in. Example: row MENU_ID 10
        /// under "0" becomes a group, and rows with P_MENU_ID '10' become its items. Recursion
        /// starts only from groups, so rows whose parent is an item are never selected.
        /// </summary>
        private void SetUserMenu(DataTable dt, string Menu_Id, NavBarGroup group)
        {
            DataRow[] rows = dt.Select("P_MENU_ID = '" + Menu_Id + "'", "MENU_SORT");


            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i]["STATUS"].ToString() == "1")
                {
                    if (rows[i]["P_MENU_ID"].ToString() == "0")
                    {
                        group = new NavBarGroup();
                        group.Caption = " " + rows[i]["MENU_NAME"].ToString();
                        group.Appearance.Font = new Font("微软雅黑", 10);
                        group.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // A non-blank MENU_IMAGE must be a whole number, because int.Parse throws
                        // otherwise. It indexes the 32px imageCollection1 set as the MenuBar
                        // LargeImages.
                        if (rows[i]["MENU_IMAGE"].ToString().Trim().Length > 0)
                        {
                            group.LargeImageIndex = int.Parse(rows[i]["MENU_IMAGE"].ToString());
                        }
                        MenuBar.Groups.Add(group);
                        SetUserMenu(dt, rows[i]["MENU_ID"].ToString(), group);
                    }
                    else
                    {
                        NavBarItem child = new NavBarItem();
                        int imageIndex;
                        // The item image is set only when MENU_IMAGE parses and falls inside the
                        // 16px imageCollection3. Otherwise the item shows no icon.
                        if (int.TryParse(rows[i]["MENU_IMAGE"].ToString(), out imageIndex) && imageIndex < imageCollection3.Images.Count)
                        {
                            child.SmallImageIndex = imageIndex;
                        }
                        child.Appearance.Font = new Font("微软雅黑", 10);
                        child.Caption = rows[i]["MENU_NAME"].ToString();
                        // Name carries the form class name. Tag packs three colon-separated parts,
                        // MENU_TAG:MENU_ID:MENU_VAL, and navBarItem_LinkClicked splits them as
                        // DLL/namespace, menu id and frmVal. Example: "WMS.FrmSystems:105:0".
                        child.Name = rows[i]["MENU_FORM"].ToString();
                        child.Tag = rows[i]["MENU_TAG"].ToString() + ":" + rows[i]["MENU_ID"].ToString() + ":" + rows[i]["MENU_VAL"].ToString();
                        child.LinkClicked += new NavBarLinkEventHandler(navBarItem_LinkClicked);
                        group.ItemLinks.Add(child);
                    }
                }
            }

        }

        /// <summary>
        /// Integer division puts the window almost at the origin. For a 1298x779 form it gives
        /// 1298/1200 = 1 and 779/800 = 0. A 1920x1080 virtual screen gives a size of 1918x1043.
        /// </summary>
        private void ctlAppearance_position(int width, int height)
        {
            this.Location = new Point(this.Width / 1200, this.Height / 800);
            this.Size = new Size(width - 2, height - 37);


        }

        /// <summary>
        /// Re-points fnew at the first control of the newly selected page and rebuilds the ribbon
        /// from that form's stored buttons. The home page holds panels rather than a FormBase, so
        /// there fnew becomes null and the ribbon collapses. Pages with no controls yet are
        /// ignored.
        /// </summary>
        private void tab_list_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

            if (tab_list.SelectedTabPageIndex < 0 || tab_list.TabPages[tab_list.SelectedTabPageIndex].Controls.Count == 0)
            {
                return;
            }
            else
            {
                Control frmNew = tab_list.TabPages[tab_list.SelectedTabPageIndex].Controls[0];
                this.frmIndex = this.tab_list.SelectedTabPageIndex;
                fnew = frmNew as FormBase;
                if (fnew != null)
                {
                    fnew.userData = userData;
                    this.SetUserRoleButton();
                }
                else
                {
                    this.FunRibbon.Minimized = true;
                }
            }


        }

        private void tab_list_CloseButtonClick(object sender, EventArgs e)
        {
            TabClose();
        }

        private void tab_list_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TabClose();
        }

        /// <summary>
        /// Closes and disposes the form in the selected page, removes the page, then selects the
        /// last remaining page and points frmIndex at it. When only one page is left, its ribbon
        /// buttons are cleared and the ribbon collapses.
        /// </summary>
        private void TabClose()
        {
            if (frmIndex < 0)
            {
                return;
            }
            string FrmName = tab_list.SelectedTabPage.Name;
            if (tab_list.TabPages[frmIndex].Controls.Count == 0)
            {
                return;
            }


            Form frmClose = tab_list.SelectedTabPage.Controls.Count > 0 ? tab_list.SelectedTabPage.Controls[0] as Form : null;
            if (frmClose != null)
            {
                frmClose.Close();
                frmClose.Dispose();
            }
            tab_list.TabPages.Remove(tab_list.SelectedTabPage);
            tab_list.SelectedTabPage = tab_list.TabPages[tab_list.TabPages.Count - 1];
            this.frmIndex = this.tab_list.TabPages.Count - 1;
            if (tab_list.TabPages.Count - 1 == 0)
            {
                if (this.ribbonButton.ItemLinks.Count > 0)
                {
                    this.ribbonButton.ItemLinks.Clear();
                    this.FunRibbon.Minimized = true;
                }
            }
        }



        /// <summary>
        /// Shows a wait form, creates the clicked item's form from its tag, opens it in a tab, then
        /// focuses it and slides the docked menu away. Each wait-form call has its own try/catch,
        /// so a wait-form failure does not stop the form from opening. Any other exception ends the
        /// click after the wait form is closed.
        /// </summary>
        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                var f1 = new LoadForm();

                string strTag = string.Empty;
                try
                {
                    SplashScreenManager.ShowForm(f1, f1.GetType(), false, true, true, 100);
                    SplashScreenManager.Default.SetWaitFormCaption("");
                    SplashScreenManager.Default.SetWaitFormDescription("窗体加载中...");
                }
                catch (System.Exception)
                { }

                string strTest = ((NavBarItem)sender).Tag.ToString();
                string className = ((NavBarItem)sender).Name.ToString();

                // Captured before OpenTableFrm so that OfOpenWindow gives the new tab this item's
                // icon index.
                btnImage = ((NavBarItem)sender).SmallImageIndex;
                string tableName = e.Link.Item.Name;
                string tableCaption = e.Link.Caption;

                // Split into DLL/namespace, menu id and frmVal. With the tag
                // "WMS.FrmSystems:105:0", this loads from WMS.FrmSystems, reads buttons for menu
                // 105 and passes "0" as frmVal.
                string Classdll = strTest.Split(':')[0];
                string Fun_Id = strTest.Split(':')[1];
                string frmVal = strTest.Split(':')[2];

                CreateFrmBaseClass(Classdll, className, frmVal);

                // CreateFrmBaseClass leaves fnew null when the class could not be created or is
                // not a FormBase. In that case nothing is opened.
                if (fnew == null)
                {
                    try
                    {
                        SplashScreenManager.CloseForm();
                    }
                    catch (System.Exception)
                    { }
                    return;
                }
                this.OpenTableFrm(Fun_Id, className, tableCaption);
                try
                {
                    SplashScreenManager.CloseForm();
                }
                catch (System.Exception)
                { }
                fnew.Focus();
                // Panels[0] is dockPanel1, the only root dock panel, which holds the menu.
                this.dockManager1.Panels[0].HideSliding();
            }
            catch (Exception ex)
            {
                try
                {
                    SplashScreenManager.CloseForm();
                }
                catch (System.Exception)
                { }
                string ss = ex.Message;
            }

        }


        /// <summary>
        /// 创建类成对象
        /// </summary>
        /// <param name="classdll"></param>
        /// <param name="classNew"></param>
        /// <param name="frmVal"></param>
        public void CreateFrmBaseClass(string classdll, string classNew, string frmVal)
        {
            // Instance returns either the form already living in a tab with this class name or a
            // freshly constructed one.
            object temp = this.Instance(classdll, classNew);
            if (temp == null)
            {
                fnew = null;
                return;
            }
            fnew = temp as FormBase;
            if (fnew != null)
            {
                fnew.userData = userData;
                fnew.frmVal = frmVal;
                // Removing each handler before adding it keeps a form that is returned again from
                // an open tab from being subscribed twice, which would otherwise run the frame's
                // handler twice per event.
                fnew.createfrm -= new FormBase.frmSystemCreate(fnew_openfrm);
                fnew.createfrm += new FormBase.frmSystemCreate(fnew_openfrm);
                fnew.openfrmTab -= new FormBase.OpenFrmTab(fnew_openfrmTab);
                fnew.openfrmTab += new FormBase.OpenFrmTab(fnew_openfrmTab);

            }

        }


        /// <summary>
        /// 打开选中表的表单
        /// </summary>
        /// <param name="menuId">菜单编号</param>
        /// <param name="classNew">类名</param>
        /// <param name="caption">tab标签显示的名称</param>
        /// <returns></returns>
        public bool OpenTableFrm(string menuId, string classNew, string caption)
        {
            // Clears the ribbon group, then fills it for fnew. A form that already has buttons in
            // frmButtonItem, because it is reused or was built before, is refilled from that
            // dictionary. Otherwise its buttons are built from the role rows, which also store
            // them in frmButtonItem. The form is then handed to OfOpenWindow.
            string accredit = string.Empty;
            if (this.ribbonButton.ItemLinks.Count > 0)
            {
                this.ribbonButton.ItemLinks.Clear();
            }
            {
                // This unbraced if governs the whole if/else below it, so both branches run only
                // when fnew exists.
                if (this.fnew != null)

                    if (this.fnew.frmButtonItem.Count > 0)
                    {
                        SetUserRoleButton();
                    }
                    else
                    {
                        this.fnew.Menu_Id = menuId;
                        // Function rows for this menu come from Tables[1]. When there are none,
                        // the form gets no buttons and the ribbon stays collapsed.
                        DataRow[] rows = UserRoleDs.Tables[1].Select("MENU_ID = '" + fnew.Menu_Id + "'");
                        if (rows.Length > 0)
                        {
                            DataTable dt = rows.CopyToDataTable();

                            this.fnew.DtFun = dt;
                            SetUserRoleButton(dt, this.fnew.Menu_Id);
                        }
                        else
                        {
                            this.FunRibbon.Minimized = true;
                        }
                    }
            }
            if (fnew != null)
            {
                return this.OfOpenWindow(fnew, classNew, caption);
            }
            return false;
        }



        /// <summary>
        /// Handler for a child form's openfrmTab event. It lets a form open another menu form in
        /// its own tab through the same path a menu click uses.
        /// </summary>
        public bool fnew_openfrmTab(string menuId, string classNew, string caption)
        {
            return this.OpenTableFrm(menuId, classNew, caption);

        }

        /// <summary>
        /// Handler for a child form's createfrm event. It creates the form with frmVal "0", makes
        /// it the current fnew and returns it without putting it in a tab.
        /// </summary>
        public FormBase fnew_openfrm(string tag, string frmName)
        {
            this.CreateFrmBaseClass(tag, frmName, "0");
            return fnew;
        }





        /// <summary>
        /// First looks for an open tab named className and returns the form inside it, moving
        /// frmIndex to that tab. If no tab matches, it loads "&lt;nameForm&gt;.dll" from the
        /// directory of the executing assembly's module and runs the public parameterless
        /// constructor of "&lt;nameForm&gt;.&lt;className&gt;". Example: "WMS.FrmSystems" and
        /// "FrmUser" give WMS.FrmSystems.dll and type WMS.FrmSystems.FrmUser. A missing file, type
        /// or constructor, or a failed cast to FormBase, shows a message box and returns null.
        /// </summary>
        public object Instance(string nameForm, string className)
        {
            object o = new object();
            //判断

            for (int i = 0; i < this.tab_list.TabPages.Count; i++)
            {
                if (className == this.tab_list.TabPages[i].Name.ToString())
                {
                    if (i == this.frmIndex)
                    {
                        return this.tab_list.TabPages[i].Controls[0];
                    }
                    else
                    {
                        this.frmIndex = i;
                        if (this.tab_list.TabPages[i].Controls.Count > 0)
                        {
                            return this.tab_list.TabPages[i].Controls[0];
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            try
            {
                //全路径
                string targetAddress = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                //加载导入了接口的DLL
                o = (FormBase)Assembly.LoadFile(System.IO.Path.Combine(targetAddress, nameForm + ".dll")).GetType(nameForm + "." + className).GetConstructor(Type.EmptyTypes).Invoke(null);
            }
            catch (Exception ex)
            {
                SystemCommon.ShowInfoMessageBox("ERROR" + ex.Message.ToString().Trim());
                return null;
            }
            return o;
        }
        #region 按钮事件
        /// <summary>
        /// 设置按钮权限
        /// </summary>
        private void SetUserRoleButton()
        {
            try
            {
                if (this.ribbonButton.ItemLinks.Count > 0)
                {
                    this.ribbonButton.ItemLinks.Clear();
                }
                if (fnew.frmButtonItem.Count > 0)
                {
                    this.FunRibbon.Minimized = false;
                    foreach (var item in fnew.frmButtonItem)
                    {
                        this.ribbonButton.ItemLinks.Add(item.Value, true);
                    }
                    this.ribbonButton.ItemLinks.Add(skinRibbonGalleryBarItem1);
                }
                else
                {
                    this.FunRibbon.Minimized = true;
                }

            }
            catch (System.Exception)
            {
                LogWriteText.WriteLog("MENU ERROR");
            }


        }

        /// <summary>
        /// 设置用户按钮权限
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="Fun_Id"></param>
        private void SetUserRoleButton(DataTable dt, string Fun_Id)
        {

            if (dt.Rows.Count == 0)
            {

                this.FunRibbon.Minimized = true;
            }
            else
            {
                this.FunRibbon.Minimized = false;
                foreach (DataRow row in dt.Rows)
                {

                    if (row["FUN_Name"].ToString().Trim().Length > 0)
                    {
                        if (FunRibbon != null)
                        {
                            BarButtonItem barButton = new BarButtonItem();
                            barButton.Name = row["FUN_Name"].ToString();
                            barButton.Caption = row["Fun_Dictory"].ToString();
                            barButton.Tag = row["FUN_TAG"].ToString();
                            barButton.ItemClick += new ItemClickEventHandler(barButton_ItemClick);

                            if (row["Fun_Image"].ToString().Trim().Length > 0)
                            {
                                try
                                {
                                    barButton.ImageUri.Uri = row["Fun_Image"].ToString();

                                }
                                catch (System.Exception)
                                {
                                    SystemCommon.ShowInfoMessageBox(barButton.Name + "图片路径出错了:" + barButton.ImageUri.Uri);
                                    continue;
                                }

                            }

                            barButton.Enabled = true;
                            barButton.Appearance.Options.UseFont = false;
                            this.ribbonButton.ItemLinks.Add(barButton, true);
                            barButton.Appearance.Font = new Font("宋体", 11);
                            // The trimmed tag is the key used by the Ctrl shortcuts, for example
                            // "Save" or "Del", and by later calls to the parameterless
                            // SetUserRoleButton.
                            this.fnew.frmButtonItem.Add(barButton.Tag.ToString().Trim(), barButton);
                            barButton.AppearanceDisabled.Font = new Font("宋体", 11);
                            barButton.ItemAppearance.SetFont(new Font("宋体", 11, FontStyle.Regular));
                            if (row["fun_method"].ToString() == "1")
                            {
                                barButton.Enabled = true;
                            }
                            else
                            {
                                barButton.Enabled = false;
                            }
                        }
                    }
                }
                // Appended after all function buttons, as the parameterless overload also does.
                this.ribbonButton.ItemLinks.Add(skinRibbonGalleryBarItem1);
            }

        }


        private void barexitButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FrmSysFrame_FormClosing(null, null);
        }

        /// <summary>
        /// Looks up a public method on the current form's runtime type whose name is the button's
        /// tag, and invokes it with no arguments, so that method must take no parameters. A tag
        /// that names no such method makes the click do nothing.
        /// </summary>
        private void barButton_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (e.Item.Tag != null && e.Item.Tag.ToString() != "")
            {
                string TagAction = e.Item.Tag.ToString();
                //判断是否存在

                if ((fnew.GetType().GetMethod(TagAction)) != null)
                {
                    fnew.GetType().GetMethod(TagAction).Invoke(fnew, null);
                }
            }

        }





        #endregion
        /// <summary>
        /// Asks for confirmation before exiting. When the user answers No and the call came from a
        /// real close, the close is cancelled. barexitButton_ItemClick passes a null e, so a No
        /// there simply does nothing.
        /// </summary>
        private void FrmSysFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("确定要退出系统?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Dispose();
                this.Close();

            }
            else if (e != null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 查找功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the selection dialog with the current form's FrmSelectModle and hands the
            // chosen data to the form's LoadListData when the dialog returns OK.
            FrmSelect frm = new FrmSelect(fnew.FrmSelectModle);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                fnew.LoadListData(frm.SelectData);
            }
        }



        /// <summary>
        /// The designer sets KeyPreview to true, so the frame sees keys before the focused child
        /// form. Each Ctrl shortcut runs only when fnew exists and the named button is present and
        /// enabled, so permissions come from fun_method. Ctrl+G tries ChooseGoods, then Select.
        /// Ctrl+1 tries Add, AddTab, then AddShelf. Ctrl+F opens the selection dialog.
        /// </summary>
        private void FrmSysFrame_KeyDown(object sender, KeyEventArgs e)
        {

            #region 键盘快捷键
            if (e.Control)
            {

                if (e.KeyCode == System.Windows.Forms.Keys.F)
                {

                    if (this.fnew != null)
                    {
                        if (fnew.FrmSelectModle != null)
                        {
                            FrmSelect frm = new FrmSelect(fnew.FrmSelectModle);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                fnew.LoadListData(frm.SelectData);

                            }
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.G)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("ChooseGoods") && fnew.frmButtonItem["ChooseGoods"].Enabled)
                        {
                            fnew.ChooseGoods();
                        }
                        else
                        {
                            if (fnew.frmButtonItem.ContainsKey("Select") && fnew.frmButtonItem["Select"].Enabled)
                            {
                                fnew.Select();
                            }
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.D1)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Add") && fnew.frmButtonItem["Add"].Enabled)
                        {
                            fnew.Add();
                        }
                        else
                        {
                            if (fnew.frmButtonItem.ContainsKey("AddTab") && fnew.frmButtonItem["AddTab"].Enabled)
                            {
                                fnew.AddTab();
                            }
                            else
                            {
                                if (fnew.frmButtonItem.ContainsKey("AddShelf") && fnew.frmButtonItem["AddShelf"].Enabled)
                                {
                                    fnew.AddShelf();
                                }
                            }
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.E)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Edit") && fnew.frmButtonItem["Edit"].Enabled)
                        {
                            fnew.Edit();
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.D)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Del") && fnew.frmButtonItem["Del"].Enabled)
                        {
                            fnew.Del();
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Print") && fnew.frmButtonItem["Print"].Enabled)
                        {
                            fnew.Print();
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.R)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Refresh") && fnew.frmButtonItem["Refresh"].Enabled)
                        {
                            fnew.Refresh();
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.S)
                {

                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Save") && fnew.frmButtonItem["Save"].Enabled)
                        {
                            fnew.Save();
                        }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Q)
                {
                    if (this.fnew != null)
                    {
                        if (fnew.frmButtonItem.ContainsKey("Search") && fnew.frmButtonItem["Search"].Enabled)
                        {
                            fnew.Search();
                        }
                    }
                }
            }
            #endregion

        }

            private void groupControl1_Resize(object sender, EventArgs e)
        {
            Size control1_size = new Size();
            control1_size = this.Size;
            Size rt = new Size();
            rt = this.Size;
            //计算控件大小改变多少
            float wRatio = (float)rt.Width / (float)control1_size.Width;
            float hRatio = (float)rt.Height / (float)control1_size.Height;
            //根据改变的大小相应的改变控件的大小和位置
            foreach (System.Windows.Forms.Control z in this.Controls)
            {
                z.Width = (int)(z.Width * wRatio);
                z.Height = (int)(z.Height * hRatio);
                z.Left = (int)(z.Left * wRatio);
                z.Top = (int)(z.Top * hRatio);
            }
        }

        /// <summary>
        /// Creates the FrmUser form from the WMS.FrmSystems assembly and makes it fnew, but does
        /// not open a tab for it.
        /// </summary>
        private void lkb_UserName_MouseClick(object sender, MouseEventArgs e)
        {

            FormBase fm = fnew_openfrm("WMS.FrmSystems", "FrmUser");
        }

        private void PitcureBox_Click(PictureBox pic_Box)
        {
            var f1 = new LoadForm();

            SplashScreenManager.ShowForm(f1, f1.GetType(), false, true, false, 70);
            SplashScreenManager.Default.SetWaitFormDescription("窗体加载中...");

            string strTest = pic_Box.Tag.ToString();

            string Classdll = strTest.Split(':')[0];
            string className = strTest.Split(':')[1];
            string Fun_Id = strTest.Split(':')[2];
            string tableCaption = strTest.Split(':')[3];
            this.CreateFrmBaseClass(Classdll, className, "0");
            if (fnew == null)
            {
                SplashScreenManager.CloseForm();
                return;
            }
            this.OpenTableFrm(Fun_Id, className, tableCaption);


            SplashScreenManager.CloseForm();

            this.fnew.Focus();
        }

        private void pictureBox12_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox25_Click(object sender, EventArgs e)
        {
        }
        private void pictureBox29_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox27_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox28_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox26_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox19_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox20_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox22_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox38_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox30_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox32_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox18_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox13_Click(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {





        }





        private void tab_list_MouseHover(object sender, EventArgs e)
        {



            // Slides the auto-hidden menu panel away whenever the pointer rests over the tabs,
            // moves over the ribbon, or focus leaves the menu.
            dockManager1.Panels[0].HideSliding();
        }

        private void FunRibbon_MouseMove(object sender, MouseEventArgs e)
        {
            dockManager1.Panels[0].HideSliding();
        }

        private void MenuBar_Leave(object sender, EventArgs e)
        {
            try
            {
                dockManager1.Panels[0].HideSliding();
            }
            catch (System.Exception)
            { }
        }

        private void xtraTabPage2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {



        }

        private void LocShow_Click(object sender, EventArgs e)
        {

        }
    
    }

    #endregion
}
