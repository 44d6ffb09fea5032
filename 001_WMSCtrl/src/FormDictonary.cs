/*
 * Shows a modal picker that queries one dictionary table, lists the rows in a DevExpress grid and
 * hands the chosen rows back in tableSelect. The constructor stores the column lists and filters,
 * then runs SelectDataTable, which builds a where clause and fills tableDictonary. AddGridColumn
 * then builds grid columns from the merged list frmClumn. In radio mode a row click or Load copies
 * the focused row into tableSelect; in multi-select mode the CFLAG cell of a row holds "1" or "0",
 * and the confirm handler copies the "1" rows. Confirm sets DialogResult to OK, while the exit
 * button and Escape set it to Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using WMS.Business;
using WMS.Common;
namespace WMS.Ctrl
{
    public partial class FormDictonary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Columns to show; those with SelectCmn set also take part in the keyword search.
        /// </summary>
        private ComplexItems ShowColumns;
        /// <summary>
        /// Merged ShowColumns plus UserColumns, filled by SelectDataTable and read by AddGridColumn
        /// to build the grid columns.
        /// </summary>
        private List<ColumnsItem> frmClumn = new List<ColumnsItem>();
        private DictonaryType DictonaryTableName;
        private DataSlectType SelectType;
        private readonly SystemItemDataInfo syetmInfo = new SystemItemDataInfo();
        /// <summary>
        /// Keyword that SelectDataTable turns into like conditions; empty means no keyword filter.
        /// </summary>
        private string TextBoxVal = string.Empty;
        //自定义的类型
        List<ColumnsItem> UserColumns = new List<ColumnsItem>();
        //选择完毕返回的数据集
        public DataTable tableSelect = new DataTable();
        //是否可以附加其他的过滤条件
        public bool m_isSqlWhere = false;
        /// <summary>
        /// Extra condition appended to the where clause only when m_isSqlWhere is true; a leading
        /// "where" in it is stripped first.
        /// </summary>
        public string m_sqlStr = string.Empty;
        /// <summary>
        /// Rows fetched by the last query and bound to the grid; set to null when the first query
        /// fails.
        /// </summary>
        public DataTable tableDictonary = new DataTable(); //匹配
        /// <summary>
        /// Query wrapped as a subquery when no column lists were given.
        /// </summary>
        public string selSql = string.Empty; //匹配
        /// <summary>
        /// Keyword applied on Load, which then re-runs the query with it.
        /// </summary>
        public string txtKeyWordtext = string.Empty; //匹配filter
        public string txtKeyWordCloum = string.Empty;//匹配filter条件列
        /// <summary>
        /// Message shown when a query returns no rows.
        /// </summary>
        public string ErrText = string.Empty;//错误提示用

        /// <summary>
        /// The query runs before InitializeComponent, so a failed query leaves both tables null and
        /// an empty grid.
        /// </summary>
        public FormDictonary(ComplexItems showColumns, List<ColumnsItem> userColumns, DictonaryType dictonaryTableName, DataSlectType selectType, string whereVal, bool isSqlWhere, string sqlStr, string selSql)
        {
            if (this.tableDictonary.Rows.Count > 0)
                this.tableDictonary.Rows.Clear();
            this.selSql = selSql;
            this.ShowColumns = showColumns;
            this.UserColumns = userColumns;
            this.DictonaryTableName = dictonaryTableName;
            this.SelectType = selectType;
            this.m_isSqlWhere = isSqlWhere;
            this.m_sqlStr = sqlStr;
            this.TextBoxVal = whereVal;
            // A non-empty return means the query failed and the user has already seen a message
            // box.
            string reasonMsg = SelectDataTable();
            if (reasonMsg.Trim().Length > 0)
            {
                this.tableSelect = null;
                this.tableDictonary = null;
            }

            //新增唯一时，直接返回
            if (this.tableDictonary != null)
                if (tableDictonary.Rows.Count == 1)
                {
                    // With exactly one match, the whole result is copied as the selection and
                    // construction stops before any controls are built.
                    this.tableSelect = this.tableDictonary.Copy();
                    this.Close();
                    return;

                }
            InitializeComponent();
            AddGridColumn();
            if (this.tableDictonary != null)
            {
                // Clone copies only the schema, so the selection starts empty with the same
                // columns as the results.
                this.tableSelect = this.tableDictonary.Clone();
                this.tableSelect.Rows.Clear();
                if (this.tableDictonary.Rows.Count > 0)
                {
                    gridControlItem.DataSource = tableDictonary;
                    this.txtKeyWord.Text = this.TextBoxVal;
                    // Ends the grid view's initialization after the data source is bound, so
                    // RowCount reflects the bound rows before focusing.
                    gridViewItem.EndInit();
                    if (gridViewItem.RowCount > 0)
                    {
                        gridControlItem.Focus();
                        gridViewItem.Focus();
                        gridViewItem.FocusedRowHandle = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string on success or the error text after showing it; the query is
        /// skipped for the "选择" table type, which leaves tableDictonary as it was.
        /// </summary>
        private string SelectDataTable()
        {
            string errMsg = string.Empty;
            string querySql = string.Empty;
            if (DictonaryTableName.ToString().Trim() != "选择")
            {
                //直接查询
                string _DictonaryTableName = DictonaryTableName.ToString().Substring(DictonaryTableName.ToString().IndexOf('t'));
                // Maps column name to its SelectCmn flag; Dictionary.Add throws on a repeated
                // name, so names must be unique across both column lists.
                Dictionary<string, bool> colList = new Dictionary<string, bool>();
                foreach (ColumnsItem item in ShowColumns)
                {
                    colList.Add(item.NameCmn, item.SelectCmn);
                    frmClumn.Add(item);
                }
                if (UserColumns.Count > 0)
                {
                    foreach (ColumnsItem item in UserColumns)
                    {
                        colList.Add(item.NameCmn, item.SelectCmn);
                        frmClumn.Add(item);
                    }
                }
                //无显示列时按调用方给的查询取数
                if (colList.Count == 0 && !string.IsNullOrEmpty(selSql))
                {
                    // The caller's query becomes a derived table aliased s, and "*" fetches all of
                    // its columns.
                    _DictonaryTableName = "(" + selSql + ") s";
                    colList.Add("*", false);
                }

                string number = string.Empty;
                if (!string.IsNullOrEmpty(TextBoxVal))
                {
                    // Doubling single quotes keeps the keyword inside the SQL literal, e.g. O'Neil
                    // becomes O''Neil.
                    string keyWord = TextBoxVal.Replace("'", "''");
                    // Only ShowColumns with SelectCmn set are searched; UserColumns never are.
                    for (int i = 0; i < ShowColumns.Count; i++)
                    {
                        if (ShowColumns[i].SelectCmn)
                        {
                            if (!string.IsNullOrEmpty(number))
                            {
                                number = number + " or " + ShowColumns[i].NameCmn + " like '%" + keyWord + "%'";
                            }
                            else
                            {
                                number = ShowColumns[i].NameCmn + " like '%" + keyWord + "%'";
                            }
                        }
                    }
                }
                // E.g. keyword "ab" on columns A and B gives " where ( A like '%ab%' or B like
                // '%ab%' )".
                if (number.Trim().Length > 0)
                    number = " where ( " + number + " )";

                //附加其他过滤条件
                if (m_isSqlWhere)
                {
                    // With a keyword clause the extra filter is joined by "and"; without one it
                    // becomes the whole where clause.
                    if (number.Length > 0)
                    {
                        if (m_sqlStr.Trim().Length > 0)
                            number = number + " and " + System.Text.RegularExpressions.Regex.Replace(m_sqlStr, @"^\s*where", " ");

                    }

                    else
                    {
                        if (m_sqlStr.Trim().Length > 0)
                            number = " where " + System.Text.RegularExpressions.Regex.Replace(m_sqlStr, @"^\s*where", " ");
                    }

                }

                // Passes the table or subquery, the column map and the where clause; any error
                // text comes back through errMsg.
                tableDictonary = syetmInfo.GetItemInfo(_DictonaryTableName, colList, number, ref errMsg);
                if (errMsg.Trim().Length > 0 || tableDictonary == null)
                {

                    WMS.Common.SystemCommon.ShowInfoMessageBox("查询出错,请重试!");
                    return "查询出错,请重试!";
                }

                // The multi-select check column binds to CFLAG, so a missing column is added and
                // every row starts unchecked as "0".
                if (!tableDictonary.Columns.Contains("CFLAG"))
                {
                    DataColumn dc = new DataColumn("CFLAG", typeof(string));
                    tableDictonary.Columns.Add(dc);
                    foreach (DataRow dr in tableDictonary.Rows)
                    {
                        dr["CFLAG"] = "0";
                    }

                }

            }
            return string.Empty;
        }

        /// <summary>
        /// Column order is the check column at index 0 when multi-selecting, then the columns of
        /// frmClumn in list order from index 1.
        /// </summary>
        private void AddGridColumn()
        {
            if (SelectType == DataSlectType.MultiSelect)
            {
                // The check editor stores "1" and "0" so that ctrlButtons2_Click can find checked
                // rows by comparing CFLAG to "1".
                RepositoryItemCheckEdit itemCheckEdit = new RepositoryItemCheckEdit();
                DevExpress.XtraGrid.Columns.GridColumn gridCln = new DevExpress.XtraGrid.Columns.GridColumn();
                gridCln.Caption = "选择";
                gridCln.ColumnEdit = itemCheckEdit;
                gridCln.Name = "colCFlag";
                gridCln.Visible = true;
                gridCln.VisibleIndex = 0;
                gridCln.FieldName = "CFLAG";
                gridCln.Width = 42;
                gridCln.UnboundType = DevExpress.Data.UnboundColumnType.String;
                gridCln.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.0f);
                gridCln.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                itemCheckEdit.AutoHeight = false;
                itemCheckEdit.Caption = "Check";
                itemCheckEdit.Name = "CK_CFLAG";
                itemCheckEdit.ValueChecked = "1";
                itemCheckEdit.ValueUnchecked = "0";
                itemCheckEdit.NullStyle = StyleIndeterminate.Unchecked;
                this.gridViewItem.Columns.Add(gridCln);
                this.gridControlItem.RepositoryItems.Add(itemCheckEdit);
            }
            int i = 1;
            foreach (ColumnsItem item in frmClumn)
            {
                DevExpress.XtraGrid.Columns.GridColumn gridCln = new DevExpress.XtraGrid.Columns.GridColumn();
                gridCln.VisibleIndex = i;
                gridCln.Caption = item.NameCaption;
                gridCln.FieldName = item.NameCmn;
                gridCln.AppearanceCell.Font = new System.Drawing.Font("宋体", 10.0f);
                gridCln.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The first data column is 190 wide and each later one 240.
                gridCln.Width = 190;
                gridCln.OptionsColumn.AllowEdit = false;
                if (i > 1)
                {
                    gridCln.Width = 240;
                }

                gridCln.AppearanceHeader.Options.UseTextOptions = true;
                // Hidden columns stay in the grid but are not shown.
                if (!item.DispalyCmn)
                {
                    gridCln.Visible = false;
                }
                this.gridViewItem.Columns.Add(gridCln);
                i++;
            }
        }

        /// <summary>
        /// Re-runs the query with the typed keyword and rebinds the grid; a blank box clears the
        /// keyword filter.
        /// </summary>
        private void ctrlButtons1_Click(object sender, EventArgs e)
        {
            if (this.txtKeyWord.Text.Trim().Length > 0)
            {
                this.TextBoxVal = this.txtKeyWord.Text;
            }
            else
            {
                this.TextBoxVal = string.Empty;
            }
            SelectDataTable();
            // An empty result shows ErrText and returns focus to the keyword box for another try.
            if ((this.tableDictonary != null) && (this.tableDictonary.Rows.Count == 0))
            {
                WMS.Common.SystemCommon.ShowInfoMessageBox(ErrText);
                this.txtKeyWord.Focus();
                this.txtKeyWord.SelectAll();
            }
            else
            {
                this.gridControlItem.Focus();
                this.gridControlItem.Select();
            }
            if (this.tableDictonary != null)
            {
                // Rebuilds the selection schema when the constructor nulled it after a failed
                // first query.
                if (this.tableSelect == null)
                    this.tableSelect = this.tableDictonary.Clone();
                this.gridControlItem.DataSource = this.tableDictonary;
                this.TextBoxVal = this.txtKeyWord.Text.Trim();
            }
        }
        /// <summary>
        /// Enter in the keyword box runs the same search as the query button.
        /// </summary>
        private void txtKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ctrlButtons1_Click(null, null);

            }
        }

        /// <summary>
        /// Confirms the choice; every exit that does not set DialogResult leaves the form open.
        /// </summary>
        private void ctrlButtons2_Click(object sender, EventArgs e)
        {
            if (this.tableDictonary == null || this.tableDictonary.Rows.Count == 0)
            {
                return;
            }
            else if (this.SelectType == DataSlectType.MultiSelect)
            {
                // Counts rows whose CFLAG is "1"; the early return also keeps CopyToDataTable from
                // running on an empty sequence.
                if (this.tableDictonary.AsEnumerable().Count((DataRow r) => r["CFLAG"].ToString() == "1") == 0)
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("请选择数据!");
                    gridViewItem.FocusedRowHandle = 0;
                    return;
                }
                this.tableSelect.Rows.Clear();

                IEnumerable<DataRow> dr = from r in this.tableDictonary.AsEnumerable() where r["CFLAG"].ToString() == "1" select r;
                // Replaces tableSelect with a new table holding copies of the checked rows.
                this.tableSelect = dr.CopyToDataTable<DataRow>();
            }
            else
            {
                // In radio mode an empty grid cancels rather than confirming nothing.
                if (this.gridViewItem.RowCount == 0)
                {
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // tableSelect is filled by a row click or Load, so it is empty only when no row
                // has been taken yet.
                if (this.tableSelect.Rows.Count == 0)
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("请选择数据!");
                    gridControlItem.Select();
                    gridViewItem.SelectRow(0);
                    gridViewItem.FocusedRowHandle = 0;
                    return;//中间不能停，否则还是继续
                }
            }
            //双击或按OK 按钮且DialogResult为空时,就会返回 null 否则改成OK关闭窗口

            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Double-clicking a row confirms it, the same as pressing the confirm button.
        /// </summary>
        private void gridViewItem_DoubleClick(object sender, EventArgs e)
        {
            ctrlButtons2_Click(null, null);
        }

        /// <summary>
        /// In radio mode the focused row's values replace the single selected row; negative handles
        /// such as header or filter-row clicks are ignored.
        /// </summary>
        private void gridViewItem_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (this.gridViewItem.RowCount < 0)
            {
                return;
            }
            if (e.RowHandle < 0)
            {
                return;//方式一直调用单击值
            }
            if (this.SelectType == DataSlectType.RadioSelect)
            {
                this.tableSelect.Rows.Clear();

                this.tableSelect.Rows.Add(gridViewItem.GetFocusedDataRow().ItemArray);

                gridViewItem.EndInit();
            }
        }

        /// <summary>
        /// Setting DialogResult to Cancel closes the modal form.
        /// </summary>
        private void ctrlButtons3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// With rows, the first row is focused and preselected so that confirming at once returns
        /// it.
        /// </summary>
        private void FormDictonary_Load(object sender, EventArgs e)
        {
            if ((this.tableDictonary == null) || ((this.tableDictonary != null) && (this.tableDictonary.Rows.Count == 0)))
            {
                WMS.Common.SystemCommon.ShowInfoMessageBox(ErrText);
                txtKeyWord.Select();
                this.txtKeyWord.Focus();
            }
            else
            {
                this.gridControlItem.Select();
                gridViewItem.SelectRow(0);
                gridViewItem.FocusedRowHandle = 0;
                this.tableSelect.Rows.Clear();
                this.tableSelect.Rows.Add(gridViewItem.GetFocusedDataRow().ItemArray);
                //设置FILTER条件
                if (!string.IsNullOrEmpty(txtKeyWordtext))
                {
                    this.txtKeyWord.Text = txtKeyWordtext;
                    this.TextBoxVal = txtKeyWordtext;
                    SelectDataTable();

                }
                this.gridControlItem.DataSource = this.tableDictonary;
                gridViewItem.RefreshData();
            }
        }

        /// <summary>
        /// Enter on the grid confirms the current selection.
        /// </summary>
        private void gridViewItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                ctrlButtons2_Click(null, null);
            }
        }

        /// <summary>
        /// Same radio-mode update as gridViewItem_RowClick, keyed on the newly focused row handle.
        /// </summary>
        private void gridViewItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gridViewItem.RowCount < 0)
            {
                return;
            }
            if (e.FocusedRowHandle < 0)
            {
                return;//方式一直调用单击值
            }
            if (this.SelectType == DataSlectType.RadioSelect)
            {
                this.tableSelect.Rows.Clear();
                this.tableSelect.Rows.Add(gridViewItem.GetFocusedDataRow().ItemArray);
                gridViewItem.EndInit();
            }
        }
        //窗口级快捷键
        private void FormDictonary_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels the dialog from anywhere on the form.
            if (e.KeyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Designer-wired handler for the confirm button; it forwards to ctrlButtons2_Click.
        /// </summary>
        private void ctrlButtons2_Click_1(object sender, EventArgs e)
        {
            ctrlButtons2_Click(null, null);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
