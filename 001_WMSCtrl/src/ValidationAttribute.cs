/*
 * Declares the validation kinds an input can be checked against; 无 comes first, so it is 0 and the
 * default.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WMS.Model;
using WMS.Common;
using WMS.Ctrl.DevExpressCustom;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

namespace WMS.Ctrl
{
    #region 验证属性类型
    public enum ValidationAttribute
    {
        无, 整数, 正整数, 正整数浮点, 负整数, 数字, 电话, 正数, 负数, 浮点数, 正浮点数, 负浮点数, 浮点数2, 非负浮点数, 非正浮点数,
        /// <summary>
        /// Members after 用户名 continue from 27, so 字母 through 身份证 run 28 to 32.
        /// </summary>
        邮件, 颜色, url, 中文, ACSII字符, 邮编, 手机, IP地址, 非空, 图片, 压缩文件, 日期, QQ号码, 用户名 = 27, 字母, 大写字母, 小写字母, 身份证
    }
    #endregion
}
