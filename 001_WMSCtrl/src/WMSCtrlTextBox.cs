/*
 * A DevExpress TextEdit carrying designer-visible settings for query use, required input, length,
 * validation type and message. The class only stores these settings; nothing here reads or
 * enforces them.
 */
using System.ComponentModel;

namespace WMS.Ctrl
{
    /// <summary>
    /// 系统文本框
    /// </summary>
    public class WMSCtrlTextBox : DevExpress.XtraEditors.TextEdit
    {
        public WMSCtrlTextBox()
        {
        }

        /// <summary>
        /// Adding the box to the container, such as a form's components, disposes it together with
        /// that container.
        /// </summary>
        public WMSCtrlTextBox(IContainer container)
        {
            container.Add(this);
        }

        #region 属性
        [Category("自定义属性"), Description("是否查询条件")]
        public bool FrmSelect { get; set; }

        [Category("自定义属性"), Description("是否必填")]
        public bool MustText { get; set; }

        [Category("自定义属性"), Description("长度")]
        public int StrLen { get; set; }

        [Category("自定义属性"), Description("验证类型")]
        public ValidationAttribute Valatt { get; set; }

        [Category("自定义属性"), Description("验证提示")]
        public string ValText { get; set; }
        #endregion
    }
}
