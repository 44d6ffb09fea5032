/*
 * Test form that loads a lookup editor and preselects value 0, then on button click ends pending
 * edits on the user binding and reads its model.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using WMS.Frm.Base;
using WMS.Model.Base;

namespace WMS.Frm
{
    public partial class FrmTest : FormBase
    {
        public FrmTest()
        {
            InitializeComponent();
            lookUpEditSystem1.LoadData();
            lookUpEditSystem1.EditValue = 0;
        }

        private void ctrlButtons1_Click(object sender, EventArgs e)
        {
            bindUser.EndEdit();
            // The as cast gives null when the data source is not a UserDataModel.
            var d = bindUser.DataSource as UserDataModel;
        }
    }
}
