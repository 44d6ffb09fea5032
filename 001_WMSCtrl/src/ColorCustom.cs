using System.Drawing;

namespace WMS.Ctrl
{
    /// <summary>
    /// 系统样式
    /// </summary>
    public struct ColorCustom
    {
        /// <summary>
        /// 选中行颜色
        /// </summary>
        public static readonly Color SelectedRow = Color.FromArgb(200, 226, 252);
        /// <summary>
        /// 验证
        /// </summary>
        public static readonly Color Verify = Color.Lime;

        /// <summary>
        /// 未执行
        /// </summary>
        public static readonly Color UnExecute = Color.Cyan;

        /// <summary>
        /// 审核
        /// </summary>
        public static readonly Color Approve = Color.LightCyan;

        /// <summary>
        /// 未判
        /// </summary>
        public static readonly Color UnPass = Color.SandyBrown;

        /// <summary>
        /// 已判
        /// </summary>
        public static readonly Color Pass = Color.DeepSkyBlue;

        /// <summary>
        /// 作废
        /// </summary>
        public static readonly Color Repeal = Color.Gainsboro;

        /// <summary>
        /// 返工
        /// </summary>
        public static readonly Color ReWork = Color.PaleTurquoise;

        /// <summary>
        /// 缺件
        /// </summary>
        public static readonly Color Shortage = Color.MistyRose;

        public static readonly Color Warning = Color.Red;
    }
}
