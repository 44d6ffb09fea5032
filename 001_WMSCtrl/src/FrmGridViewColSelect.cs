/*
 * Groups the rows of a DevExpress GridView by the columns the user ticks and totals the summable
 * columns. The constructor lists the grid's query columns in lstCol in the same order as colList,
 * and bOK_Click relies on that index match. The result is a new DataTable in MyGroupDTable,
 * returned with DialogResult.OK. It has the group columns as text, the sum columns as decimal and
 * a final row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace WMS.Ctrl
{
    /// <summary>
    /// 列表汇总：选择分组列，数值列合计
    /// </summary>
    public class FrmGridViewColSelect : Form
    {
        private GridView _MyGridView = null;
        private string _LayoutName = string.Empty;
        private List<ColumnsList> colList;
        private CheckedListBox lstCol;
        private Button bOK;
        private Button bCancel;

        /// <summary>
        /// 汇总结果
        /// </summary>
        public DataTable MyGroupDTable = new DataTable();

        public FrmGridViewColSelect(GridView gv, string layoutName)
        {
            _MyGridView = gv;
            _LayoutName = layoutName;
            InitializeComponent();
            colList = new ColumnsList().LoadQueryColumn(gv);
            foreach (ColumnsList col in colList)
            {
                lstCol.Items.Add(string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption);
            }
        }

        private void InitializeComponent()
        {
            this.lstCol = new CheckedListBox();
            this.bOK = new Button();
            this.bCancel = new Button();
            Panel panel = new Panel();
            this.SuspendLayout();
            this.lstCol.CheckOnClick = true;
            this.lstCol.Dock = DockStyle.Fill;
            this.bOK.Text = "确定";
            this.bOK.Location = new System.Drawing.Point(60, 8);
            this.bOK.Click += new EventHandler(this.bOK_Click);
            this.bCancel.Text = "取消";
            this.bCancel.Location = new System.Drawing.Point(150, 8);
            this.bCancel.DialogResult = DialogResult.Cancel;
            panel.Dock = DockStyle.Bottom;
            panel.Height = 40;
            panel.Controls.Add(this.bOK);
            panel.Controls.Add(this.bCancel);
            this.Controls.Add(this.lstCol);
            this.Controls.Add(panel);
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(280, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "列表汇总-选择分组列";
            this.ResumeLayout(false);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            List<ColumnsList> groupCols = new List<ColumnsList>();
            List<ColumnsList> sumCols = new List<ColumnsList>();
            // Ticked columns become group keys, and unticked columns flagged IsSum are totalled;
            // all other columns are left out.
            for (int i = 0; i < colList.Count; i++)
            {
                if (lstCol.GetItemChecked(i))
                {
                    groupCols.Add(colList[i]);
                }
                else if (colList[i].IsSum)
                {
                    sumCols.Add(colList[i]);
                }
            }
            if (groupCols.Count == 0)
            {
                MessageBox.Show("请选择分组列", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable table = new DataTable();
            foreach (ColumnsList col in groupCols)
            {
                // Result columns take the list caption, or the field name when there is no
                // caption.
                table.Columns.Add(lstCol.Items[colList.IndexOf(col)].ToString(), typeof(string));
            }
            foreach (ColumnsList col in sumCols)
            {
                table.Columns.Add(lstCol.Items[colList.IndexOf(col)].ToString(), typeof(decimal));
            }
            table.Columns.Add("行数", typeof(int));
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            // DataRowCount counts data rows only, not group rows.
            for (int i = 0; i < _MyGridView.DataRowCount; i++)
            {
                string[] keys = new string[groupCols.Count];
                for (int j = 0; j < groupCols.Count; j++)
                {
                    // Groups by display text, so values that display the same fall into one group.
                    keys[j] = _MyGridView.GetRowCellDisplayText(i, _MyGridView.Columns.ColumnByFieldName(groupCols[j].FieldName));
                }
                string key = string.Join("\u0001", keys);
                DataRow row;
                if (!rows.TryGetValue(key, out row))
                {
                    row = table.NewRow();
                    for (int j = 0; j < keys.Length; j++)
                    {
                        row[j] = keys[j];
                    }
                    for (int j = 0; j < sumCols.Count; j++)
                    {
                        row[groupCols.Count + j] = 0m;
                    }
                    row["行数"] = 0;
                    table.Rows.Add(row);
                    rows.Add(key, row);
                }
                for (int j = 0; j < sumCols.Count; j++)
                {
                    object value = _MyGridView.GetRowCellValue(i, sumCols[j].FieldName);
                    // Null and DBNull values add nothing, but the row is still counted in 行数.
                    if (value != null && value != DBNull.Value)
                    {
                        row[groupCols.Count + j] = (decimal)row[groupCols.Count + j] + Convert.ToDecimal(value);
                    }
                }
                // Example: rows (A,5), (A,3) and (B,2) grouped on the first column give A with 8
                // and a count of 2, and B with 2 and a count of 1.
                row["行数"] = (int)row["行数"] + 1;
            }
            MyGroupDTable = table;
            DialogResult = DialogResult.OK;
        }
    }
}
