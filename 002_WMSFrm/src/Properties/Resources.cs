/*
 * Supplies main-window icons; each property returns a new, blank 16×16 bitmap on every access.
 */
using System.Drawing;

namespace WMS.Frm.Properties
{
    /// <summary>
    /// 主界面图片资源：原图缺失，均为空白占位图
    /// </summary>
    internal class Resources
    {
        internal static Bitmap 物流公司信息 { get { return new Bitmap(16, 16); } }

        internal static Bitmap 字典类型对照信息_01 { get { return new Bitmap(16, 16); } }
    }
}
