/*
 * A plain Form whose only member is a public UserDataModel field that callers assign.
 */
using System.Windows.Forms;
using WMS.Model.Base;

namespace Scada
{
    /// <summary>
    /// 监控画面（FrmSysFrame.AddLoadFrm 装入主界面）
    /// </summary>
    public class FrmScada : Form
    {
        public UserDataModel userData;
    }
}
