/*
 * Declares an enum whose twelve members take the values 0 through 11 in declaration order.
 */
using System.Windows.Forms;


using DevExpress.XtraEditors;

namespace WMS.Ctrl
{
    #region 时间类型
    public enum DateType
    {
        系统配置备注,
        基础资料备注,
        入库备注,
        库存备注,
        出库备注,
        上架策略备注,
        收货备注,
        客户备注,
        客户分类备注,
        库存调整备注,
        派工备注,
        排班备注,

    }
    #endregion
}
