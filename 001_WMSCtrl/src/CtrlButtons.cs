/*
 * A DevExpress SimpleButton with two designer-visible properties, a button type string and a
 * dialog-button flag, which this class only stores.
 */
using System.ComponentModel;

namespace WMS.Ctrl
{
    /// <summary>
    /// 系统按钮
    /// </summary>
    public class CtrlButtons : DevExpress.XtraEditors.SimpleButton
    {
        #region 属性
        [Category("自定义属性"), Description("按钮类型")]
        public string typeButton { get; set; }

        [Category("自定义属性"), Description("是否对话框按钮")]
        public bool BoolDiagFrm { get; set; }
        #endregion
    }
}
