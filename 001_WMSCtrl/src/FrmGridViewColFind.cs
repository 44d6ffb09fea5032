/*
 * Lets the user add one comparison to a DevExpress grid view's filter and writes the combined
 * expression back to its ActiveFilterString. The constructor keeps the grid view. Load shows the
 * current filter and fills both column lookups from the same column list, whose FieldName values
 * become the bracketed column names. On OK the chosen column is compared either with a typed value
 * or with a second column, depending on chkFindValue, and the result is joined to the existing
 * filter or replaces it. Exceptions in the handlers only reset the cursor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Ctrl
{
    /// <summary>
    /// 列筛选
    /// </summary>
    public partial class FrmGridViewColFind : Form
    {
        public FrmGridViewColFind(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            InitializeComponent();
            _MyGridView = gv;
        }

        private void FrmGridViewColFind_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtActiveFilterString.Text = _MyGridView.ActiveFilterString;
                ColumnsList cl = new ColumnsList();
                List<ColumnsList> colList = cl.LoadQueryColumn(_MyGridView);
                lupCol1.Properties.DataSource = colList;
                lupCol2.Properties.DataSource = colList;
                // With no existing filter there is nothing to join to, so the And, Or and redefine
                // options are all cleared and bOK uses the new condition alone.
                if (txtActiveFilterString.Text == null || txtActiveFilterString.Text == "")
                {
                    chkAnd.Checked = false;
                    chkOr.Checked = false;
                    chkDelete.Checked = false;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                string filter = _MyGridView.ActiveFilterString;
                if (filter == null) filter = "";
                if (lupCol1.EditValue == null || lupCol1.EditValue.ToString() == "")
                {
                    MessageBox.Show("请选择对比列", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    lupCol1.Focus();
                    return;
                }
                string col1 = lupCol1.EditValue.ToString();
                string op = "";
                // The combo's text editor is disabled and its six items match these checks, so op
                // is taken from the selected item.
                if (comFindType.Text == "大于") op = ">";
                if (comFindType.Text == "大于等于") op = ">=";
                if (comFindType.Text == "小于") op = "<";
                if (comFindType.Text == "小于等于") op = "<=";
                if (comFindType.Text == "等于") op = "==";
                if (comFindType.Text == "不等于") op = "!=";
                string condition = "";
                if (chkFindValue.Checked)
                {
                    string findValue = txtFindValue.Text;
                    if (findValue == null) findValue = "";
                    // Single quotes in the value are doubled so it stays one literal: column Name,
                    // 等于, value O'Hara gives [Name] == 'O''Hara'.
                    condition = "[" + col1 + "] " + op + " '" + findValue.Replace("'", "''") + "'";
                }
                else
                {
                    if (lupCol2.EditValue == null || lupCol2.EditValue.ToString() == "")
                    {
                        MessageBox.Show("请选择对比列", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        lupCol2.Focus();
                        return;
                    }
                    string col2 = lupCol2.EditValue.ToString();
                    condition = "[" + col1 + "] " + op + " [" + col2 + "]";
                }
                // The redefine option discards the existing filter so the new condition replaces
                // it.
                if (chkDelete.Checked)
                {
                    filter = "";
                }
                if (filter == "")
                {
                    filter = condition;
                }
                else
                {
                    // And wraps the old filter in parentheses, while Or appends without them: with
                    // existing [A] > '1' and condition [Qty] >= '5', And gives ([A] > '1') &&
                    // [Qty] >= '5' and Or gives [A] > '1' || [Qty] >= '5'.
                    if (chkAnd.Checked) filter = "(" + filter + ") && " + condition;
                    if (chkOr.Checked) filter = filter + " || " + condition;
                }
                _MyGridView.ActiveFilterString = filter;
                DialogResult = DialogResult.OK;
                Close();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void chkFindValue_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // txtFindValue and lupCol2 sit at the same spot, so only one is shown, and bOK
                // reads the one that matches chkFindValue.
                if (chkFindValue.Checked)
                {
                    txtFindValue.Visible = true;
                    lupCol2.Visible = false;
                }
                else
                {
                    txtFindValue.Visible = false;
                    lupCol2.Visible = true;
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
