/*
 * Shows the given DataTable, bound directly as its data source, in a read-only grid that fills the
 * window.
 */
using System.Data;
using System.Windows.Forms;

namespace WMS.Ctrl
{
    /// <summary>
    /// 列表汇总结果
    /// </summary>
    public class FrmGroupList : Form
    {
        public FrmGroupList(DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = table;
            this.Controls.Add(grid);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "列表汇总";
        }
    }
}
