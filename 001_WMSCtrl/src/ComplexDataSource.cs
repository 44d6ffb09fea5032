/*
 * Provides a typed collection of ColumnsItem built on CollectionBase, plus a design-time
 * collection editor for it. ComplexItems wraps InnerList with typed Add, Remove, an indexer and
 * GetValues. ComplexItemCollectionEditor keeps the CollectionForm it creates. If EditValue is
 * called again while that form is still visible, it hands the edit to a fresh editor. Items
 * created by the editor start with an empty name and caption, unselected, and flagged as the index
 * column.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace WMS.Ctrl
{
    /// <summary>
    /// 列设置控制器
    /// </summary>
    public class ComplexItems : CollectionBase
    {
        #region comstruct
        public ComplexItems()
        {
        }
        #endregion

        #region methods
        public ColumnsItem Add(ColumnsItem ci)
        {
            // The item passed in is returned. No duplicate check is made, so the same item can be
            // added twice.
            InnerList.Add(ci);
            return ci;
        }

        public void AddRange(ColumnsItem[] ci)
        {
            // AddRange replaces rather than appends: existing items are cleared first.
            InnerList.Clear();
            InnerList.AddRange(ci);
        }

        public void Remove(ColumnsItem ci)
        {
            InnerList.Remove(ci);
        }

        public bool Contains(ColumnsItem ci)
        {
            return InnerList.Contains(ci);
        }
        #endregion

        #region public method
        /// <summary>
        /// 查询，改写
        /// </summary>
        public ColumnsItem this[int i]
        {
            get
            {
                return (ColumnsItem)InnerList[i];
            }
            set
            {
                InnerList[i] = value;
            }
        }

        /// <summary>
        /// 获取值
        /// </summary>
        /// <returns></returns>
        public ColumnsItem[] GetValues()
        {
            // A new array is returned, so changing its length or slots does not touch the
            // collection, though the items themselves are shared references.
            ColumnsItem[] ddi = new ColumnsItem[InnerList.Count];
            InnerList.CopyTo(0, ddi, 0, InnerList.Count);
            return ddi;
        }
        #endregion
    }

    public class ComplexItemCollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public ComplexItemCollectionEditor(Type type)
            : base(type)
        {
        }

        private CollectionForm collectionForm = null;

        public override object EditValue(ITypeDescriptorContext context,
                  IServiceProvider provider, object value)
        {
            // A visible form means this editor's dialog is already open. A nested edit started
            // from inside it therefore gets its own editor and form instead of reusing this one.
            if (collectionForm != null)
            {
                if (collectionForm.Visible)
                {
                    ComplexItemCollectionEditor ce
                      = new ComplexItemCollectionEditor(this.CollectionType);
                    return ce.EditValue(context, provider, value);
                }
                else
                {
                    return base.EditValue(context, provider, value);
                }
            }
            else
            {
                return base.EditValue(context, provider, value);
            }
        }

        protected override CollectionForm CreateCollectionForm()
        {
            // The form is stored so that EditValue can tell whether this editor's dialog is
            // currently showing.
            collectionForm = base.CreateCollectionForm();
            return collectionForm;
        }

        protected override object CreateInstance(Type ItemType)
        {
            // ItemType is ignored, so every new item is a ColumnsItem.
            ColumnsItem newObject = new ColumnsItem();
            /*初始化属性值*/
            newObject.NameCmn = string.Empty;
            newObject.NameCaption = string.Empty;
            newObject.SelectCmn = false;
            newObject.IndexVal = true;
            return newObject;
        }
    }
}
