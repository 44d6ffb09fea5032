/*
 * Draws a checkbox in a GridView column header and sets that column in every row when the header
 * is clicked. The caller keeps the checked state, passes it to both methods and flips it itself
 * when ClickGridCheckBox returns true.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace WMS.Common
{
    /// <summary>
    /// Grid列头全选复选框
    /// </summary>
    public class DevControlHelper
    {
        /// <summary>
        /// 点击的是fieldName列头时，全部行设为!currentStatus并返回true
        /// </summary>
        public static bool ClickGridCheckBox(GridView gridView, string fieldName, bool currentStatus)
        {
            // The hit test uses the cursor position at the moment of the call, so this must be
            // called while the click is being handled.
            GridHitInfo info = gridView.CalcHitInfo(gridView.GridControl.PointToClient(Control.MousePosition));
            if (!info.InColumn || info.Column == null || info.Column.FieldName != fieldName)
            {
                return false;
            }
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, info.Column, !currentStatus);
            }
            return true;
        }

        /// <summary>
        /// 在列头画复选框
        /// </summary>
        public static void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e, bool chk)
        {
            // Centres a 14x14 box in the header: for bounds X=0 and Width=100 the box starts at 0
            // + (100-14)/2 = 43.
            Rectangle rect = new Rectangle(e.Bounds.X + (e.Bounds.Width - 14) / 2, e.Bounds.Y + (e.Bounds.Height - 14) / 2, 14, 14);
            ControlPaint.DrawCheckBox(e.Graphics, rect, chk ? ButtonState.Checked : ButtonState.Normal);
        }
    }
}
