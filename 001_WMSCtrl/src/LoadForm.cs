/*
 * An empty DevExpress WaitForm subclass; all waiting behaviour comes from the base class.
 */
namespace WMS.Ctrl
{
    /// <summary>
    /// 加载等待窗口
    /// </summary>
    public class LoadForm : DevExpress.XtraWaitForm.WaitForm
    {
        public LoadForm()
        {
        }
    }
}
