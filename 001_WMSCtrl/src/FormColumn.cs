/*
 * Shows the given ColumnsItem list in an editable grid that fills a fixed-size dialog centred on
 * its parent.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Ctrl
{
    /// <summary>
    /// 列设置（设计时编辑ColumnsItem列表）
    /// </summary>
    public class FormColumn : Form
    {
        public FormColumn(List<ColumnsItem> columns)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            // Binds directly to the caller's list, so cell edits change those same items.
            grid.DataSource = new BindingSource(columns, null);
            this.Controls.Add(grid);
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "列设置";
        }
    }
}
