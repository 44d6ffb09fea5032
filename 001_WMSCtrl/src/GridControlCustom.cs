/*
 * Extends the DevExpress grid control with a built-in right-click menu, row numbering in the
 * indicator column, row colouring driven by string flag columns, a rotated half-transparent stamp
 * image drawn near the bottom-right corner, and layout files stored per form. On Load, the main
 * view is configured and its handlers are attached, and then any layout XML saved earlier under
 * the startup folder's Layout directory is restored. Menu handlers act either on the cell that was
 * right-clicked, captured by PopupMenuShowing into hitInfoPopupMenu, or on the focused cell,
 * depending on the isMouseClieck flag that item MouseDown sets. GetSaveConFingName builds one key
 * from the host form name, an optional module id and this control's Name, and saving, clearing and
 * loading the layout and the summary dialog all share that key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace WMS.Ctrl
{
    /// <summary>
    /// Marks DataSource and DataMember as the list-binding pair that designers and binding tools
    /// use for this control.
    /// </summary>
    [ComplexBindingProperties("DataSource", "DataMember")]
    public class GridControlCustom : DevExpress.XtraGrid.GridControl
    {
        #region 成员
        /// <summary>
        /// Assigned to this control's ContextMenuStrip at the end of InitializeComponent; its
        /// Opening handler rewrites labels and shows, hides or enables items from the main view's
        /// state each time the menu opens.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuGridControlCustom;
        /// <summary>
        /// Removes the focused row of the main view, even when the menu was opened over another
        /// row.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tDeleteRow;
        /// <summary>
        /// Copies the formatted display text of one cell, or the active text editor's selection or
        /// whole text while a cell is being edited.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tCopy;
        /// <summary>
        /// Copies the raw cell value converted with Convert.ToString instead of the display text,
        /// so formatting such as number masks is not applied.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tCopyData;
        /// <summary>
        /// Copies the selected rows through GridView.CopyToClipboard; the Opening handler disables
        /// it while no row is selected.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tCopyRow;
        private System.Windows.Forms.ToolStripSeparator tStripSeparator1;
        /// <summary>
        /// Fixes the right-clicked column to the left edge.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tFixedTrue;
        /// <summary>
        /// Clears the fixed style of every fixed column.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tFixedAllFalse;
        /// <summary>
        /// Fixes the right-clicked column together with every column at or left of its visible
        /// position.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tFixedLeft;
        /// <summary>
        /// Toggles the view footer; the Opening handler rewrites its text to match the current
        /// footer state.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tShowFooter;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripSeparator tStripSeparator2;
        /// <summary>
        /// Saves the view layout to the per-form file that LoadStyle reads on the next Load.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tSaveStyle;
        /// <summary>
        /// Deletes the per-form layout file; the layout on screen stays as it is until the window
        /// is reopened.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tCloseStyle;
        private System.Windows.Forms.ToolStripSeparator tStripSeparator3;
        /// <summary>
        /// Shown only when the focused column uses a check editor and can be edited; sets that
        /// column to checked in all rows.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tSelectAll;
        /// <summary>
        /// Counterpart of tSelectAll that sets the focused check column to unchecked in all rows.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tUnSelectAll;
        /// <summary>
        /// Writes the full layout to a file the user picks; that file is not read back by LoadStyle
        /// unless it sits at the per-form path.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tExportLayout;
        private System.Windows.Forms.ToolStripSeparator tStripSeparator4;
        /// <summary>
        /// Expands every group row of the main view.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tExpandAll;
        /// <summary>
        /// Collapses every group row of the main view.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tCollapseAll;
        /// <summary>
        /// Opens the column filter dialog for the main view and refreshes the data when it returns
        /// OK.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tColFind;
        /// <summary>
        /// Opens the column summary dialog keyed by the layout name and shows the resulting table
        /// in a separate window.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tColGroup;
        private System.Windows.Forms.ToolStripSeparator tStripSeparator5;

        /// <summary>
        /// Stamp bitmap drawn by GridControlCustom_Paint; null means nothing is drawn. When it is
        /// already set before Load, Load also attaches the repaint handlers.
        /// </summary>
        private Bitmap _Image = null;
        private Bitmap _ImageOld = null;
        /// <summary>
        /// Read only in the Load handler, so it has to be set before the control loads to decide
        /// whether row numbers and automatic indicator width are wired.
        /// </summary>
        private bool showRowID = true;
        private int indicatorWidth = 40;
        /// <summary>
        /// True while the four repaint handlers (LeftCoordChanged, TopRowChanged, RowCellStyle,
        /// MouseWheel) are attached to the view; Load and SetVerifyFlagImage check it so the
        /// handlers are added once, and ClearVerifyFlagImage resets it when it detaches them.
        /// </summary>
        private bool addEvent = false;
        /// <summary>
        /// Hit info from the view's last popup menu event; the copy and column-fixing items read
        /// its RowHandle, InRowCell and Column. It keeps its value until the next popup, so it can
        /// refer to a cell clicked some time ago.
        /// </summary>
        private GridHitInfo hitInfoPopupMenu = null;
        /// <summary>
        /// Set by MouseDown on a menu item, so the Click that follows uses the right-clicked cell
        /// from hitInfoPopupMenu; a Click raised by a shortcut key has no MouseDown, leaves it
        /// false and uses the focused cell. Click handlers reset it to false.
        /// </summary>
        private bool isMouseClieck = false;
        #endregion

        #region 公共属性

        /// <summary>
        /// When true at Load, the indicator column shows 1-based row numbers and its width follows
        /// the row count.
        /// </summary>
        [Category("自定义属性"), Description("显示行号")]
        public bool ShowRowID
        {
            get { return showRowID; }
            set { showRowID = value; }
        }

        [Category("自定义属性"), Description("行号宽度")]
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; }
        }

        #endregion

        /// <summary>
        /// Builds the menu and hooks this control's Load and Paint events; setup that works on the
        /// view waits for the Load handler.
        /// </summary>
        public GridControlCustom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer-style setup of the menu; the AddRange order, not the creation order, sets the
        /// order in which items appear, for example tStripSeparator5 sits between the select items
        /// and the column find item. Items that read the right-click position also get
        /// tMouseDown_Click on MouseDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuGridControlCustom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.tCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tCopyData = new System.Windows.Forms.ToolStripMenuItem();
            this.tCopyRow = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tFixedTrue = new System.Windows.Forms.ToolStripMenuItem();
            this.tFixedLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.tFixedAllFalse = new System.Windows.Forms.ToolStripMenuItem();
            this.tShowFooter = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSaveStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tCloseStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tExportLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tUnSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tColFind = new System.Windows.Forms.ToolStripMenuItem();
            this.tColGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            // 
            // contextMenuGridControlCustom
            // 
            this.contextMenuGridControlCustom.Items.AddRange(new ToolStripItem[] {
            this.tDeleteRow,
            this.tCopy,
            this.tCopyData,
            this.tCopyRow,
            this.tStripSeparator1,
            this.tFixedTrue,
            this.tFixedLeft,
            this.tFixedAllFalse,
            this.tShowFooter,
            this.tStripSeparator2,
            this.tSaveStyle,
            this.tCloseStyle,
            this.tExportLayout,
            this.tStripSeparator3,
            this.tSelectAll,
            this.tUnSelectAll,
            this.tStripSeparator5,
            this.tColFind,
            this.tColGroup,
            this.tStripSeparator4, 
            this.tExpandAll, 
            this.tCollapseAll});
            this.contextMenuGridControlCustom.Name = "contextMenuGridControlCustom1";
            this.contextMenuGridControlCustom.RenderMode = ToolStripRenderMode.System;
            this.contextMenuGridControlCustom.Size = new System.Drawing.Size(171, 358);
            this.contextMenuGridControlCustom.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuGridControlCustom_Opening);
            // 
            // tDeleteRow
            // 
            this.tDeleteRow.Image = WMS.Ctrl.Properties.Resources.delete;
            this.tDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tDeleteRow.Name = "tDeleteRow";
            this.tDeleteRow.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.tDeleteRow.Size = new System.Drawing.Size(170, 22);
            this.tDeleteRow.Text = "删除";
            this.tDeleteRow.Click += new System.EventHandler(this.tDeleteRow_Click);
            this.tDeleteRow.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tCopy
            // 
            this.tCopy.Image = WMS.Ctrl.Properties.Resources.Copy;
            this.tCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCopy.Name = "tCopy";
            this.tCopy.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.tCopy.Size = new System.Drawing.Size(170, 22);
            this.tCopy.Text = "复制";
            this.tCopy.Click += new System.EventHandler(this.tCopy_Click);
            this.tCopy.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tCopyData
            // 
            this.tCopyData.Image = WMS.Ctrl.Properties.Resources.CopyData;
            this.tCopyData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCopyData.Name = "tCopyData";
            this.tCopyData.ShortcutKeys = System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control;
            this.tCopyData.Size = new System.Drawing.Size(170, 22);
            this.tCopyData.Text = "复制数据";
            this.tCopyData.Click += new System.EventHandler(this.tCopyData_Click);
            this.tCopyData.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tCopyRow
            // 
            this.tCopyRow.Image = WMS.Ctrl.Properties.Resources.TableMultiple;
            this.tCopyRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCopyRow.Name = "tCopyRow";
            this.tCopyRow.ShortcutKeys = Keys.E | Keys.Control;
            this.tCopyRow.Size = new System.Drawing.Size(170, 22);
            this.tCopyRow.Text = "复制行";
            this.tCopyRow.Click += new System.EventHandler(this.tCopyRow_Click);
            this.tCopyRow.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tStripSeparator1
            // 
            this.tStripSeparator1.Name = "tStripSeparator1";
            this.tStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // tFixedTrue
            // 
            this.tFixedTrue.Image = WMS.Ctrl.Properties.Resources.FixedTreu;
            this.tFixedTrue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tFixedTrue.Name = "tFixedTrue";
            this.tFixedTrue.Size = new System.Drawing.Size(170, 22);
            this.tFixedTrue.Text = "锁定当前列";
            this.tFixedTrue.Click += new System.EventHandler(this.tFixedTrue_Click);
            this.tFixedTrue.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tFixedLeft
            // 
            this.tFixedLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tFixedLeft.Name = "tFixedLeft";
            this.tFixedLeft.Size = new System.Drawing.Size(170, 22);
            this.tFixedLeft.Text = "锁定左侧列";
            this.tFixedLeft.Click += new System.EventHandler(this.tFixedLeft_Click);
            this.tFixedLeft.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tFixedAllFalse
            // 
            this.tFixedAllFalse.Image = WMS.Ctrl.Properties.Resources.tFixedFalse;
            this.tFixedAllFalse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tFixedAllFalse.Name = "tFixedAllFalse";
            this.tFixedAllFalse.Size = new System.Drawing.Size(170, 22);
            this.tFixedAllFalse.Text = "解除全部锁定";
            this.tFixedAllFalse.Click += new System.EventHandler(this.tFixedAllFalse_Click);
            this.tFixedAllFalse.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tShowFooter
            // 
            this.tShowFooter.Checked = true;
            this.tShowFooter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tShowFooter.Image = WMS.Ctrl.Properties.Resources.Footer;
            this.tShowFooter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tShowFooter.Name = "tShowFooter";
            this.tShowFooter.Size = new System.Drawing.Size(170, 22);
            this.tShowFooter.Text = "显示合计区";
            this.tShowFooter.Click += new System.EventHandler(this.tShowFooter_Click);
            this.tShowFooter.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tStripSeparator2
            // 
            this.tStripSeparator2.Name = "tStripSeparator2";
            this.tStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // tSaveStyle
            // 
            this.tSaveStyle.Image = WMS.Ctrl.Properties.Resources.AlignToGridHS;
            this.tSaveStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSaveStyle.Name = "tSaveStyle";
            this.tSaveStyle.Size = new System.Drawing.Size(170, 22);
            this.tSaveStyle.Text = "记忆样式";
            this.tSaveStyle.Click += new System.EventHandler(this.tSaveStyle_Click);
            this.tSaveStyle.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tCloseStyle
            // 
            this.tCloseStyle.Image = WMS.Ctrl.Properties.Resources.DeleteHS;
            this.tCloseStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCloseStyle.Name = "tCloseStyle";
            this.tCloseStyle.Size = new System.Drawing.Size(170, 22);
            this.tCloseStyle.Text = "清除样式";
            this.tCloseStyle.Click += new System.EventHandler(this.tCloseStyle_Click);
            this.tCloseStyle.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tExportLayout
            // 
            this.tExportLayout.Image = WMS.Ctrl.Properties.Resources.SaveAsWebPageHS;
            this.tExportLayout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tExportLayout.Name = "tExportLayout";
            this.tExportLayout.Size = new System.Drawing.Size(170, 22);
            this.tExportLayout.Text = "导出布局";
            this.tExportLayout.Click += new System.EventHandler(this.tExportLayout_Click);
            this.tExportLayout.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tStripSeparator3
            // 
            this.tStripSeparator3.Name = "tStripSeparator3";
            this.tStripSeparator3.Size = new System.Drawing.Size(167, 6);
            // 
            // tSelectAll
            // 
            this.tSelectAll.Image = WMS.Ctrl.Properties.Resources.tFixedFalse;
            this.tSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSelectAll.Name = "tSelectAll";
            this.tSelectAll.Size = new System.Drawing.Size(170, 22);
            this.tSelectAll.Text = "全选";
            this.tSelectAll.Click += new System.EventHandler(this.tSelectAll_Click);
            this.tSelectAll.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tUnSelectAll
            // 
            this.tUnSelectAll.Image = WMS.Ctrl.Properties.Resources.tFixedFalse;
            this.tUnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tUnSelectAll.Name = "tUnSelectAll";
            this.tUnSelectAll.Size = new System.Drawing.Size(170, 22);
            this.tUnSelectAll.Text = "全取消";
            this.tUnSelectAll.Click += new System.EventHandler(this.tUnSelectAll_Click);
            this.tUnSelectAll.MouseDown += new MouseEventHandler(this.tMouseDown_Click);
            // 
            // tColFind
            // 
            this.tColFind.Image = WMS.Ctrl.Properties.Resources.Find;
            this.tColFind.Name = "tColFind";
            this.tColFind.Size = new System.Drawing.Size(170, 22);
            this.tColFind.Text = "列筛选";
            this.tColFind.Click += new System.EventHandler(this.tColFind_Click);
            // 
            // tColGroup
            // 
            this.tColGroup.Image = WMS.Ctrl.Properties.Resources.Formula;
            this.tColGroup.Name = "tColGroup";
            this.tColGroup.Size = new System.Drawing.Size(170, 22);
            this.tColGroup.Text = "列表汇总";
            this.tColGroup.Click += new System.EventHandler(this.tColGroup_Click);
            // 
            // tStripSeparator4
            // 
            this.tStripSeparator4.Name = "tStripSeparator4";
            this.tStripSeparator4.Size = new System.Drawing.Size(167, 6);
            // 
            // tExpandAll
            // 
            this.tExpandAll.Image = WMS.Ctrl.Properties.Resources.Book_openHS;
            this.tExpandAll.Name = "tExpandAll";
            this.tExpandAll.Size = new System.Drawing.Size(170, 22);
            this.tExpandAll.Text = "全展开";
            this.tExpandAll.Click += new System.EventHandler(this.tExpandAll_Click);
            // 
            // tCollapseAll
            // 
            this.tCollapseAll.Image = WMS.Ctrl.Properties.Resources.Book_angleHS;
            this.tCollapseAll.Name = "tCollapseAll";
            this.tCollapseAll.Size = new System.Drawing.Size(170, 22);
            this.tCollapseAll.Text = "全收缩";
            this.tCollapseAll.Click += new System.EventHandler(this.tCollapseAll_Click);
            // 
            // tStripSeparator5
            // 
            this.tStripSeparator5.Name = "tStripSeparator5";
            this.tStripSeparator5.Size = new System.Drawing.Size(167, 6);
            // 
            this.ContextMenuStrip = this.contextMenuGridControlCustom;
            // 
            this.Load += new System.EventHandler(this.GridControlCustom_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GridControlCustom_Paint);
        }

        #region 事件

        /// <summary>
        /// Configures the main view and attaches its handlers, then restores any saved layout.
        /// Handlers are removed and then added again, so running Load more than once still leaves a
        /// single subscription for those events.
        /// </summary>
        private void GridControlCustom_Load(object sender, EventArgs e)
        {
            // Any exception during setup is swallowed, and the remaining steps, including
            // LoadStyle, are then skipped without notice.
            try
            {
                // The as cast yields null when the main view is not a GridView, for example a card
                // or banded view.
                GridView g = this.MainView as GridView;
                g.OptionsView.ShowGroupPanel = false;
                if (g == null) return;

                #region 控件设置
                //允许隔行显示
                if (this.EnableAppearanceEvenRow)
                {
                    // Alternate rows get a pale blue-grey back colour (240, 240, 250) only when
                    // EnableAppearanceEvenRow is true at load time.
                    g.OptionsView.EnableAppearanceEvenRow = true;//隔行间变色
                    g.Appearance.EvenRow.BackColor = Color.FromArgb(240, 240, 250);
                }
                // With automatic column width off, columns keep their own widths and the view
                // scrolls horizontally when they exceed the control width.
                g.OptionsView.ColumnAutoWidth = false;
                #endregion

                #region 选定行颜色
                // colorSelectedRow is Color.Empty unless ColorSelectedRow was set; in that case
                // gridView_RowCellStyle still paints focused and selected cells with
                // colorSelectedRowDefault.
                g.Appearance.FocusedRow.BackColor = colorSelectedRow;
                g.Appearance.SelectedRow.BackColor = colorSelectedRow;
                #endregion


                // Stores the hit info of every right-click so menu handlers can act on the cell
                // under the mouse.
                g.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView_PopupMenuShowing);

                g.RowCellStyle -= new RowCellStyleEventHandler(this.gridView_RowCellStyle);
                // Cell colouring for focused, selected and flagged rows happens in
                // gridView_RowCellStyle.
                g.RowCellStyle += new RowCellStyleEventHandler(this.gridView_RowCellStyle);

                if (this.ShowRowID)
                {
                    // Replaces the indicator text with row numbers.
                    g.CustomDrawRowIndicator -= new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                    g.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);

                    g.RowCountChanged -= new EventHandler(gridView_RowCountChanged);
                    // Resizes the indicator column as the row count grows so larger row numbers
                    // fit.
                    g.RowCountChanged += new EventHandler(gridView_RowCountChanged);
                }

                // Only runs when a stamp was set before Load; otherwise SetVerifyFlagImage(string)
                // attaches these handlers when the stamp is first set.
                if (!addEvent)
                {
                    if (g != null && _Image != null)
                    {
                        g.LeftCoordChanged += new EventHandler(gvGridControlCustom_LeftCoordChanged);
                        g.TopRowChanged += new EventHandler(gvGridControlCustom_TopRowChanged);
                        g.RowCellStyle += new RowCellStyleEventHandler(gvGridControlCustom_RowCellStyle);
                        g.MouseWheel += new MouseEventHandler(gvGridControlCustom_MouseWheel);
                        addEvent = true;
                    }
                }
                // Runs last, so options stored in a saved layout override the view settings made
                // above.
                LoadStyle();
            }
            catch
            {
            }
        }

        private void InitColumnHead()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 设置审核标志
        /// </summary>
        /// <param name="flag"></param>
        public void SetVerifyFlagImage(string flag)
        {
            try
            {
                // Attaches the repaint handlers once. The stamp is drawn at fixed control
                // coordinates over the grid, so the control is invalidated whenever the view
                // scrolls or restyles cells to keep the stamp on top.
                if (!addEvent)
                {
                    GridView g = (GridView)this.MainView;
                    if (g != null)
                    {
                        g.LeftCoordChanged += new EventHandler(gvGridControlCustom_LeftCoordChanged);
                        g.TopRowChanged += new EventHandler(gvGridControlCustom_TopRowChanged);
                        g.RowCellStyle += new RowCellStyleEventHandler(gvGridControlCustom_RowCellStyle);
                        g.MouseWheel += new MouseEventHandler(gvGridControlCustom_MouseWheel);
                        addEvent = true;
                    }
                }

                //获取是否审批的标志
                if (flag == "0")
                {
                    this._Image = Ctrl.Properties.Resources.未审核;
                }
                else if (flag == "1")
                {
                    this._Image = Ctrl.Properties.Resources.已审核;
                }
                else if (flag == "2")
                {
                    this._Image = Ctrl.Properties.Resources.审核未执行;
                }
                else if (flag == "3")
                {
                    this._Image = Ctrl.Properties.Resources.审批中;
                }
                else if (flag == "4")
                {
                    this._Image = Ctrl.Properties.Resources.未通过;
                }
                else if (flag == "5")
                {
                    this._Image = Ctrl.Properties.Resources.已通过;
                }
                else if (flag == "6")
                {
                    this._Image = Ctrl.Properties.Resources.作废;
                }
                else if (flag == "7")
                {
                    this._Image = Ctrl.Properties.Resources.驳回;
                }
                else if (flag == "8")
                {
                    this._Image = Ctrl.Properties.Resources.关闭;
                }
                // Invalidate causes GridControlCustom_Paint to draw the new stamp.
                this.Invalidate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置审核标志
        /// </summary>
        /// <param name="image"></param>
        public void SetVerifyFlagImage(Bitmap image)
        {
            // Unlike the string overload, this one does not attach the repaint handlers; they are
            // attached only by Load when a stamp already exists or by the string overload. Passing
            // null stops drawing but leaves any attached handlers in place.
            try
            {
                this._Image = image;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ClearVerifyFlagImage()
        {
            try
            {
                // Clearing the image stops GridControlCustom_Paint from drawing; the handlers are
                // then detached and addEvent is reset, so a later SetVerifyFlagImage(string)
                // attaches them again.
                this._Image = null;
                if (addEvent)
                {
                    GridView g = (GridView)this.MainView;
                    if (g != null)
                    {
                        g.LeftCoordChanged -= new EventHandler(gvGridControlCustom_LeftCoordChanged);
                        g.TopRowChanged -= new EventHandler(gvGridControlCustom_TopRowChanged);
                        g.RowCellStyle -= new RowCellStyleEventHandler(gvGridControlCustom_RowCellStyle);
                        g.MouseWheel -= new MouseEventHandler(gvGridControlCustom_MouseWheel);
                    }
                    addEvent = false;
                }
                this.Invalidate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws the stamp turned 45 degrees counter-clockwise at half opacity near the
        /// bottom-right corner; returns at once when no stamp is set, and drawing errors are
        /// swallowed.
        /// </summary>
        private void GridControlCustom_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (_Image == null)
                {
                    return;
                }
                Graphics g = e.Graphics;

                // Places the stamp's top-left corner from the control size. For a 100x100 image on
                // an 800x600 control, (100/√2 + 50·√2)/2 ≈ 70.71, so switchX = 800 − 70.71 − 50 +
                // 20 ≈ 699 and switchY = 600 − 70.71 − 50 + 20 ≈ 499. The Y formula uses Width in
                // the diagonal term and Height only in the half-size offset.
                int switchX = Convert.ToInt32(this.Width - (_Image.Width / Math.Sqrt(2) + _Image.Width / 2 * Math.Sqrt(2)) / 2 - _Image.Width / 2 + 20);
                int switchY = Convert.ToInt32(this.Height - (_Image.Width / Math.Sqrt(2) + _Image.Width / 2 * Math.Sqrt(2)) / 2 - _Image.Height / 2 + 20);
                int simbolW = _Image.Width;
                int simbolH = _Image.Height;

                System.Drawing.Imaging.ImageAttributes imgAtt = new System.Drawing.Imaging.ImageAttributes();
                System.Drawing.Imaging.ColorMatrix imgCM = new System.Drawing.Imaging.ColorMatrix();
                // Matrix33 scales the alpha channel, so 0.5 draws the image at half its opacity
                // while the identity rows keep the colours.
                imgCM.Matrix33 = 0.5f;
                imgAtt.SetColorMatrix(imgCM);
                // Source rectangle covering the whole image in pixels.
                Rectangle rect = new Rectangle(0, 0, simbolW, simbolH);

                // Upper-left, upper-right and lower-left corners of the image centred on the
                // origin; for 100x100 these are (-50,-50), (50,-50) and (-50,50).
                Point[] destPara = {
                                           new Point(0-simbolW/2,0-simbolH/2),                   
                                           new Point(simbolW-simbolW/2,0-simbolH/2),   
                                           new Point(0-simbolW/2,simbolH-simbolH/2)
                                       };

                // Translation to the image centre on the control, (switchX + W/2, switchY + H/2),
                // which is (749, 549) in the 800x600 example.
                System.Drawing.Drawing2D.Matrix myMatrix = new System.Drawing.Drawing2D.Matrix(1f, 0f, 0f, 1f, switchX + simbolW / 2, switchY + simbolH / 2);
                // Rotate prepends by default, so the points are turned about the origin first and
                // then moved, which rotates the image about its own centre.
                myMatrix.Rotate(-45);
                myMatrix.TransformPoints(destPara);

                // DrawImage with three destination points maps the source rectangle onto the
                // rotated parallelogram and applies the half-alpha attributes.
                g.DrawImage(_Image, destPara, rect, System.Drawing.GraphicsUnit.Pixel, imgAtt);
            }
            catch
            {
            }
        }
        #endregion

        #region 右键菜单事件

        /// <summary>
        /// Updates the menu each time it opens. Every early return hides the select and unselect
        /// items, and items set before that return keep their new state.
        /// </summary>
        private void contextMenuGridControlCustom_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    tStripSeparator3.Visible = false;
                    tSelectAll.Visible = false;
                    tUnSelectAll.Visible = false;
                    return;
                }
                // Label follows the footer state, so the one item both shows and hides the footer.
                if (g.OptionsView.ShowFooter)
                {
                    this.tShowFooter.Text = "隐藏合计区";
                }
                else
                {
                    this.tShowFooter.Text = "显示合计区";
                }

                // Copy Row is enabled only when at least one row is selected.
                if (g == null || g.SelectedRowsCount <= 0)
                {
                    this.tCopyRow.Enabled = false;
                }
                else
                {
                    this.tCopyRow.Enabled = true;
                }

                // Select and unselect need a focused column; when focus is outside the list it is
                // null.
                if (g.FocusedColumn == null)
                {
                    tStripSeparator3.Visible = false;
                    tSelectAll.Visible = false;
                    tUnSelectAll.Visible = false;
                    return;
                }

                RepositoryItemCheckEdit editCheck = g.FocusedColumn.ColumnEdit as RepositoryItemCheckEdit;
                if (editCheck == null)
                {
                    tStripSeparator3.Visible = false;
                    tSelectAll.Visible = false;
                    tUnSelectAll.Visible = false;
                    return;
                }

                // Same editability rule as tSelectAll_Click and tUnSelectAll_Click: the view must
                // be editable and not read-only, and the column must allow editing and not be
                // read-only. Changes here should be mirrored there.
                if (!(g.OptionsBehavior.Editable && !g.OptionsBehavior.ReadOnly && g.FocusedColumn.OptionsColumn.AllowEdit) || g.FocusedColumn.OptionsColumn.ReadOnly)
                {
                    tStripSeparator3.Visible = false;
                    tSelectAll.Visible = false;
                    tUnSelectAll.Visible = false;
                    return;
                }

                tStripSeparator3.Visible = true;
                tSelectAll.Visible = true;
                tUnSelectAll.Visible = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on every right-click in the view and keeps the hit info for the menu item handlers
        /// that follow.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            hitInfoPopupMenu = e.HitInfo;
        }

        private void tBefore_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
        }

        /// <summary>
        /// MouseDown on a menu item fires before its Click, so this marks the action as coming from
        /// the mouse and not from a shortcut key.
        /// </summary>
        private void tMouseDown_Click(object sender, MouseEventArgs e)
        {
            isMouseClieck = true;
        }

        /// <summary>
        /// Works on the focused row whatever row was right-clicked.
        /// </summary>
        private void tDeleteRow_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                int rowHandle = -1;
                rowHandle = g.FocusedRowHandle;

                // Negative handles, such as group rows or no focused row, are skipped so that only
                // data rows are deleted.
                if (rowHandle >= 0)
                {
                    g.DeleteRow(rowHandle);
                }
            }
            catch (Exception)
            {
            }
        }

        private void tCopy_Click(object sender, EventArgs e)
        {
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                // While a cell editor is open, copying takes the editor's text: its selection when
                // one exists, otherwise the whole text. Editors that are not TextEdit fall through
                // to copying the cell.
                if (g.IsEditing)
                {
                    TextEdit t = g.ActiveEditor as TextEdit;
                    if (t != null)
                    {
                        if (t.SelectionLength > 0)
                        {
                            Clipboard.SetText(t.SelectedText);
                        }
                        else
                        {
                            Clipboard.SetText(t.Text);
                        }
                        return;
                    }
                }

                int rowHandle = -1;
                DevExpress.XtraGrid.Columns.GridColumn col = null;

                // Mouse-triggered copy uses the right-clicked cell and resets the flag; a keyboard
                // shortcut uses the focused cell instead.
                if (isMouseClieck)
                {
                    isMouseClieck = false;
                    if (hitInfoPopupMenu == null) return;
                    // Group rows (negative handles) and hits outside a data cell, such as headers
                    // or the indicator, copy nothing.
                    if (hitInfoPopupMenu.RowHandle < 0 || !hitInfoPopupMenu.InRowCell)
                    {
                        return;
                    }

                    rowHandle = hitInfoPopupMenu.RowHandle;
                    col = hitInfoPopupMenu.Column;
                }
                else
                {
                    if (g.FocusedRowHandle < 0 || g.FocusedColumn == null)
                    {
                        return;
                    }

                    rowHandle = g.FocusedRowHandle;
                    col = g.FocusedColumn;
                }

                // Display text carries the column's formatting, so a date or number copies as
                // shown on screen.
                string text = g.GetRowCellDisplayText(rowHandle, col);
                if (text == null)
                {
                    Clipboard.SetText("");
                }
                else
                {
                    Clipboard.SetText(text);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Chooses the cell the same way as tCopy_Click but copies the stored value, so a formatted
        /// number copies without its display format.
        /// </summary>
        private void tCopyData_Click(object sender, EventArgs e)
        {
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                int rowHandle = -1;
                DevExpress.XtraGrid.Columns.GridColumn col = null;

                if (isMouseClieck)
                {
                    isMouseClieck = false;
                    if (hitInfoPopupMenu == null) return;
                    if (hitInfoPopupMenu.RowHandle < 0 || !hitInfoPopupMenu.InRowCell)
                    {
                        return;
                    }

                    rowHandle = hitInfoPopupMenu.RowHandle;
                    col = hitInfoPopupMenu.Column;
                }
                else
                {
                    if (g.FocusedRowHandle < 0 || g.FocusedColumn == null)
                    {
                        return;
                    }

                    rowHandle = g.FocusedRowHandle;
                    col = g.FocusedColumn;
                }

                object cellValue = g.GetRowCellValue(rowHandle, col);
                if (cellValue == null)
                {
                    Clipboard.SetText("");
                }
                else
                {
                    Clipboard.SetText(Convert.ToString(cellValue));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies every selected row using DevExpress's own clipboard format, whatever the flag
        /// says.
        /// </summary>
        private void tCopyRow_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                g.CopyToClipboard();
            }
            catch (Exception)
            {
            }
        }

        private void tCut_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void tPaste_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fixes the column taken from the right-click hit info, not the focused column, and does
        /// nothing when the click was not over a column.
        /// </summary>
        private void tFixedTrue_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                if (hitInfoPopupMenu == null) return;
                if (hitInfoPopupMenu.Column == null) return;

                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                hitInfoPopupMenu.Column.Fixed = FixedStyle.Left;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fixes every column whose VisibleIndex is at most the hit column's. For a hit at visible
        /// index 2, the columns at 0, 1 and 2 are fixed, applied in ascending order so they keep
        /// their left-to-right order. Hidden columns have VisibleIndex −1, so they also meet the
        /// condition.
        /// </summary>
        private void tFixedLeft_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                if (hitInfoPopupMenu == null) return;
                if (hitInfoPopupMenu.Column == null) return;

                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                List<DevExpress.XtraGrid.Columns.GridColumn> cols = new List<DevExpress.XtraGrid.Columns.GridColumn>();
                int index = hitInfoPopupMenu.Column.VisibleIndex;

                for (int i = 0; i < g.Columns.Count; i++)
                {
                    if (g.Columns[i].VisibleIndex <= index)
                    {
                        cols.Add(g.Columns[i]);
                    }

                }

                var tmpCols = from t in cols
                              orderby t.VisibleIndex
                              select t;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in tmpCols)
                {
                    col.Fixed = FixedStyle.Left;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs a right-clicked column only as a precondition; that column is not otherwise used.
        /// Every fixed column is released, from the rightmost visible index to the leftmost.
        /// </summary>
        private void tFixedAllFalse_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                if (hitInfoPopupMenu == null) return;
                if (hitInfoPopupMenu.Column == null) return;

                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                List<DevExpress.XtraGrid.Columns.GridColumn> cols = new List<DevExpress.XtraGrid.Columns.GridColumn>();

                for (int i = 0; i < g.Columns.Count; i++)
                {
                    if (g.Columns[i].Fixed != DevExpress.XtraGrid.Columns.FixedStyle.None)
                    {
                        cols.Add(g.Columns[i]);
                    }
                }

                var tmpCols = from t in cols
                              orderby t.VisibleIndex descending
                              select t;
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in tmpCols)
                {
                    col.Fixed = FixedStyle.None;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggles the footer; the Opening handler shows the label that matches the new state on
        /// the next open.
        /// </summary>
        private void tShowFooter_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                if (g.OptionsView.ShowFooter)
                {
                    g.OptionsView.ShowFooter = false;
                }
                else
                {
                    g.OptionsView.ShowFooter = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves to Layout under the startup folder, creating the folder first. For a form named
        /// FrmA whose GetModuleId returns 12 and a grid named grid1, the file is FrmA.12.grid1.xml;
        /// without a module id it is FrmA..grid1.xml.
        /// </summary>
        private void tSaveStyle_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }
                string path = System.IO.Path.Combine(Application.StartupPath, "Layout");

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                path = System.IO.Path.Combine(path, GetSaveConFingName() + ".xml");

                g.SaveLayoutToXml(path);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Exports the full layout to a user-chosen XML file; the dialog restores the current
        /// directory after closing.
        /// </summary>
        private void tExportLayout_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                System.Windows.Forms.SaveFileDialog sd = new System.Windows.Forms.SaveFileDialog();

                sd.Filter = "布局文件(*.xml)|*.xml";

                sd.RestoreDirectory = true;

                sd.FilterIndex = 1;

                if (sd.ShowDialog() == DialogResult.OK)
                {
                    g.SaveLayoutToXml(sd.FileName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Deletes the per-form layout file when it exists and then asks the user to reopen the
        /// window, because the layout on screen is not reset. The message appears even when no file
        /// existed.
        /// </summary>
        private void tCloseStyle_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                string path = System.IO.Path.Combine(Application.StartupPath, "Layout", GetSaveConFingName() + ".xml");

                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
                System.Windows.Forms.MessageBox.Show("控件配置信息已经清除，请重新打开此窗口", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the focused check column to checked in every row, after repeating the Opening
        /// handler's checks in case the item was triggered another way.
        /// </summary>
        private void tSelectAll_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    return;
                }
                //如果焦点移出列表,当前列为空
                if (g.FocusedColumn == null)
                {
                    return;
                }

                RepositoryItemCheckEdit editCheck = g.FocusedColumn.ColumnEdit as RepositoryItemCheckEdit;
                if (editCheck == null)
                {
                    return;
                }

                if (!(g.OptionsBehavior.Editable && !g.OptionsBehavior.ReadOnly && g.FocusedColumn.OptionsColumn.AllowEdit) || g.FocusedColumn.OptionsColumn.ReadOnly)
                {
                    return;
                }

                // The written value depends on the editor's ValueChecked type: a string column
                // receives "1" and a bool column receives true; other types are left untouched.
                // The loop passes indices 0 to RowCount − 1 as row handles.
                if (editCheck.ValueChecked is string)
                {
                    for (int i = 0; i < g.RowCount; i++)
                    {
                        g.SetRowCellValue(i, g.FocusedColumn, "1");
                    }
                }
                else if (editCheck.ValueChecked is bool)
                {
                    for (int i = 0; i < g.RowCount; i++)
                    {
                        g.SetRowCellValue(i, g.FocusedColumn, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirror of tSelectAll_Click writing "0" or false; unlike select all, errors here are
        /// shown to the user.
        /// </summary>
        private void tUnSelectAll_Click(object sender, EventArgs e)
        {
            isMouseClieck = false;
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    return;
                }
                //如果焦点移出列表,当前列为空
                if (g.FocusedColumn == null)
                {
                    return;
                }

                RepositoryItemCheckEdit editCheck = g.FocusedColumn.ColumnEdit as RepositoryItemCheckEdit;
                if (editCheck == null)
                {
                    return;
                }

                if (!(g.OptionsBehavior.Editable && !g.OptionsBehavior.ReadOnly && g.FocusedColumn.OptionsColumn.AllowEdit) || g.FocusedColumn.OptionsColumn.ReadOnly)
                {
                    return;
                }

                if (editCheck.ValueChecked is string)
                {
                    for (int i = 0; i < g.RowCount; i++)
                    {
                        g.SetRowCellValue(i, g.FocusedColumn, "0");
                    }
                }
                else if (editCheck.ValueChecked is bool)
                {
                    for (int i = 0; i < g.RowCount; i++)
                    {
                        g.SetRowCellValue(i, g.FocusedColumn, false);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Only affects views that are grouped; with no groups it has no visible effect.
        /// </summary>
        private void tExpandAll_Click(object sender, EventArgs e)
        {
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    return;
                }

                g.ExpandAllGroups();
            }
            catch (Exception)
            {
            }
        }

        private void tCollapseAll_Click(object sender, EventArgs e)
        {
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    return;
                }

                g.CollapseAllGroups();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The filter dialog works on the view directly; the data is refreshed only when it closes
        /// with OK.
        /// </summary>
        private void tColFind_Click(object sender, EventArgs e)
        {
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    return;
                }
                FrmGridViewColFind frm = new FrmGridViewColFind(g);
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    g.RefreshData();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The layout key lets the column selection dialog store its settings per form and grid. On
        /// OK, its MyGroupDTable is shown in a separate window that joins the host form's MDI
        /// parent when there is one.
        /// </summary>
        private void tColGroup_Click(object sender, EventArgs e)
        {
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null)
                {
                    return;
                }
                string path = GetSaveConFingName();
                FrmGridViewColSelect frm = new FrmGridViewColSelect(g, path);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FrmGroupList height = new FrmGroupList(frm.MyGroupDTable);
                    Form owner = base.FindForm();
                    if (owner != null)
                    {
                        if (owner.MdiParent != null) height.MdiParent = owner.MdiParent;
                    }
                    height.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// 载入保存的样式
        /// </summary>
        private void LoadStyle()
        {
            // Restores the saved layout but keeps column visibility as it was before the restore,
            // so visibility set by the form's own code wins over the file; columns not present
            // before the restore keep the restored visibility.
            try
            {
                GridView g = (GridView)this.MainView;
                if (g == null)
                {
                    return;
                }

                string path = System.IO.Path.Combine(Application.StartupPath, "Layout", GetSaveConFingName() + ".xml");

                // Without a saved file the view keeps its designer and Load settings.
                if (!System.IO.File.Exists(path)) return;

                Dictionary<string, bool> visibles = new Dictionary<string, bool>();
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in g.Columns)
                {
                    // Keys are column Names; two columns with the same Name make Add throw, which
                    // the catch swallows before the layout is restored.
                    visibles.Add(c.Name, c.Visible);
                }
                // Restore replaces the view layout, including visibility, which the loop below
                // puts back.
                g.RestoreLayoutFromXml(path);

                foreach (DevExpress.XtraGrid.Columns.GridColumn c in g.Columns)
                {
                    if (visibles.ContainsKey(c.Name))
                    {
                        if (visibles[c.Name] != c.Visible)
                        {
                            c.Visible = visibles[c.Name];
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region GridView事件
        /// <summary>
        /// Row handle 0 is shown as "1"; negative handles such as group rows keep the default
        /// indicator text.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Widens the indicator in steps as the row count grows: below 100 rows it is 34, 100–999
        /// gives 42, 1,000–9,999 gives 50, 10,000–99,999 gives 58, 100,000–999,999 gives 66, and
        /// larger counts give 74. For example, 2,500 rows give 50. The larger thresholds are tested
        /// first so each count falls into one step.
        /// </summary>
        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            try
            {
                GridView g = (GridView)sender;
                int Count = g.RowCount;
                if (Count < 100)
                {
                    g.IndicatorWidth = 34;
                }
                else if (Count >= 1000000)
                {
                    g.IndicatorWidth = 74;
                }
                else if (Count >= 100000)
                {
                    g.IndicatorWidth = 66;
                }
                else if (Count >= 10000)
                {
                    g.IndicatorWidth = 58;
                }
                else if (Count >= 1000)
                {
                    g.IndicatorWidth = 50;
                }
                else if (Count >= 100)
                {
                    g.IndicatorWidth = 42;
                }
            }
            catch
            { }
        }
        #region 彩色颜色值
        /// <summary>
        /// Column whose string value picks a row's state colour; null or whitespace turns that pass
        /// off.
        /// </summary>
        private string colorVerifyFlagColumn;
        /// <summary>
        /// Second flag column checked after the first against the same value table, so a match here
        /// overrides the colour from the first column.
        /// </summary>
        private string colorShortageFlagColumn;

        [Category("自定义属性"), Description("审核标志列名")]
        public string ColorVerifyFlagColumn { get => colorVerifyFlagColumn; set => colorVerifyFlagColumn = value; }

        [Category("自定义属性"), Description("警示标志列名")]
        public string ColorShortageFlagColumn { get => colorShortageFlagColumn; set => colorShortageFlagColumn = value; }

        /// <summary>
        /// Read only in the Load handler; the setter repaints, but the view option is applied only
        /// at Load.
        /// </summary>
        private bool enableAppearanceEvenRow=true;

        [Category("自定义属性"), Description("是否允许隔行显示")]
        public bool EnableAppearanceEvenRow
        {
            get => enableAppearanceEvenRow;
            set
            {
                enableAppearanceEvenRow = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Empty means the focused and selected colour comes from colorSelectedRowDefault.
        /// </summary>
        private Color colorSelectedRow = Color.Empty;
        private Color colorSelectedRowDefault = ColorCustom.SelectedRow;

        [Category("自定义属性"), Description("选中行颜色")]
        public Color ColorSelectedRow { get => colorSelectedRow; set => colorSelectedRow = value; }

        /// <summary>
        /// Each state follows one pattern: the public colour property holds what was set, and the
        /// matching Default field holds what is painted. Setting a non-Empty colour copies it into
        /// the Default field, and setting Empty afterwards leaves the last colour in use. For
        /// example, setting Green and then Empty makes the getter return Empty while cells still
        /// paint Green.
        /// </summary>
        private Color colorVerify = Color.Empty;
        private Color colorVerifyDefault = ColorCustom.Verify;
        [Category("自定义属性"), Description("已审核:1 默认颜色:Lime")]
        public Color ColorVerify
        {
            get
            {
                return colorVerify;
            }
            set
            {
                colorVerify = value;
                if (colorVerify != Color.Empty)
                {
                    this.colorVerifyDefault = colorVerify;
                }
            }
        }

        /// <summary>
        /// Match value used by gridView_RowCellStyle; a null or whitespace assignment to
        /// ColorVerifyValue keeps the previous match value, "1" unless changed.
        /// </summary>
        string colorVerifyValueDefault = "1";
        private string colorVerifyValue;

        [Category("自定义属性"), Description("已审核标志值,默认值:1")]
        public string ColorVerifyValue {
            get
            {
                return colorVerifyValue;
            }
            set
            {
                colorVerifyValue = value;
                if (!string.IsNullOrWhiteSpace(colorVerifyValue))
                {
                    colorVerifyValueDefault = colorVerifyValue;
                }
            }
        }

        private Color colorUnExecute = Color.Empty;
        private Color colorUnExecuteDefault = ColorCustom.UnExecute;
        [Category("自定义属性"), Description("审核未执行:2 默认颜色:Cyan")]
        public Color ColorUnExecute
        {
            get
            {
                return colorUnExecute;
            }
            set
            {
                colorUnExecute = value;
                if (colorUnExecute != Color.Empty)
                {
                    this.colorUnExecuteDefault = colorUnExecute;
                }
            }
        }

        /// <summary>
        /// Match value for the state tested second; changing it to a value another state uses means
        /// the state tested earlier takes the match.
        /// </summary>
        string colorUnExecuteValueDefault = "2";
        private string colorUnExecuteValue;

        [Category("自定义属性"), Description("审核未执行标志值,默认值:2")]
        public string ColorUnExecuteValue
        {
            get
            {
                return colorUnExecuteValue;
            }
            set
            {
                colorUnExecuteValue = value;
                if (!string.IsNullOrWhiteSpace(colorUnExecuteValue))
                {
                    colorUnExecuteValueDefault = colorUnExecuteValue;
                }
            }
        }

        private Color colorApprove = Color.Empty;
        private Color colorApproveDefault = ColorCustom.Approve;
        [Category("自定义属性"), Description("审批中:3 默认颜色:LightCyan")]
        public Color ColorApprove
        {
            get
            {
                return colorApprove;
            }
            set
            {
                colorApprove = value;
                if (colorApprove != Color.Empty)
                {
                    this.colorApproveDefault = colorApprove;
                }
            }
        }

        string colorApproveValueDefault = "3";
        private string colorApproveValue;

        [Category("自定义属性"), Description("审批中标志值,默认值:3")]
        public string ColorApproveValue
        {
            get
            {
                return colorApproveValue;
            }
            set
            {
                colorApproveValue = value;
                if (!string.IsNullOrWhiteSpace(colorApproveValue))
                {
                    colorApproveValueDefault = colorApproveValue;
                }
            }
        }

        private Color colorUnPass = Color.Empty;
        private Color colorUnPassDefault = ColorCustom.UnPass;
        [Category("自定义属性"),Description("未通过:4 默认颜色:SandyBrown")]
        public Color ColorUnPass
        {
            get
            {
                return colorUnPass;
            }
            set
            {
                colorUnPass = value;
                if (colorUnPass != Color.Empty)
                {
                    this.colorUnPassDefault = colorUnPass;
                }
            }
        }

        string colorUnPassValueDefault = "4";
        private string colorUnPassValue;

        [Category("自定义属性"), Description("未通过标志值,默认值:4")]
        public string ColorUnPassValue
        {
            get
            {
                return colorUnPassValue;
            }
            set
            {
                colorUnPassValue = value;
                if (!string.IsNullOrWhiteSpace(colorUnPassValue))
                {
                    colorUnPassValueDefault = colorUnPassValue;
                }
            }
        }

        private Color colorPass = Color.Empty;
        private Color colorPassDefault = ColorCustom.Pass;
        [Category("自定义属性"), Description("通过:5 默认颜色:DeepSkyBlue")]
        public Color ColorPass
        {
            get
            {
                return colorPass;
            }
            set
            {
                colorPass = value;
                if (colorPass != Color.Empty)
                {
                    this.colorPassDefault = colorPass;
                }
            }
        }

        string colorPassValueDefault = "5";
        private string colorPassValue;

        [Category("自定义属性"), Description("通过标志值,默认值:5")]
        public string ColorPassValue
        {
            get
            {
                return colorPassValue;
            }
            set
            {
                colorPassValue = value;
                if (!string.IsNullOrWhiteSpace(colorPassValue))
                {
                    colorPassValueDefault = colorPassValue;
                }
            }
        }

        private Color colorRepeal = Color.Empty;
        private Color colorRepealDefault = ColorCustom.Repeal;
        [Category("自定义属性"), Description("废除:6 默认颜色:Gainsboro")]
        public Color ColorRepeal
        {
            get
            {
                return colorRepeal;
            }
            set
            {
                colorRepeal = value;
                if (colorRepeal != Color.Empty)
                {
                    this.colorRepealDefault = colorRepeal;
                }
            }
        }

        string colorRepealValueDefault = "6";
        private string colorRepealValue;

        [Category("自定义属性"), Description("废除标志值,默认值:6")]
        public string ColorRepealValue
        {
            get
            {
                return colorRepealValue;
            }
            set
            {
                colorRepealValue = value;
                if (!string.IsNullOrWhiteSpace(colorRepealValue))
                {
                    colorRepealValueDefault = colorRepealValue;
                }
            }
        }

        private Color colorReWork = Color.Empty;
        private Color colorReWorkDefault = ColorCustom.ReWork;
        [Category("自定义属性"), Description("驳回:7 默认颜色:PaleTurquoise")]
        public Color ColorReWork
        {
            get
            {
                return colorReWork;
            }
            set
            {
                colorReWork = value;
                if (colorReWork != Color.Empty)
                {
                    this.colorReWorkDefault = colorReWork;
                }
            }
        }

        string colorReWorkValueDefault = "7";
        private string colorReWorkValue;

        [Category("自定义属性"), Description("驳回标志值,默认值:7")]
        public string ColorReWorkValue
        {
            get
            {
                return colorReWorkValue;
            }
            set
            {
                colorReWorkValue = value;
                if (!string.IsNullOrWhiteSpace(colorReWorkValue))
                {
                    colorReWorkValueDefault = colorReWorkValue;
                }
            }
        }

        private Color colorShortage = Color.Empty;
        private Color colorShortageDefault = ColorCustom.Shortage;
        /// <summary>
        /// Tested eighth in both colouring passes, so it applies only when none of the first seven
        /// match values equals the cell value.
        /// </summary>
        [Category("自定义属性"), Description("缺货:8 默认颜色:WMStyRose")]
        public Color ColorShortage
        {
            get
            {
                return colorShortage;
            }
            set
            {
                colorShortage = value;
                if (colorShortage != Color.Empty)
                {
                    this.colorShortageDefault = colorShortage;
                }
            }
        }

        string colorShortageValueDefault = "8";
        private string colorShortageValue;

        [Category("自定义属性"), Description("缺货标志值,默认值:8")]
        public string ColorShortageValue
        {
            get
            {
                return colorShortageValue;
            }
            set
            {
                colorShortageValue = value;
                if (!string.IsNullOrWhiteSpace(colorShortageValue))
                {
                    colorShortageValueDefault = colorShortageValue;
                }
            }
        }

        private Color colorWarning=Color.Empty;
        private Color colorWarningDefault= ColorCustom.Warning;
        /// <summary>
        /// Tested last in both passes, matching "9" unless changed.
        /// </summary>
        [Category("自定义属性"), Description("警示:9 默认颜色:Red")]
        public Color ColorWarning
        {
            get
            {
                return colorWarning;
            }
            set
            {
                colorWarning = value;
                if (colorWarning != Color.Empty)
                {
                    this.colorWarningDefault = colorWarning;
                }
            }
        }

        string colorWarningValueDefault = "9";
        private string colorWarningValue;

        [Category("自定义属性"), Description("警示标志值,默认值:9")]
        public string ColorWarningValue
        {
            get
            {
                return colorWarningValue;
            }
            set
            {
                colorWarningValue = value;
                if (!string.IsNullOrWhiteSpace(colorWarningValue))
                {
                    colorWarningValueDefault = colorWarningValue;
                }
            }
        }
        #endregion

        /// <summary>
        /// Paints back colours cell by cell. Focused and selected rows get the selection colour and
        /// return at once, so state colours show only on other rows.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView g = (GridView)sender;

                //焦点行
                if (g.FocusedRowHandle == e.RowHandle)
                {
                    e.Appearance.BackColor = colorSelectedRow == Color.Empty ? colorSelectedRowDefault : colorSelectedRow;
                    return;
                }

                if (g.IsRowSelected(e.RowHandle))
                {
                    e.Appearance.BackColor = colorSelectedRow == Color.Empty ? colorSelectedRowDefault : colorSelectedRow;
                    return;
                }

                //查询颜色
                if (!string.IsNullOrWhiteSpace(colorVerifyFlagColumn))
                {
                    // The as cast gives null for values that are not strings, such as integers or
                    // DBNull, and null matches no state.
                    string value = g.GetRowCellValue(e.RowHandle, colorVerifyFlagColumn) as string;
                    // States are tested in a fixed order (verify, unexecute, approve, unpass,
                    // pass, repeal, rework, shortage, warning), and the first equal match value
                    // wins.
                    if (string.Equals(value, colorVerifyValueDefault))
                    {
                        e.Appearance.BackColor = colorVerifyDefault;
                    }
                    else if (string.Equals(value, colorUnExecuteValueDefault))
                    {
                        e.Appearance.BackColor = colorUnExecuteDefault;
                    }
                    else if (string.Equals(value, colorApproveValueDefault))
                    {
                        e.Appearance.BackColor = colorApproveDefault;
                    }
                    else if (string.Equals(value, colorUnPassValueDefault))
                    {
                        e.Appearance.BackColor = colorUnPassDefault;
                    }
                    else if (string.Equals(value, colorPassValueDefault))
                    {
                        e.Appearance.BackColor = colorPassDefault;
                    }
                    else if (string.Equals(value, colorRepealValueDefault))
                    {
                        // A repealed row is also struck through; a new Font is created on each
                        // call using the current appearance font's name and size.
                        Font font = e.Appearance.Font;
                        font = new Font(font.Name, font.Size, FontStyle.Strikeout);
                        e.Appearance.Font = font;
                        e.Appearance.BackColor = colorRepealDefault;
                    }
                    else if (string.Equals(value, colorReWorkValueDefault))
                    {
                        e.Appearance.BackColor = colorReWorkDefault;
                    }
                    else if (string.Equals(value, colorShortageValueDefault))
                    {
                        e.Appearance.BackColor = colorShortageDefault;
                    }
                    else if (string.Equals(value, colorWarningValueDefault))
                    {
                        e.Appearance.BackColor = colorWarningDefault;
                    }
                }

                //缺货颜色
                if (!string.IsNullOrWhiteSpace(colorShortageFlagColumn))
                {
                    // Same table as the first pass, read from the second flag column. A match here
                    // overwrites the back colour set above, but a strikeout font from the first
                    // pass stays.
                    string value = g.GetRowCellValue(e.RowHandle, colorShortageFlagColumn) as string;
                    if (string.Equals(value, colorVerifyValueDefault))
                    {
                        e.Appearance.BackColor = colorVerifyDefault;
                    }
                    else if (string.Equals(value, colorUnExecuteValueDefault))
                    {
                        e.Appearance.BackColor = colorUnExecuteDefault;
                    }
                    else if (string.Equals(value, colorApproveValueDefault))
                    {
                        e.Appearance.BackColor = colorApproveDefault;
                    }
                    else if (string.Equals(value, colorUnPassValueDefault))
                    {
                        e.Appearance.BackColor = colorUnPassDefault;
                    }
                    else if (string.Equals(value, colorPassValueDefault))
                    {
                        e.Appearance.BackColor = colorPassDefault;
                    }
                    else if (string.Equals(value, colorRepealValueDefault))
                    {
                        Font font = e.Appearance.Font;
                        font = new Font(font.Name, font.Size, FontStyle.Strikeout);
                        e.Appearance.Font = font;
                        e.Appearance.BackColor = colorRepealDefault;
                    }
                    else if (string.Equals(value, colorReWorkValueDefault))
                    {
                        e.Appearance.BackColor = colorReWorkDefault;
                    }
                    else if (string.Equals(value, colorShortageValueDefault))
                    {
                        e.Appearance.BackColor = colorShortageDefault;
                    }
                    else if (string.Equals(value, colorWarningValueDefault))
                    {
                        e.Appearance.BackColor = colorWarningDefault;
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// 用户另外存盘
        /// </summary>
        public void ShowExportDialog()
        {
            // Exports the main view to a file whose format follows the chosen extension; errors
            // are shown in a message box.
            try
            {
                GridView g = this.MainView as GridView;
                if (g == null) return;
                System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
                dialog.Filter = "Excel文件(*.XLS)|*.xls|Excel文件(2007/2010)(*.XLSX)|*.xlsx|文本文件(*.TXT)|*.txt|CSV文件(*.CSV)|*.csv|Pdf文件(*.Pdf)|*.pdf|Html文件(*.Html)|*.html";
                dialog.RestoreDirectory = true;
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DevExpress.XtraPrinting.ExportTarget format = DevExpress.XtraPrinting.ExportTarget.Xls;
                    string fn = dialog.FileName;
                    // The extension is compared in lower case, so Report.XLSX exports as Xlsx. A
                    // name matching none of the listed extensions keeps the default Xls target.
                    // Testing .xls before .xlsx is fine because EndsWith(".xls") is false for
                    // .xlsx.
                    if (dialog.FileName.ToLower().EndsWith(".txt"))
                    {
                        format = DevExpress.XtraPrinting.ExportTarget.Text;
                    }
                    else if (dialog.FileName.ToLower().EndsWith(".xls"))
                    {
                        format = DevExpress.XtraPrinting.ExportTarget.Xls;
                    }
                    else if (dialog.FileName.ToLower().EndsWith(".xlsx"))
                    {
                        format = DevExpress.XtraPrinting.ExportTarget.Xlsx;
                    }
                    else if (dialog.FileName.ToLower().EndsWith(".csv"))
                    {
                        format = DevExpress.XtraPrinting.ExportTarget.Csv;
                    }
                    else if (dialog.FileName.ToLower().EndsWith(".html"))
                    {
                        format = DevExpress.XtraPrinting.ExportTarget.Html;
                    }
                    else if (dialog.FileName.ToLower().EndsWith(".pdf"))
                    {
                        format = DevExpress.XtraPrinting.ExportTarget.Pdf;
                    }
                    g.Export(format, fn);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        private void gvGridControlCustom_MouseWheel(object sender, EventArgs e)
        {
            // Repaints the whole control so the stamp drawn on top is redrawn after scrolling.
            this.Invalidate();
        }

        private void gvGridControlCustom_LeftCoordChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void gvGridControlCustom_TopRowChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void gvGridControlCustom_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Raised for every cell being styled, so any restyle of the view also repaints the
            // stamp.
            this.Invalidate();
        }

        /// <summary>
        /// Builds the layout key form name + "." + module id + "." + control Name; returns "From"
        /// when the control has no form yet. GetModuleId is called through reflection with any
        /// visibility and no arguments; when it is missing or throws, the id stays empty, so FrmA
        /// with grid1 gives FrmA..grid1.
        /// </summary>
        private string GetSaveConFingName()
        {
            string path = "";
            Form from = base.FindForm();
            if (from == null)
            {
                return "From";
            }
            path = from.Name;

            string getId = "";

            try
            {
                object o;
                o = from.GetType().InvokeMember("GetModuleId",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, from, null);

                if (o != null)
                {
                    getId = o.ToString();
                }
            }
            catch (Exception)
            {

            }
            return path + "." + getId + "." + this.Name;
        }
    }
}
