/*
 * A ComboBox that, when created outside the designer, binds to the ID and CONTENT columns of
 * T_BASE_REMARK_DICTIONARY rows whose REMARK_TYPE equals the numeric value of NoteTypes. Text
 * already in the box survives the binding. Any failure is logged and leaves the box unbound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WMS.Business;
using WMS.Business.Common;

namespace WMS.Ctrl
{
    /// <summary>
    /// 备注下拉框：按备注类型加载T_BASE_REMARK_DICTIONARY中的备注模板
    /// </summary>
    public class NoteData : ComboBox
    {
        /// <summary>
        /// Read only while the control is being created, so set it before that point; later changes
        /// do not reload the list.
        /// </summary>
        [Category("自定义属性"), Description("备注类型")]
        public DateType NoteTypes { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.DesignMode)
            {
                return;
            }
            try
            {
                // The filter quotes the enum's integer, so a member whose value is 3 gives
                // REMARK_TYPE = '3'.
                DataTable table = IBussFactory<BussCommon>.Instance().GetCustomCtrlData("T_BASE_REMARK_DICTIONARY", "ID", "CONTENT", "REMARK_TYPE = '" + ((int)this.NoteTypes).ToString() + "'", string.Empty);
                if (table == null)
                {
                    return;
                }
                //保留已绑定的备注内容
                string text = this.Text;
                this.DataSource = table;
                // Binding a DataSource normally selects the first row; clearing the selection lets
                // the saved text return instead of the first template.
                this.SelectedIndex = -1;
                this.Text = text;
            }
            catch (Exception ex)
            {
                WMS.Common.LogWriteText.WriteLog(ex.Message);
            }
        }
    }
}
