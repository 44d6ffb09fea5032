/*
 * Design-time editor that opens a FormColumn dialog when a property grid edits a value.
 * GetEditStyle reports Modal only when the context has an instance. EditValue then fetches the
 * Windows Forms editor service, builds the form through the overridable CreateForm and shows it
 * modally.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace WMS.Ctrl
{
    public class CustomCollectionEditor : UITypeEditor
    {
        /// <summary>
        /// 上下文
        /// </summary>
        private ITypeDescriptorContext _context;

        /// <summary>
        /// 获取编辑器样式
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
            {
                //编辑时的样式为：打开一个模式样式对话框
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }

        #region comstruct
        public CustomCollectionEditor()
        {
        }
        #endregion

        #region event
        public delegate void CollectionChangedEventHandler(object sender, object instance, object value);

        public event CollectionChangedEventHandler CollectionChanged;
        #endregion

        private IWindowsFormsEditorService edSvc = null;

        public override object EditValue(ITypeDescriptorContext context,
                  IServiceProvider provider, object value)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                // A value that is not a List<ColumnsItem> reaches FormColumn as null because of
                // the "as" cast.
                object vals = value;
                _context = context;
                edSvc = (IWindowsFormsEditorService)provider.GetService(
                    typeof(IWindowsFormsEditorService));

                // Without the editor service no dialog is shown, and the value is returned as
                // given.
                if (edSvc != null)
                {
                    FormColumn f = CreateForm(vals as System.Collections.Generic.List<ColumnsItem>);
                    f.ShowDialog();
                }
            }
            // The dialog result is not read, and the same value object is returned, so changes
            // only persist if they are made in place on that list.
            return value;
        }

        /// <summary>
        /// Subclasses can override this to supply a different FormColumn for the list.
        /// </summary>
        protected virtual FormColumn CreateForm(System.Collections.Generic.List<ColumnsItem> s)
        {
            return new FormColumn(s);
        }
    }
}
