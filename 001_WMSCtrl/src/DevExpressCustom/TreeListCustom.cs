/*
 * Extends the DevExpress TreeList with three additions: a row-number indicator column, alternating
 * row colours, and a right-click menu that can copy the focused cell, expand all nodes or collapse
 * all nodes. The constructor reads the custom properties once and wires up the drawing handler and
 * colours. ShowExportDialog lets the caller save the tree to a file, choosing the export format
 * from the extension the user typed. The menu handlers swallow every exception, so a failed action
 * does nothing visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using WMS.Model;
using WMS.Ctrl.CtrClass;

namespace WMS.Ctrl.DevExpressCustom
{
    public class TreeListCustom : DevExpress.XtraTreeList.TreeList
    {

        #region 属性
        /// <summary>
        /// Only the constructor reads this flag, while it still holds its field default of true, so
        /// setting it later neither attaches nor detaches the indicator handler.
        /// </summary>
        [Category("自定义属性"), Description("显示行号")]
        public bool ShowRowID
        {
            get { return showRowID; }
            set { showRowID = value; }
        }
        /// <summary>
        /// The constructor copies this to IndicatorWidth once, using the default of 40 pixels;
        /// assigning it afterwards does not resize the indicator column.
        /// </summary>
        [Category("自定义属性"), Description("行号宽度")]
        public int IndicatorRowWidth
        {
            get { return indicatorRowWidth; }
            set { indicatorRowWidth = value; }
        }

        /// <summary>
        /// The setter stores the flag and repaints, but the tree's own
        /// OptionsView.EnableAppearanceEvenRow is set only in the constructor and is not touched
        /// here.
        /// </summary>
        [Category("自定义属性"), Description("是否允许隔行显示")]
        public bool EnableAppearanceEvenRow
        {
            get { return enableAppearanceEvenRow; }
            set { enableAppearanceEvenRow = value; this.Invalidate(); }
        }
        #endregion

        #region 变量

        private ContextMenuStrip GridControl_ContextMenu1;
        private ToolStripMenuItem tCut;
        private ToolStripMenuItem tCopy;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem tPaste;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tExpandAll;
        private ToolStripMenuItem tCollapseAll;
        private Bitmap _Image = null;
        private bool showRowID = true;
        private int indicatorRowWidth = 40;
        private bool enableAppearanceEvenRow = true;
        #endregion

        public TreeListCustom()
        {
            InitializeComponent();
            if (this.ShowRowID)
            {
                //设置行号宽度
                this.IndicatorWidth = this.IndicatorRowWidth;

                // Removing the handler before adding it means it can never be attached twice, so
                // each indicator cell gets its number drawn once.
                this.CustomDrawNodeIndicator -= new DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventHandler(this.Tree_CustomDrawNodeIndicator);
                this.CustomDrawNodeIndicator += new DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventHandler(this.Tree_CustomDrawNodeIndicator);
            }
            if (EnableAppearanceEvenRow)
            {
                //隔行换色
                this.OptionsView.EnableAppearanceEvenRow = true;
                this.Appearance.EvenRow.BackColor = Color.FromArgb(240, 240, 250);
            }

            // The focused-row colour is applied whatever the two flags above are set to.
            this.Appearance.FocusedRow.BackColor = Color.LightSteelBlue;
        }
        /// <summary>
        /// Cut and Paste are created disabled, and the finished menu becomes this control's
        /// ContextMenuStrip, so it opens on right-click anywhere in the tree.
        /// </summary>
        private void InitializeComponent()
        {
            GridControl_ContextMenu1 = new System.Windows.Forms.ContextMenuStrip();
            this.tCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            GridControl_ContextMenu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl_ContextMenu1
            // 
            this.GridControl_ContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            tCut,
            tCopy,
            tPaste,
            this.toolStripSeparator1,
            tExpandAll,
            tCollapseAll});
            this.GridControl_ContextMenu1.Name = "GridControl_ContextMenu11";
            this.GridControl_ContextMenu1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.GridControl_ContextMenu1.Size = new System.Drawing.Size(146, 120);
            // 
            // tCut
            // 
            this.tCut.Enabled = false;
            this.tCut.Name = "tCut";
            this.tCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.tCut.Size = new System.Drawing.Size(145, 22);
            this.tCut.Text = "剪切";
            this.tCut.Click += new System.EventHandler(this.tCut_Click);
            // 
            // tCopy
            // 
            this.tCopy.Name = "tCopy";
            this.tCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.tCopy.Size = new System.Drawing.Size(145, 22);
            this.tCopy.Text = "复制";
            this.tCopy.Click += new System.EventHandler(this.tCopy_Click);
            // 
            // tPaste
            // 
            this.tPaste.Enabled = false;
            this.tPaste.Name = "tPaste";
            this.tPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.tPaste.Size = new System.Drawing.Size(145, 22);
            this.tPaste.Text = "粘贴";
            this.tPaste.Click += new System.EventHandler(this.tPaste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(142, 6);
            // 
            // tExpandAll
            // 
            this.tExpandAll.Image = global::WMS.Ctrl.Properties.Resources.Book_openHS;
            this.tExpandAll.Name = "tExpandAll";
            this.tExpandAll.Size = new System.Drawing.Size(145, 22);
            this.tExpandAll.Text = "全展开";
            this.tExpandAll.Click += new System.EventHandler(this.tExpandAll_Click);
            // 
            // tCollapseAll
            // 
            this.tCollapseAll.Image = global::WMS.Ctrl.Properties.Resources.Book_angleHS;
            this.tCollapseAll.Name = "tCollapseAll";
            this.tCollapseAll.Size = new System.Drawing.Size(145, 22);
            this.tCollapseAll.Text = "全收缩";
            this.tCollapseAll.Click += new System.EventHandler(this.tCollapseAll_Click);
            this.ContextMenuStrip = GridControl_ContextMenu1;
            GridControl_ContextMenu1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #region 生成树节点数据
        public object[] CreateNodeData<T>(T entity)
        {
            try
            {
                object[] tmpvalue = new object[Columns.Count];
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    string colname = this.Columns[i].FieldName;
                }
                return tmpvalue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 菜单事件
        private void tCopy_Click(object sender, EventArgs e)
        {
            #region 同选中文本一起复制，只适合字符串类型
            try
            {
                // If no node is focused, FocusedNode is null and the call throws; the empty catch
                // below swallows it, so nothing is copied.
                object v1 = this.FocusedNode.GetValue(this.FocusedColumn);//选中文本
                string v2 = "";
                if (v1 != null)
                {
                    v2 = v1.ToString();
                }
                // SetText rejects an empty string, so a null cell value also ends in the catch and
                // leaves the clipboard unchanged.
                Clipboard.SetText(v2);

            }
            catch (Exception)
            {
            }
            #endregion
        }

        private void tCut_Click(object sender, EventArgs e)
        {
            #region 剪切
            try
            {
            }
            catch (Exception)
            {
            }
            #endregion
        }

        private void tPaste_Click(object sender, EventArgs e)
        {
        }
        private void tExpandAll_Click(object sender, EventArgs e)
        {
            #region 全部展开
            try
            {
                // Only the first root and its descendants are expanded; with roots A and B, A
                // opens fully while B keeps its current state.
                if (this.Nodes.Count > 0)
                {
                    this.Nodes[0].ExpandAll();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }

        private void tCollapseAll_Click(object sender, EventArgs e)
        {
            #region 全部折叠
            try
            {
                // Everything is collapsed first, then the first root alone is reopened one level,
                // so its direct children stay visible.
                this.CollapseAll();
                if (this.Nodes.Count > 0)
                {
                    this.Nodes[0].Expanded = true;
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion

        #region 自定义事件

        #region 显示行号
        void Tree_CustomDrawNodeIndicator(object sender, CustomDrawNodeIndicatorEventArgs e)
        {
            try
            {
                TreeListCustom gridViewSender = this;
                DevExpress.Utils.Drawing.IndicatorObjectInfoArgs info = e.ObjectArgs as DevExpress.Utils.Drawing.IndicatorObjectInfoArgs;
                if (info != null)
                {
                    // Visible indexes are zero-based, so the first visible node is labelled 1 and
                    // the third is labelled 3.
                    int rowNumber = gridViewSender.GetVisibleIndexByNode(e.Node) + 1;
                    info.DisplayText = rowNumber.ToString();
                }
                // Setting the image index to -1 stops an indicator glyph from being drawn over the
                // row number.
                e.ImageIndex = -1;
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 数据导出
        /// </summary>
        public void ShowExportDialog()
        {
            #region 另存为菜单
            try
            {

                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                saveDlg.Filter = "Excel文件(*.XLS)|*.xls|Excel文件(2007/2010)(*.XLSX)|*.xlsx|文本文件(*.TXT)|*.txt|CSV文件(*.CSV)|*.csv|Pdf文件(*.Pdf)|*.pdf|Html文件(*.Html)|*.html";
                saveDlg.RestoreDirectory = true;
                saveDlg.FilterIndex = 1;
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    // Xls is the fallback when the name matches none of the extensions below. The
                    // comparison is lowercased, so "Stock.XLSX" still ends with ".xlsx" and
                    // exports as Xlsx.
                    DevExpress.XtraPrinting.ExportTarget exportTarget = DevExpress.XtraPrinting.ExportTarget.Xls;
                    string v = saveDlg.FileName;

                    if (saveDlg.FileName.ToLower().EndsWith(".txt"))
                    {
                        exportTarget = DevExpress.XtraPrinting.ExportTarget.Text;
                    }
                    else if (saveDlg.FileName.ToLower().EndsWith(".xls"))
                    {
                        exportTarget = DevExpress.XtraPrinting.ExportTarget.Xls;
                    }
                    else if (saveDlg.FileName.ToLower().EndsWith(".xlsx"))
                    {
                        exportTarget = DevExpress.XtraPrinting.ExportTarget.Xlsx;
                    }
                    else if (saveDlg.FileName.ToLower().EndsWith(".csv"))
                    {
                        exportTarget = DevExpress.XtraPrinting.ExportTarget.Csv;
                    }
                    else if (saveDlg.FileName.ToLower().EndsWith(".html"))
                    {
                        exportTarget = DevExpress.XtraPrinting.ExportTarget.Html;
                    }
                    else if (saveDlg.FileName.ToLower().EndsWith(".pdf"))
                    {
                        exportTarget = DevExpress.XtraPrinting.ExportTarget.Pdf;
                    }
                    // Every node is expanded before exporting, and the tree stays expanded after
                    // the dialog closes.
                    this.ExpandAll();
                    this.Export(exportTarget, v);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the dialog or from the export, is shown to the user as the
                // exception message instead of being rethrown.
                MessageBox.Show(ex.Message);
            }
            #endregion
        }

        #endregion
    }
}
