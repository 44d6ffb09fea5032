/*
 * Lets the user query stock records and pick some of them to hand back to the calling form.
 * Choosing a warehouse fills the area lookup, and choosing an area fills both the start and end
 * location lookups. The filter fields are bound through BSMITab to miModel, which the query button
 * sends to the stock business layer; results are narrowed by the goods picked in DicGoods and
 * shown in the grid. On commit only the checked rows stay in miStockModelList, which the caller
 * reads after DialogResult.OK. m_status is the grid's select-all state, shared by the header
 * click, header drawing and column setup.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.Business;
using WMS.Business.Base;
using WMS.Model.Base;

namespace WMS.FrmStock
{
    public partial class FrmGoodsSelect : WMS.Frm.Base.FormBase
    {
        /// <summary>
        /// Select-all state for the IsCheckRec column header; false at start, so the header box is
        /// drawn unchecked.
        /// </summary>
        private bool m_status = false;
        /// <summary>
        /// Holds the warehouse picked in LEPStoWork. The constructor argument goes into
        /// miModel.STORAGE_ID instead, so this stays empty until a warehouse is chosen.
        /// </summary>
        public string sto_id = string.Empty;
        WMS.Model.Stock.MIStockModel miModel = new WMS.Model.Stock.MIStockModel();
        /// <summary>
        /// Holds the grid rows after a query; after commit it holds only the checked rows.
        /// </summary>
        public List<WMS.Model.Stock.MIStockModel> miStockModelList = new List<WMS.Model.Stock.MIStockModel>();

        public FrmGoodsSelect(string sto_id)
        {
            miModel.STORAGE_ID = sto_id;
            InitializeComponent();
        }

        private void FrmGoodsSelect_Load(object sender, EventArgs e)
        {
            LEPArea.LoadData();
            LEPSeatEnd.LoadData();
            LEPSeatStar.LoadData();
            // BindSto runs before BSMITab gets its source, so the warehouse lookup already has its
            // items when the bound filter fields are shown.
            BindSto();
            BSMITab.DataSource = miModel;
        }

        private void BindSto()
        {
            WMS.Model.Base.RoleStorageModel storageModel = new RoleStorageModel();
            storageModel.ROLE_ID = userData.ROLE_ID;
            // Lists only the warehouses linked to the current user's role.
            List<RoleStorageModel> storageModelList = WMS.Business.IBussFactory<WMS.Business.Base.BussRoleStorage>.Instance().GetList(storageModel);
            if (storageModelList != null)
            {
                LEPStoWork.Properties.DataSource = storageModelList;
                LEPStoWork.Properties.DisplayMember = "STORAGE_NAME";
                LEPStoWork.Properties.ValueMember = "STORAGE_ID";
            }
        }

        private void GVMI_Click(object sender, EventArgs e)
        {
            // The helper reports whether the click toggled the header checkbox; only then is the
            // select-all state flipped.
            if (WMS.Common.DevControlHelper.ClickGridCheckBox(GVMI, "IsCheckRec", m_status))
            {
                m_status = !m_status;
            }
        }
        private void GVMI_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "IsCheckRec")
            {
                // Clearing the inner elements stops the default caption from being painted under
                // the checkbox.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                WMS.Common.DevControlHelper.DrawCheckBox(e, m_status);
                // Marks the header as drawn so the grid does not paint it a second time.
                e.Handled = true;
            }
        }
        private void GVMI_DataSourceChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn pGCheckBoxColumn = GVMI.Columns.ColumnByFieldName("IsCheckRec");
            if (pGCheckBoxColumn != null)
            {
                pGCheckBoxColumn.Width = 50;
                // The caption shows only while m_status is true.
                pGCheckBoxColumn.OptionsColumn.ShowCaption = m_status;
                pGCheckBoxColumn.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            }
        }

        private void ctrlButtons1_Click(object sender, EventArgs e)
        {
            // Pushes any pending edits from the filter controls into miModel before it is read
            // back and sent to the query.
            BSMITab.EndEdit();
            miModel = BSMITab.DataSource as WMS.Model.Stock.MIStockModel;
            var loader = new WMS.Ctrl.LoadForm();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loader, loader.GetType(), false, true, false, 50);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在加载数据,请稍等....");
            List<WMS.Model.Stock.MIStockModel> tempList = WMS.Business.IBussFactory<WMS.Business.Stock.BussMIStock>.Instance().GetMIStockList(miModel);

            miStockModelList.Clear();
            if (DicGoods.SelectTable.Rows.Count > 0)
            {
                foreach (DataRow row in DicGoods.SelectTable.Rows)
                { 
                    // Matches column 1 of each picked goods row to GOODS_ID. If the same goods
                    // appears in two picked rows, its stock rows are added twice.
                    miStockModelList.AddRange(tempList.FindAll(r => r.GOODS_ID == row[1].ToString()));
                }
            }
            else
            {
                // With no goods picked, every record returned by the query is shown.
                miStockModelList = tempList.ToList();
            }

            GCMI.DataSource = miStockModelList;
            GVMI.RefreshData();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Replaces the list with only the checked rows. If nothing is checked, the caller gets
            // an empty list.
            miStockModelList = miStockModelList.FindAll(r => r.IsCheckRec);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void LEPStoWork_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup gives DBNull, so the area list is left unchanged.
            if (LEPStoWork.EditValue == DBNull.Value) return;
            WMS.Model.Base.StorageAreaModel areaModel = new StorageAreaModel();
            areaModel.STORAGE_ID = LEPStoWork.EditValue.ToString();
            List<AreaGoodsTypeModel> areaGoodsTypeList = new List<AreaGoodsTypeModel>();
            List<WMS.Model.Base.StorageAreaModel> areaModelList = WMS.Business.IBussFactory<WMS.Business.Base.BussStorageArea>.Instance().GetAreaInfoDS(areaModel, ref areaGoodsTypeList);
            if (areaModelList != null)
            {
                LEPArea.Properties.DataSource = areaModelList;
                LEPArea.Properties.DisplayMember = "STORAGE_AREA_NAME";
                LEPArea.Properties.ValueMember = "STORAGE_AREA_ID";
                // sto_id changes only when the area query returns a list.
                sto_id = LEPStoWork.EditValue.ToString();
            }
        }

        private void LEPArea_EditValueChanged(object sender, EventArgs e)
        {
            if (LEPArea.EditValue == DBNull.Value) return;
            WMS.Model.Base.StorageAreaLocationModel storageAreaLocationModel = new StorageAreaLocationModel();
            storageAreaLocationModel.STORAGE_AREA_ID = LEPArea.EditValue.ToString();
            List<LocAreaModel> locAreaSetModelList = new List<LocAreaModel>();
            List<WMS.Model.Base.StorageAreaLocationModel> storageAreaLocationModelList = WMS.Business.IBussFactory<WMS.Business.Base.BussStorageAreaLocation>.Instance().GetLocationInfoDS(storageAreaLocationModel, ref locAreaSetModelList);
            if (locAreaSetModelList != null)
            {
                // The start and end lookups share one location list, so both show the same
                // LOCATION_ID values for the chosen area.
                LEPSeatStar.Properties.DataSource = storageAreaLocationModelList;
                LEPSeatStar.Properties.DisplayMember = "LOCATION_ID";
                LEPSeatStar.Properties.ValueMember = "LOCATION_ID";

                LEPSeatEnd.Properties.DataSource = storageAreaLocationModelList;
                LEPSeatEnd.Properties.DisplayMember = "LOCATION_ID";
                LEPSeatEnd.Properties.ValueMember = "LOCATION_ID";
            }
        }
    }
}
