/*
 * A text box plus a "..." button that opens FormDictonary, filtered by the typed text, and copies
 * the chosen rows back. The button click and the Enter key both lead to t_dictonary_ButtonClick,
 * which passes the designer-set table, selection type, columns and filter to the dialog. When
 * there is a result it stores the rows in SelectTable, writes the comma-joined key values to
 * TextBoxFlag and the display values to the text box, then raises Button_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WMS.Ctrl
{
    /// <summary>
    /// 字典选择控件：文本框+按钮，打开FormDictonary选择数据
    /// </summary>
    public class CtrlDictonary : UserControl
    {
        #region 成员
        private TextBox t_dictonary;
        private Button b_dictonary;
        private ComplexItems showColumns = new ComplexItems();
        private string textBoxFlag = string.Empty;
        /// <summary>
        /// Holds the last selection, which each new pick replaces rather than extends.
        /// </summary>
        private DataTable selectTable = new DataTable();
        #endregion

        public CtrlDictonary()
        {
            this.t_dictonary = new TextBox();
            this.b_dictonary = new Button();
            this.SuspendLayout();
            this.t_dictonary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.t_dictonary.Dock = DockStyle.Fill;
            this.t_dictonary.KeyDown += new KeyEventHandler(this.t_dictonary_KeyDown);
            this.b_dictonary.Dock = DockStyle.Right;
            this.b_dictonary.Text = "...";
            this.b_dictonary.Width = 24;
            this.b_dictonary.Click += new EventHandler(this.t_dictonary_ButtonClick);
            // The fill control is added before the right-docked button because WinForms docks the
            // last-added control first. The button therefore takes its 24 pixels and the text box
            // fills the rest.
            this.Controls.Add(this.t_dictonary);
            this.Controls.Add(this.b_dictonary);
            this.Size = new Size(180, 24);
            this.ResumeLayout(false);
        }

        #region 属性
        [Category("自定义属性"), Description("字典表")]
        public DictonaryType DictonaryTableName { get; set; }

        [Category("自定义属性"), Description("单选/多选")]
        public DataSlectType SelectType { get; set; }

        [Category("自定义属性"), Description("显示列")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComplexItems ShowColumns
        {
            // Read-only, because the designer serialises the items into this existing collection
            // (Content visibility) instead of assigning a new one.
            get { return showColumns; }
        }

        [Category("自定义属性"), Description("是否附加过滤条件")]
        public bool IsSqlWhere { get; set; }

        [Category("自定义属性"), Description("附加过滤条件")]
        public string SqlStr { get; set; }

        public string selSql { get; set; }

        [Category("自定义属性"), Description("选中行数")]
        public int Number { get; set; }

        [Category("自定义属性"), Description("无数据提示")]
        public string ErrText { get; set; }

        [Category("自定义属性"), Description("返回的主键值")]
        public string TextBoxFlag
        {
            get { return textBoxFlag; }
            // Null is stored as empty so readers can test the value without a null check.
            set { textBoxFlag = value ?? string.Empty; }
        }

        [Category("自定义属性"), Description("返回的显示值")]
        public string TextBoxValue
        {
            get { return t_dictonary.Text; }
            set { t_dictonary.Text = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable SelectTable
        {
            get { return selectTable; }
        }
        #endregion

        [Category("自定义属性"), Description("选择完毕")]
        public event EventHandler Button_Click;

        private void t_dictonary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter in the text box runs the same lookup as the button, with the typed text as
                // the filter.
                t_dictonary_ButtonClick(sender, e);
            }
        }

        /// <summary>
        /// 打开字典窗口选择
        /// </summary>
        public void t_dictonary_ButtonClick(object sender, EventArgs e)
        {
            FormDictonary frm = new FormDictonary(this.showColumns, new List<ColumnsItem>(), this.DictonaryTableName, this.SelectType,
                this.t_dictonary.Text.Trim(), this.IsSqlWhere, this.SqlStr ?? string.Empty, this.selSql);
            frm.ErrText = this.ErrText;
            //唯一匹配时FormDictonary不建界面，直接返回tableSelect
            if (frm.Controls.Count > 0 && frm.ShowDialog(this) != DialogResult.OK)
            {
                // Cancelling leaves the key, the text and SelectTable unchanged, and no event is
                // raised.
                frm.Dispose();
                return;
            }
            DataTable table = frm.tableSelect;
            frm.Dispose();
            // A null result is handled like a cancel.
            if (table == null)
            {
                return;
            }
            SetSelect(table);
            if (Button_Click != null)
            {
                Button_Click(this, EventArgs.Empty);
            }
        }

        private void SetSelect(DataTable table)
        {
            this.selectTable = table;
            // Number is the count of chosen rows, for example 2 after picking two rows.
            this.Number = table.Rows.Count;
            string keyColumn = null;
            string textColumn = null;
            foreach (ColumnsItem item in this.showColumns)
            {
                // Only the first flagged item of each kind counts.
                if (keyColumn == null && item.IndexVal) keyColumn = item.NameCmn;
                if (textColumn == null && item.TextBoxVal) textColumn = item.NameCmn;
            }
            // Fallbacks: the key is the table's first column, and the display text is its second
            // column, or the key itself when the table has only one column.
            if (keyColumn == null && table.Columns.Count > 0) keyColumn = table.Columns[0].ColumnName;
            if (textColumn == null) textColumn = table.Columns.Count > 1 ? table.Columns[1].ColumnName : keyColumn;
            List<string> keys = new List<string>();
            List<string> texts = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                keys.Add(row[keyColumn].ToString());
                texts.Add(row[textColumn].ToString());
            }
            // Example: rows (A01, Box) and (A02, Bag) give TextBoxFlag "A01,A02" and text
            // "Box,Bag".
            this.TextBoxFlag = string.Join(",", keys);
            this.TextBoxValue = string.Join(",", texts);
        }
    }
}
