/*
 * A LookUpEdit that fills its list from the join table described by the TableClm attribute on the
 * property its EditValue is bound to. LoadData must run after that binding exists. Without the
 * binding, or when the attribute or the data is missing, it returns and leaves the editor as it
 * was.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using WMS.Attirubte;
using WMS.Business;
using WMS.Business.Common;

namespace WMS.Ctrl
{
    /// <summary>
    /// 系统下拉框：数据按绑定字段的TableClm关联表加载
    /// </summary>
    public class LookUpEditSystem : DevExpress.XtraEditors.LookUpEdit
    {
        /// <summary>
        /// 加载下拉数据：EditValue绑定的模型属性上TableClm的ClmJoinTable/JoinTableClm/JoinTableClmName/JoinTableWhere
        /// </summary>
        public void LoadData()
        {
            Binding binding = this.DataBindings["EditValue"];
            if (binding == null)
            {
                return;
            }
            // The property is looked up among the data source's item properties by the bound field
            // name.
            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(binding.DataSource)[binding.BindingMemberInfo.BindingField];
            TableClmAttribute clm = property == null ? null : property.Attributes[typeof(TableClmAttribute)] as TableClmAttribute;
            if (clm == null || string.IsNullOrEmpty(clm.ClmJoinTable))
            {
                return;
            }
            DataTable table = IBussFactory<BussCommon>.Instance().GetCustomCtrlData(clm.ClmJoinTable, clm.JoinTableClm, clm.JoinTableClmName, clm.JoinTableWhere ?? string.Empty, string.Empty);
            // At least two columns are needed, one for the value and one for the display text.
            if (table == null || table.Columns.Count < 2)
            {
                return;
            }
            //返回的列名按表中实际大小写
            this.Properties.ValueMember = table.Columns[clm.JoinTableClm].ColumnName;
            this.Properties.DisplayMember = table.Columns[clm.JoinTableClmName].ColumnName;
            // Designer-defined columns are kept. Without them, one column titled with the
            // property's DisplayName is shown.
            if (this.Properties.Columns.Count == 0)
            {
                this.Properties.Columns.Add(new LookUpColumnInfo(this.Properties.DisplayMember, property.DisplayName));
            }
            // The data source is set last, after the members it depends on.
            this.Properties.DataSource = table;
        }
    }
}
