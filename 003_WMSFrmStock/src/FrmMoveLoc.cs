/*
 * Drives the stock relocation order screen, where each order moves goods in one storage area from
 * their current location and batch to a new location. A header grid lists orders. The focused
 * order is the shared moveLocModel, and its detail lines sit in listMoveLocTabModel; both are
 * bound through binding sources, so code changes those lists in place and then calls RefreshData.
 * The field flag holds the mode: -1 browse, 0 add, 1 edit, 2 finish. Add, Edit and Finish set the
 * mode, Save reads it to choose insert or update, and Refresh returns to browse. Detail edits are
 * checked against stock rows cached in MIStockList for the chosen area and against the free volume
 * of the target location.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using WMS.Common;
using WMS.Ctrl;
using WMS.FrmBaseData;
using WMS.Model;
using WMS.Business;
using WMS.Business.Base;
using WMS.Business.Stock;
using WMS.Business.SystemManage;
using WMS.Frm.Base;
using WMS.Model.Base;
using WMS.Model.Stock;
using WMS.Model.SystemManage;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace WMS.FrmStock
{
    public class FrmMoveLoc : FormBase
    {
        /// <summary>
        /// Single shared instance handed out by getInstance; a new form is created only when this
        /// is null or already disposed.
        /// </summary>
        public static FrmMoveLoc frmMoveLoc;

        /// <summary>
        /// Order currently shown in the header panel. bsMoveLocEdit binds to this object, and in
        /// browse mode it is the focused grid row itself, so header edits show in the list too.
        /// </summary>
        private MoveLocModel moveLocModel = new MoveLocModel();
        private List<MoveLocModel> listmoveLocModel = new List<MoveLocModel>();
        /// <summary>
        /// Detail lines of the current order. bsMoveLocTab points at this same list, which is why
        /// handlers add, remove or change items and then only call RefreshData.
        /// </summary>
        private List<MoveLocTabModel> listMoveLocTabModel = new List<MoveLocTabModel>();
        /// <summary>
        /// Stock rows for the order's area, loaded by BindMIStock with zero SHELVES_NUM rows
        /// removed. Available quantities, area totals and the source location drop-down are all
        /// built from it.
        /// </summary>
        private List<MIStockModel> MIStockList = new List<MIStockModel>();
        private List<SKUTabModel> listSKU = new List<SKUTabModel>();
        private bool isSKU = false;

        /// <summary>
        /// Unit editor for the detail grid's UNIT column, built in code. BindUnit fills it with the
        /// focused goods' unit table, and the other handlers read that table's column 0 as the unit
        /// code and column 2 as its rate.
        /// </summary>
        private RepositoryItemLookUpEdit lueUnits = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Source location editor built per row in issueBinGridView_CustomRowCellEditForEditing
        /// from the stock rows of the focused goods.
        /// </summary>
        private RepositoryItemLookUpEdit lueLocs = new RepositoryItemLookUpEdit();

        /// <summary>
        /// Screen mode: -1 browse (set by Refresh), 0 adding (Add), 1 editing (Edit), 2 finishing
        /// (Finish). Save chooses InsertMoveLocAndTab for 0 and UpdateMoveLocAndTab for 1 and 2;
        /// FocusedRowChanged loads orders only while it is -1.
        /// </summary>
        private int flag = -1;

        public FrmMoveLoc()
        {
            // Lookups are loaded before the storage list is narrowed, so the role-based list set
            // below replaces whatever LoadData put into lueStorage.
            InitializeComponent();

            lueArea.LoadData();
            lueState.LoadData();
            lueType.LoadData();
            this.lueStorage.LoadData();
           
            //设置下拉列表值
            RoleStorageModel storageModel = new RoleStorageModel();
            storageModel.ROLE_ID = userData.ROLE_ID;

            // Only storages granted to the logged-in user's role become choices; Add later takes
            // the first entry of this list as the default storage.
            List<RoleStorageModel> storageList = IBussFactory<BussRoleStorage>.Instance().GetList(storageModel);
            if (storageList != null)
            {
                this.lueStorage.Properties.DataSource = storageList;
            }
        }

        /// <summary>
        /// Checked state of the select-all box drawn in the IsCheck column header; GVMoveLoc_Click
        /// flips it and CustomDrawColumnHeader paints it.
        /// </summary>
        private bool m_status = false;
        public void FrmMoveLoc_Load(object sender, EventArgs e)
        {
            lueLoc.NullText = "";
            lueLoc.Columns.Add(new LookUpColumnInfo("LOCATION_ID", "库位"));
            lueLoc.ValueMember = "LOCATION_ID";
            lueLoc.DisplayMember = "LOCATION_ID";

            lueLocs.NullText = "";
            lueLocs.Columns.Add(new LookUpColumnInfo("LOCATION_ID", "库位"));
            lueLocs.ValueMember = "LOCATION_ID";
            lueLocs.DisplayMember = "LOCATION_ID";

            lueUnit.NullText = "";
            lueUnit.Columns.Add(new LookUpColumnInfo("VC_DICTIONARY_NAME", "单位"));
            lueUnit.ValueMember = "VC_CHAR_VALUE";
            lueUnit.DisplayMember = "VC_DICTIONARY_NAME";

            DataTable tablcheckperson = new DataTable();
            try
            {
                // The unit editor's columns are set up only when this dictionary query returns a
                // table; the rows it shows are supplied later by BindUnit for the goods being
                // edited.
                tablcheckperson = IBussFactory<WMS.Business.Common.BussCommon>.Instance().GetCustomCtrlData("t_sys_dictionary_tab", "VC_CHAR_VALUE", "VC_DICTIONARY_NAME", " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1'", "");
                if (tablcheckperson != null)
                {
                    lueUnits.NullText = "";
                    lueUnits.Columns.Add(new LookUpColumnInfo("UNIT_NAME", "单位"));
                    lueUnits.ValueMember = "UNIT";
                    lueUnits.DisplayMember = "UNIT_NAME";
                }
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }

            lueNewLoc.NullText = "";
            lueNewLoc.Columns.Add(new LookUpColumnInfo("LOCATION_ID", "新库位"));
            lueNewLoc.ValueMember = "LOCATION_ID";
            lueNewLoc.DisplayMember = "LOCATION_ID";

            // Loads the order list in the background; the Invoke callback then focuses the first
            // order and loads its details.
            bindGrid(moveLocModel);

            this.bsMoveLocEdit.DataSource = moveLocModel;
            // Tells the base form that searches on the first tab target orders;
            // xtraTabControl1_SelectedPageChanged switches this to detail lines on the second tab.
            FrmSelectModle = new MoveLocModel();

        }

        /// <summary>
        /// 获取同部门用户
        /// </summary>
        public DataTable getSameDepUserList()
        {
            // Returns the users who share a department with the logged-in user, or null after
            // showing a message when the query throws.
            DataTable table = new DataTable();
            try
            {
                table = IBussFactory<BussSystemUser>.Instance().GetSameDepUserInfo(userData.USER_ID);
                return table;
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                return null;
            }
        }

        public static FrmMoveLoc getInstance()
        {

            // Recreates the form once it has been closed, because a disposed form cannot be shown
            // again.
            if (frmMoveLoc == null || frmMoveLoc.IsDisposed)
            {
                frmMoveLoc = new FrmMoveLoc();
            }
            return frmMoveLoc;
        }


        /// <summary>
        /// 绑定GRID
        /// </summary>
        /// <param name="model"></param>
        private void bindGrid(MoveLocModel model)
        {
            string errText = string.Empty;
            string handstate = string.Empty;
            // The order query runs on a worker thread so the UI stays responsive; all control and
            // binding updates are pushed back to the UI thread through Invoke. The model argument
            // is captured as passed, so later changes to moveLocModel do not alter this query.
            Thread thread = new Thread(
                delegate()
                {
                    try
                    {
                        listmoveLocModel = IBussFactory<BussMoveLoc>.Instance().GetMoveLocList(model);
                        if (errText != string.Empty)
                        {
                            SystemCommon.ShowInfoMessageBox(errText);
                        }
                    }
                    catch (Exception)
                    {
                        SystemCommon.ShowInfoMessageBox(@"未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                    }

                    this.Invoke(
                        (MethodInvoker)
                        delegate()
                        {
                            if (errText == string.Empty)
                            {
                                if (listmoveLocModel.Count > 0)
                                {
                                    // Keeps the order already held in moveLocModel when it has an
                                    // id; only an empty model is swapped for the first row
                                    // returned. With no rows at all, a fresh empty model is used,
                                    // so bindMoveLocTab queries with an empty id.
                                    if (string.IsNullOrEmpty(moveLocModel.MOVELOC_ID))
                                    {
                                        moveLocModel = listmoveLocModel[0];
                                    }

                                    this.bsMoveLocEdit.DataSource = moveLocModel;
                                }
                                else
                                {
                                    moveLocModel = new MoveLocModel();
                                }

                                bindMoveLocTab(moveLocModel);


                                this.bsMoveLoc.DataSource = listmoveLocModel;
                                GVMoveLoc.RefreshData();
                                // After a reload the screen is in browse state: Save, Remark, Del,
                                // AddTab and ChooseGoods are all switched off until Add, Edit or
                                // Finish turns the relevant ones on again.
                                if (frmButtonItem.ContainsKey("Save"))
                                {
                                    frmButtonItem["Save"].Enabled = false;
                                }

                                if (frmButtonItem.ContainsKey("Remark"))
                                {
                                    frmButtonItem["Remark"].Enabled = false;
                                }
                                if (frmButtonItem.ContainsKey("Del"))
                                {
                                    frmButtonItem["Del"].Enabled = false;
                                }
                                if (frmButtonItem.ContainsKey("AddTab"))
                                {
                                    frmButtonItem["AddTab"].Enabled = false;
                                }
                                if (frmButtonItem.ContainsKey("ChooseGoods"))
                                {
                                    frmButtonItem["ChooseGoods"].Enabled = false;
                                }
                            }

                        }
                        );
                });
            thread.Start();
        }



        //控制界面加载
        public void bindMoveLocTab(MoveLocModel moveLocModel)
        {
            string errText = string.Empty;

            //给明细表GRID绑定
            listMoveLocTabModel = new List<MoveLocTabModel>();

            MoveLocTabModel model = new MoveLocTabModel();
            model.MOVELOC_ID = moveLocModel.MOVELOC_ID;
            // For state 2 (shown as completed) and state 3 (shown as closed) the query model
            // carries SORT = 1; other states leave SORT at its default.
            if (moveLocModel.STATE == "2" || moveLocModel.STATE == "3")
            {
                model.SORT = 1;
            }
            string str = string.Empty;//后台赋值变量

            try
            {
                listMoveLocTabModel = IBussFactory<BussMoveLoc>.Instance().GetMoveLocTabList(model);
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox(@"未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }

            if (errText == string.Empty)
            {
                // Stock for the area must be refreshed before the loop, because the available
                // quantities are computed from MIStockList.
                BindMIStock();
                foreach (MoveLocTabModel item in listMoveLocTabModel)
                {
                    // Lines missing goods, source location or batch, or an order without an area,
                    // keep the quantities returned by the query.
                    if (!string.IsNullOrEmpty(item.GOODS_ID) && !string.IsNullOrEmpty(item.OLD_LOC_ID) && !string.IsNullOrEmpty(item.PUTIN_ID) && !string.IsNullOrEmpty(moveLocModel.AREA_ID))
                    {
                        MIStockModel locStock = MIStockList.Find(p => p.GOODS_ID == item.GOODS_ID && p.LOCATION_ID == item.OLD_LOC_ID && p.PUTIN_ID == item.PUTIN_ID && p.AREA_ID == moveLocModel.AREA_ID);
                        if (locStock != null)
                        {
                            // Adds the line's own planned quantity back onto the free quantity at
                            // its source location and batch. Example: ABLE_NUM 30 and PLAN_NUM 10
                            // give LOC_NUM 40, the ceiling GVMoveLocTab_CellValueChanged enforces
                            // when the plan is edited.
                            item.LOC_NUM = locStock.ABLE_NUM + item.PLAN_NUM;
                        }
                        // Area total for the goods: every stock row of the goods in the order's
                        // area, summed, plus this line's plan. Rows with ABLE_NUM 5 and 7 and a
                        // plan of 2 give MISTOCK_NUM 14.
                        List<MIStockModel> areaStockList = MIStockList.FindAll(p => p.GOODS_ID == item.GOODS_ID && p.AREA_ID == moveLocModel.AREA_ID);
                        Decimal areaNum = 0;
                        foreach (MIStockModel areaStock in areaStockList)
                        {
                            areaNum += areaStock.ABLE_NUM;
                        }
                        item.MISTOCK_NUM = areaNum + item.PLAN_NUM;
                    }
                }
                this.bsMoveLocTab.DataSource = listMoveLocTabModel;
                GVMoveLocTab.RefreshData();

                // The detail tab caption carries the order id so the user can see which order the
                // lines belong to.
                this.xtraTabPage2.Text = "移位商品明细-" + moveLocModel.MOVELOC_ID;
            }
            else {
                SystemCommon.ShowInfoMessageBox(errText);
            }
        }

        /// <summary>
        /// 查询触发的事件
        /// </summary>
        public override void Search()
        {
            this.xtraTabControl1.Focus();
            //如果已经审核并且
            if (!string.IsNullOrEmpty(moveLocModel.STATE) && decimal.Parse(moveLocModel.STATE) >= 2)
            {
                if (frmButtonItem.ContainsKey("Add"))
                {
                    frmButtonItem["Add"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Print"))
                {
                    frmButtonItem["Print"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Edit"))
                {
                    frmButtonItem["Edit"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Close"))
                {
                    frmButtonItem["Close"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Finish"))
                {
                    frmButtonItem["Finish"].Enabled = false;
                }
                this.GVMoveLoc.Appearance.Row.BackColor = Color.FromArgb(190, 180, 160);
                this.GVMoveLoc.Appearance.EvenRow.BackColor = Color.FromArgb(190, 180, 160);
            }
            else
            {
                if (frmButtonItem.ContainsKey("Add"))
                {
                    frmButtonItem["Add"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Edit"))
                {
                    frmButtonItem["Edit"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Print"))
                {
                    frmButtonItem["Print"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Close"))
                {
                    frmButtonItem["Close"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Finish"))
                {
                    frmButtonItem["Finish"].Enabled = true;
                }
                this.GVMoveLoc.Appearance.Row.BackColor = Color.White;
                this.GVMoveLoc.Appearance.EvenRow.BackColor = Color.White;
            }

            // The reload starts on a worker thread, so the focused-row handler below runs right
            // away against the rows the grid currently holds, not the freshly loaded ones.
            bindGrid(moveLocModel);

            GVMoveLoc_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// 当切换TAB页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Del and AddTab act on detail lines, so in add or edit mode they are enabled only
            // while the detail tab (index 1) is showing and disabled on any other page.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                FrmSelectModle = new MoveLocModel();
                //main中增加tab按钮与删除按钮的限制
                if (flag == 0 || flag == 1)
                {
                    if (frmButtonItem.ContainsKey("Del"))
                    {
                        frmButtonItem["Del"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("AddTab"))
                    {
                        frmButtonItem["AddTab"].Enabled = false;
                    }
                }
            }
                //tab页中增加tab按钮与删除按钮的限制
            else if (xtraTabControl1.SelectedTabPageIndex ==1)
            {
                FrmSelectModle = new MoveLocTabModel();
                if (flag == 0 || flag == 1)
                {
                    if (frmButtonItem.ContainsKey("Del"))
                    {
                        frmButtonItem["Del"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("AddTab"))
                    {
                        frmButtonItem["AddTab"].Enabled = true;
                    }
                }
            }
            else if (flag == 0 || flag == 1)
            {
                if (frmButtonItem.ContainsKey("Del"))
                {
                    frmButtonItem["Del"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("AddTab"))
                {
                    frmButtonItem["AddTab"].Enabled = false;
                }
            }
        }

        public override void LoadListData(DataTable table)
        {
            // Search results are routed by the visible tab: page 0 fills the order list, any other
            // page fills the detail lines.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                listmoveLocModel = ConvertHelper<MoveLocModel>.ConvertToList(table);
                this.bsMoveLoc.DataSource = listmoveLocModel;
                GVMoveLoc.RefreshData();
            }
            else
            {
                listMoveLocTabModel = ConvertHelper<MoveLocTabModel>.ConvertToList(table);
                this.bsMoveLocTab.DataSource = listMoveLocTabModel;
                GVMoveLocTab.RefreshData();
            }
        }

        private void GVMoveLocTab_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles are group or new-item rows that have no line object behind them.
            if (e.RowHandle < 0)
            {
                return;
            }

            // The old values used to roll back rejected edits (oldPlan, oldLoc, unit) were
            // captured by GVMoveLocTab_CellValueChanging before this edit was committed.
            MoveLocTabModel tabModel = this.GVMoveLocTab.GetFocusedRow() as MoveLocTabModel;
            if (e.Column.Name == "colPLAN_NUM")
            {
                Decimal s = Convert.ToDecimal(this.GVMoveLocTab.GetFocusedRowCellValue("PLAN_NUM"));
                string tempGoodsId=this.GVMoveLocTab.GetFocusedRowCellValue("GOODS_ID").ToString();

                //对计划做限制，判断超出
                if (s > decimal.Parse(this.GVMoveLocTab.GetFocusedRowCellValue("LOC_NUM").ToString()))
                {
                    tabModel.PLAN_NUM = oldPlan;
                    oldPlan = 0;
                    SystemCommon.ShowInfoMessageBox("当前库位本批次库存数不满足");
                    return;
                }
                // The area-total limit is applied only when the previous plan was 0, i.e. when a
                // plan is first entered; changing an existing non-zero plan skips it.
                if (oldPlan > 0)
                {
                    //计划数量未改变跳过计划数量超过计划库区的判断
                }
                else if (oldPlan == 0)
                {
                    if (s > tabModel.MISTOCK_NUM)
                    {
                        tabModel.PLAN_NUM = oldPlan;
                        oldPlan = 0;
                        SystemCommon.ShowInfoMessageBox("计划数量超出该库区现有数量，请重新输入");
                        return;
                    }
                }
                // With a target location already chosen, a new plan is checked against that
                // location's free volume; the user may accept an overfull location or have the
                // plan reset to its previous value.
                if (!string.IsNullOrEmpty(tabModel.NEW_LOC_ID))
                {
                    bool flagA=false;
                    flagA=ChargeLoc(tabModel);
                    if (flagA)
                    {
                        if (DialogResult.No == SystemCommon.ShowMessageBoxResult("所选新库位剩余容积不足，确定放" + tabModel.PLAN_NUM.ToString() + "个吗"))
                        {
                            tabModel.PLAN_NUM = oldPlan;
                        }
                    }
                }

            }
            //新库位改变，判断容积是否够用
            if (e.Column.Name == "colNEW_LOC_ID")
            {
                // The volume check on a target change runs only when a plan is already set, since
                // ChargeLoc's needed volume is built from PLAN_NUM. Declining restores the
                // previous target captured in oldLoc.
                if (tabModel.PLAN_NUM != 0) {
                    bool tempflag = false;
                    tempflag = ChargeLoc(tabModel);
                    if (tempflag)
                    {
                        if (DialogResult.No == SystemCommon.ShowMessageBoxResult("所选新库位剩余容积不足，确定放到该库位吗"))
                        {
                            tabModel.NEW_LOC_ID = oldLoc;
                        }
                    }
                }

            }
            //在单位改变时候，改变现有库存和计划数量
            if (e.Column.Name == "colUNIT")
            {
                // Rates come from the unit table BindUnit loaded for the focused goods: column 0
                // is matched against the previous unit (the unit field) and against the new unit,
                // and column 2 is parsed as each unit's rate.
                DataTable dtUnit = lueUnits.DataSource as DataTable;
                Decimal oldRate = 0;
                Decimal newRate = 0;
                foreach (DataRow dr in dtUnit.Rows)
                {
                    if (dr[0].ToString() == unit)
                    {
                        oldRate = decimal.Parse(dr[2].ToString());
                    }
                    if (dr[0].ToString() == this.GVMoveLocTab.GetFocusedRowCellValue("UNIT").ToString())
                    {
                        newRate = decimal.Parse(dr[2].ToString());
                    }

                }
                // The conversion applies to every line of the same goods, not just the edited row,
                // so all of that goods' lines stay in one unit. Each quantity becomes value /
                // oldRate × newRate: with rates 1 and 12, a plan of 5 becomes 60. When oldRate is
                // 0 the quantities are left as they are, but the unit code is still replaced.
                foreach (MoveLocTabModel model in listMoveLocTabModel)
                {
                    if (model.GOODS_ID == tabModel.GOODS_ID)
                    {
                        if (model.MISTOCK_NUM != 0 && oldRate != 0)
                        {
                            model.MISTOCK_NUM = model.MISTOCK_NUM / oldRate * newRate;
                        }
                        if (model.LOC_NUM != 0 && oldRate != 0)
                        {
                            model.LOC_NUM = model.LOC_NUM / oldRate * newRate;
                        }
                        if (model.PLAN_NUM != 0 && oldRate != 0)
                        {
                            model.PLAN_NUM = model.PLAN_NUM / oldRate * newRate;
                        }
                        if (model.REAL_NUM != 0 && oldRate != 0)
                        {
                            model.REAL_NUM = model.REAL_NUM / oldRate * newRate;
                        }

                        model.UNIT = this.GVMoveLocTab.GetFocusedRowCellValue("UNIT").ToString();
                    }
                }
                GVMoveLocTab.RefreshData();
               
            }
        }
        /// <summary>
        /// Previous cell values, snapshotted before each detail edit so
        /// GVMoveLocTab_CellValueChanged can restore them. oldPlan also switches that handler's
        /// area-total check on when it is 0; unit is captured on every edit, whichever column
        /// changes.
        /// </summary>
        Decimal oldPlan = 0;
        string oldLoc=string.Empty;
        string unit=string.Empty;
        private void GVMoveLocTab_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Runs before the new value is committed, so the focused-row reads below still return
            // the values being replaced.
            if (e.RowHandle < 0)
            {
                return;
            }
              if (e.Column.Name == "colPLAN_NUM")
              {
                  oldPlan = Convert.ToDecimal(this.GVMoveLocTab.GetFocusedRowCellValue("PLAN_NUM"));
              }
              if (e.Column.Name == "colNEW_LOC_ID")
              {
                  // A null target location is stored as an empty string, so a rollback clears the
                  // cell rather than leaving null.
                  if (this.GVMoveLocTab.GetFocusedRowCellValue("NEW_LOC_ID") == null)
                  {
                      oldLoc = string.Empty;
                  }
                  else {
                      oldLoc = this.GVMoveLocTab.GetFocusedRowCellValue("NEW_LOC_ID").ToString();
                  }
                  
              }
              if (this.GVMoveLocTab.GetFocusedRowCellValue("UNIT") != null)
              {
                  unit = this.GVMoveLocTab.GetFocusedRowCellValue("UNIT").ToString();
              }
        }


        /// <summary>
        /// 仓库下拉框改变事件，先判断选择的仓库，在根据该仓库，改变库区信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueStorage_EditValueChanged(object sender, EventArgs e)
        {
            // Loads the chosen storage's areas into the area drop-down; a null or empty storage
            // leaves the area list untouched.
            if (this.lueStorage.EditValue != null && !string.IsNullOrEmpty(this.lueStorage.EditValue.ToString()))
            {
                string tempString = string.Empty;
                StorageAreaModel model = new StorageAreaModel();
                model.STORAGE_ID = this.lueStorage.EditValue.ToString();
                List<StorageAreaModel> modelList = new List<StorageAreaModel>();
                try
                {

                    modelList = IBussFactory<BussStorageArea>.Instance().GetAreaInfoDS(model);
                    if (modelList != null)
                    {
                        this.lueArea.Properties.DataSource = modelList;
                    }
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox(@"未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                }
            }
        }

        /// <summary>
        /// 获取MI_Stock表信息
        /// </summary>
        private void BindMIStock()
        {
            string errText = string.Empty;
            string str = string.Empty;//后台赋值变量
            string sqlWhere = string.Empty;//后台赋值变量

            // Only the area is set on the query model, so every goods in the area is loaded, not
            // just the goods on the current order.
            MIStockModel model = new MIStockModel();
            model.AREA_ID = moveLocModel.AREA_ID;
            try
            {
                MIStockList = IBussFactory<BussMIStock>.Instance().GetMIStockList(model);
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox(@"未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }

            if (errText == string.Empty)
            {
                if (sqlWhere != null)
                {
                    // Stock rows whose SHELVES_NUM is 0 are dropped, so they never count toward
                    // available quantities, area totals or the source location drop-down.
                    MIStockList.RemoveAll(p => p.SHELVES_NUM == 0);
                }
                else 
                {
                    MIStockList = new List<MIStockModel>();
                }
            }
            else
            {
                SystemCommon.ShowInfoMessageBox(errText);
            }
        }


        /// <summary>
        /// Area value before the current change, recorded by lueArea_EditValueChanging so that
        /// re-selecting the same area does not reload stock or wipe the detail lines.
        /// </summary>
        string area = string.Empty;
        private void lueArea_EditValueChanged(object sender, EventArgs e)
        {
            // Reacts only to a real switch to a non-empty area. Everything tied to the area is
            // rebuilt: stock cache, goods filter, mover filter, location editors and detail lines.
            if (this.lueArea.EditValue != null && !string.IsNullOrEmpty(this.lueArea.EditValue.ToString())&&area!=this.lueArea.EditValue.ToString())
            {
                moveLocModel.AREA_ID=this.lueArea.EditValue.ToString();
                BindMIStock();
                // Single quotes are doubled because the area id is spliced into the SQL filter
                // strings below.
                string areaId = moveLocModel.AREA_ID.Replace("'", "''");
                //商品下拉框
                ctrlDicGoods.SqlStr = "where goods_id in (select goods_id from t_mi_stock where AREA_ID = '"+areaId+"' and SHELVES_NUM-OCCUPY_NUM != '0')";

                // The mover picker is narrowed to users linked to this area in T_BASE_USERAREA
                // with work kind '3'; the initial filter uses the same work kind with no area
                // condition.
                dicMove.SqlStr = " user_id in (select user_id from T_BASE_USERAREA where WORKKIND_ID = '3' and AREA_ID = '" + areaId + "')";

                string tempString = string.Empty;
                List<LocAreaModel> Locs = new List<LocAreaModel>();
                List<StorageAreaLocationModel> modelList = new List<StorageAreaLocationModel>();
                StorageAreaLocationModel model = new StorageAreaLocationModel();
                model.STORAGE_AREA_ID = this.lueArea.EditValue.ToString();
                model.STATUS = "0";
                try
                {

                    List<StorageAreaLocationModel> list = IBussFactory<BussStorageAreaLocation>.Instance().GetLocationInfoDS(model, ref Locs);
                    if (list != null)
                    {
                        // Both the source and target location editors share the area's location
                        // list, fetched with STATUS "0".
                        this.lueLoc.DataSource = list;
                        this.lueNewLoc.DataSource = list;
                         
                    }
                    // Existing detail lines are discarded whenever the area changes, because their
                    // locations and stock belong to the previous area.
                    listMoveLocTabModel = new List<MoveLocTabModel>();
                    this.bsMoveLocTab.DataSource = listMoveLocTabModel;
                    GVMoveLocTab.RefreshData();
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox(@"未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                }
            }
        }

        private void lueArea_EditValueChanging(object sender, ChangingEventArgs e)
        {
            area=Convert.ToString(this.lueArea.EditValue);
        }

        #region  控制打开窗体的事件触发 增删改
        /// <summary>
        /// 进入添加
        /// </summary>
        public override void Add()
        {
            // Add mode (flag 0): the four editable detail columns are opened, header fields the
            // system fills are locked, and a fresh order with state "0" and the current user as
            // creator is bound.
            flag = 0;

            colNEW_LOC_ID.OptionsColumn.AllowEdit = true;
            colPLAN_NUM.OptionsColumn.AllowEdit = true;
            colREAL_NUM.OptionsColumn.AllowEdit = true;
            colUNIT.OptionsColumn.AllowEdit = true;

            xtraTabPage2.Text = "移位单明细";

            this.xtraTabControl1.SelectedTabPageIndex = 0;
            this.txtID.Enabled = false;
            this.lueState.Enabled = false;
            this.dicConfirm.Enabled = false;

            this.deConfirmDate.Enabled = false;

            moveLocModel = new MoveLocModel();
            moveLocModel.CREATE_TIME = DateTime.Now;
            
            this.bsMoveLocEdit.DataSource = moveLocModel;

            this.dicCreate.TextBoxFlag = null;
            this.dicCreate.TextBoxValue = null;


            this.dicConfirm.TextBoxFlag = null;
            this.dicConfirm.TextBoxValue = null;

            this.dicMove.TextBoxFlag = null;
            this.dicMove.TextBoxValue = null;

            listMoveLocTabModel = new List<MoveLocTabModel>();
            this.bsMoveLocTab.DataSource = listMoveLocTabModel;
            GVMoveLocTab.RefreshData();

            if (frmButtonItem.ContainsKey("ChooseGoods"))
            {
                frmButtonItem["ChooseGoods"].Enabled = true;
            }
            // "where 0 = 1" matches no goods, so the picker stays empty until
            // lueArea_EditValueChanged replaces this filter with one for the chosen area.
            ctrlDicGoods.SqlStr = "where 0 = 1";
            // The area list is emptied; it is refilled by lueStorage_EditValueChanged when setting
            // the default storage below changes the storage value.
            this.lueArea.Properties.DataSource=new DataTable();
            moveLocModel.STATE = "0";
            this.lueState.EditValue = "0";
            moveLocModel.CREATE_PERSON = userData.USER_ID;
            dicCreate.TextBoxFlag = userData.USER_ID;
            dicCreate.TextBoxValue = userData.NAME;
            
            moveLocModel.CREATE_TIME = DateTime.Now;
            deCreateDate.DateTime = DateTime.Now;
            moveLocModel.CONFIRM_TIME = DateTime.Now;
            deConfirmDate.DateTime = DateTime.Now;
            moveLocModel.MOVE_TIME = DateTime.Now;
            deMoveDate.DateTime = DateTime.Now;



            ///新增时默认仓库是第一个仓库
            moveLocModel.STORAGE_ID = (this.lueStorage.Properties.DataSource as List<RoleStorageModel>)[0].STORAGE_ID;
            this.lueStorage.EditValue = moveLocModel.STORAGE_ID;
            //基类按钮
            if (frmButtonItem.ContainsKey("Search"))
            {
                frmButtonItem["Search"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Print"))
            {
                frmButtonItem["Print"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Finish"))
            {
                frmButtonItem["Finish"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Close"))
            {
                frmButtonItem["Close"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Remark"))
            {
                frmButtonItem["Remark"].Enabled = true;
            }

            

            listSKU = new List<SKUTabModel>();

        }

        /// <summary>
        /// 窗体编辑，加载后事件用于载入编辑的信息
        /// </summary>
        public override void Edit()
        {
            // Edit only proceeds when its button exists and is enabled, so the double-click
            // shortcut in GVMoveLocTab_DoubleClick cannot bypass the state rules that disabled it.
            if (!frmButtonItem.ContainsKey("Edit"))
            {
                return;
            }
            if (!frmButtonItem["Edit"].Enabled)
            {
                return;
            }

            flag = 1;

            // State "1" (shown as reviewed) allows only remark, mover, move date and type to
            // change, with all detail columns locked. Other states lock the system-filled header
            // fields and open the detail columns and goods picker.
            if (moveLocModel.STATE=="1")
            {
                foreach (Control control in this.panelControl1.Controls)
                {
                    control.Enabled = false;
                }
                txtRemark.Enabled = true;
                dicMove.Enabled = true;
                deMoveDate.Enabled = true;
                lueType.Enabled = true;
                colNEW_LOC_ID.OptionsColumn.AllowEdit = false;
                colPLAN_NUM.OptionsColumn.AllowEdit = false;
                colREAL_NUM.OptionsColumn.AllowEdit = false;
                colUNIT.OptionsColumn.AllowEdit = false;
                if (frmButtonItem.ContainsKey("ChooseGoods"))
                {
                    frmButtonItem["ChooseGoods"].Enabled = false;
                }
            }
            else {
                this.txtID.Enabled = false;
                this.lueState.Enabled = false;
                this.dicConfirm.Enabled = false;

                this.deConfirmDate.Enabled = false;
                this.dicCreate.Enabled = false;
                this.deCreateDate.Enabled = false;
                colNEW_LOC_ID.OptionsColumn.AllowEdit = true;
                colPLAN_NUM.OptionsColumn.AllowEdit = true;
                colREAL_NUM.OptionsColumn.AllowEdit = true;
                colUNIT.OptionsColumn.AllowEdit = true;
                if (frmButtonItem.ContainsKey("ChooseGoods"))
                {
                    frmButtonItem["ChooseGoods"].Enabled = true;
                }
                ctrlDicGoods.SqlStr = "where 0 = 1";
            }
            //基类按钮
            if (frmButtonItem.ContainsKey("Search"))
            {
                frmButtonItem["Search"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Print"))
            {
                frmButtonItem["Print"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Finish"))
            {
                frmButtonItem["Finish"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Close"))
            {
                frmButtonItem["Close"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Remark"))
            {
                frmButtonItem["Remark"].Enabled = true;
            }
        }

        /// <summary>
        /// 完成（审核后）
        /// </summary>
        public void Finish()
        {
            // Finishing is allowed only from state "1"; any other state shows a message and leaves
            // the mode unchanged.
            if (moveLocModel.STATE != "1")
            {
                SystemCommon.ShowInfoMessageBox("只有状态为已审核的移位单才可以被完成");
            }
            else 
            {
                // Finish mode (flag 2) moves the order to state "2", stamps the current user and
                // time as mover, and allows target location, actual quantity and unit to change
                // while the plan stays fixed. Save then writes it through UpdateMoveLocAndTab.
                flag = 2;

                foreach (Control control in this.panelControl1.Controls)
                {
                    control.Enabled = false;
                }
                txtRemark.Enabled = true;
                deMoveDate.Enabled = true;
                lueType.Enabled = true;
                moveLocModel.STATE = "2";

                this.lueState.EditValue = "2";
                moveLocModel.MOVE_PERSON = userData.USER_ID;
                dicMove.TextBoxFlag = userData.USER_ID;
                dicMove.TextBoxValue = userData.NAME;

                moveLocModel.MOVE_TIME = DateTime.Now;
                deMoveDate.DateTime = DateTime.Now;
                colNEW_LOC_ID.OptionsColumn.AllowEdit = true;
                colREAL_NUM.OptionsColumn.AllowEdit = true;
                colUNIT.OptionsColumn.AllowEdit = true;
                colPLAN_NUM.OptionsColumn.AllowEdit = false;
                //基类按钮
                if (frmButtonItem.ContainsKey("Search"))
                {
                    frmButtonItem["Search"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Add"))
                {
                    frmButtonItem["Add"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Print"))
                {
                    frmButtonItem["Print"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Edit"))
                {
                    frmButtonItem["Edit"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Finish"))
                {
                    frmButtonItem["Finish"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Close"))
                {
                    frmButtonItem["Close"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Clear"))
                {
                    frmButtonItem["Clear"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Save"))
                {
                    frmButtonItem["Save"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Remark"))
                {
                    frmButtonItem["Remark"].Enabled = true;
                }
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public override void Refresh()
        {
           // The discard prompt appears only while Save is enabled, i.e. during add, edit or
           // finish; Save disables the button before calling Refresh so a successful save is not
           // questioned.
           if (frmButtonItem.ContainsKey("Save"))
            {
                if (frmButtonItem["Save"].Enabled)
                {
                    if (DialogResult.OK != SystemCommon.ShowMessageBoxResult("确定放弃正在编辑的数据？"))
                    {

                        return;
                    }
                }
            }

           flag = -1;

            ctrlDicGoods.SqlStr = "where 0 = 1";

            string handState = string.Empty;
            // The id of the order being shown is kept so focus can return to it after the reload.
            if (moveLocModel != null)
            {
                handState = moveLocModel.MOVELOC_ID;
            }

            moveLocModel = new MoveLocModel();
            bindGrid(moveLocModel);
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            foreach (Control control in this.panelControl1.Controls)
            {
                control.Enabled = true;
            }
            // The four detail columns are locked here, but PLAN_NUM is unlocked again a few lines
            // below, so after a refresh PLAN_NUM ends up editable and the others stay locked.
            colNEW_LOC_ID.OptionsColumn.AllowEdit=false;
            colPLAN_NUM.OptionsColumn.AllowEdit=false;
            colREAL_NUM.OptionsColumn.AllowEdit=false;
            colUNIT.OptionsColumn.AllowEdit=false;
            if (frmButtonItem.ContainsKey("ChooseGoods"))
            {
                frmButtonItem["ChooseGoods"].Enabled = false;
            }
            ctrlDicGoods.TextBoxValue = null;
            colPLAN_NUM.OptionsColumn.AllowEdit = true;

            //基类按钮
            if (frmButtonItem.ContainsKey("Search"))
            {
                frmButtonItem["Search"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Print"))
            {
                frmButtonItem["Print"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Finish"))
            {
                frmButtonItem["Finish"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Close"))
            {
                frmButtonItem["Close"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = true;
            }


            this.GVMoveLoc.Appearance.Row.BackColor = Color.White;
            this.GVMoveLoc.Appearance.EvenRow.BackColor = Color.White;

            // Searches listmoveLocModel as it stands when this line runs, since bindGrid's worker
            // thread replaces the list later; FindIndex gives -1 when the id is not in the list.
            this.GVMoveLoc.FocusedRowHandle = listmoveLocModel.FindIndex(p => p.MOVELOC_ID == handState);

            GVMoveLoc_FocusedRowChanged(null,null);


        }

        /// <summary>
        /// 添加一行
        /// </summary>
        public override void AddTab()
        {
            // Uses the focused row handle as an index into listMoveLocTabModel, which assumes the
            // grid shows the list in its own order.
            if (this.GVMoveLocTab.FocusedRowHandle < 0)
            {
                return;
            }
           MoveLocTabModel tabModel=listMoveLocTabModel[this.GVMoveLocTab.FocusedRowHandle];
           // The copy takes goods, area total, order id, price and units but not source location,
           // batch or quantities, so the new line must be given its own source and plan, e.g. to
           // split one goods across several target locations.
           MoveLocTabModel newTabModel = new MoveLocTabModel();
            //商品编码
            newTabModel.GOODS_ID = tabModel.GOODS_ID;
            //商品名称
            newTabModel.GOODS_NAME = tabModel.GOODS_NAME;
            //库存量
            newTabModel.MISTOCK_NUM = tabModel.MISTOCK_NUM;
            //移位单号
            newTabModel.MOVELOC_ID = tabModel.MOVELOC_ID;
            newTabModel.PRICE = tabModel.PRICE;
            newTabModel.SCALE_UNIT = tabModel.SCALE_UNIT;
            newTabModel.UNIT = tabModel.UNIT;
            //在表中间插入
            listMoveLocTabModel.Insert(this.GVMoveLocTab.FocusedRowHandle + 1, newTabModel);
            this.bsMoveLocTab.DataSource = listMoveLocTabModel;
            GVMoveLocTab.RefreshData();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus off the grid first pushes any pending cell edit into the bound line
            // objects before they are validated.
            this.xtraTabControl1.Focus();
            if (string.IsNullOrEmpty(this.lueState.Text))
            {
                SystemCommon.ShowInfoMessageBox("请选择状态");
                xtraTabControl1.SelectedTabPageIndex = 0;
                this.lueState.Focus();
                return;
        
            }

            if (string.IsNullOrEmpty(this.lueStorage.Text))
            {
                SystemCommon.ShowInfoMessageBox("请选择仓库");
                xtraTabControl1.SelectedTabPageIndex = 0;
                this.lueStorage.Focus();
                return;

            }
            if (string.IsNullOrEmpty(this.lueArea.Text))
            {
                SystemCommon.ShowInfoMessageBox("请选择库区");
                xtraTabControl1.SelectedTabPageIndex = 0;
                this.lueArea.Focus();
                return;

            }

            // Every line needs a plan greater than 0; the first line that fails stops the save and
            // shows the detail tab. Actual quantities are summed as entered, so plans 10 and 5
            // with actual 8 and 0 give totals 15 and 8.
            if (listMoveLocTabModel.Count > 0)
            {
                Decimal plannum = 0;
                Decimal realnum = 0;
                foreach (MoveLocTabModel model in listMoveLocTabModel)
                {
                    Decimal plan = -1;
                    plan=Convert.ToDecimal(model.PLAN_NUM);
                    Decimal real=-1;
                    real = Convert.ToDecimal(model.REAL_NUM);

                    if (plan > 0)
                    {
                        plannum += plan;
                    }
                    else
                    {
                        SystemCommon.ShowInfoMessageBox("计划移位数量必须大于0");
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        GVMoveLocTab.Focus();
                        return;
                    }
                    
                        realnum += real;
                }
                moveLocModel.TOTAL_PLAN_NUM = plannum;
                moveLocModel.TOTAL_REAL_NUM = realnum;

            }
            else
            {
                SystemCommon.ShowInfoMessageBox("请选择移位商品");
                return;
            }

            moveLocModel.MOVE_PERSON = dicMove.TextBoxFlag;

        
                // Per-line rules: a target location is required, it must differ from the source,
                // the actual quantity may not exceed the plan, and one goods may not use the same
                // target on two lines.
                foreach (MoveLocTabModel tabModel in listMoveLocTabModel)
                {
                    if (string.IsNullOrEmpty(tabModel.NEW_LOC_ID))
                    {
                        SystemCommon.ShowInfoMessageBox("新库位不能为空");
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return;
                    }
                    if (tabModel.NEW_LOC_ID == tabModel.OLD_LOC_ID) 
                    {
                        SystemCommon.ShowInfoMessageBox("新库位不能与原库位相同");
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return;
                    }
                    if (tabModel.REAL_NUM > tabModel.PLAN_NUM)
                    {
                        SystemCommon.ShowInfoMessageBox("实际移位数不能大于计划");
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return;
                    }
                    if (tabModel.NEW_LOC_ID != null)
                    {
                        if (listMoveLocTabModel.FindAll(i => i.GOODS_ID == tabModel.GOODS_ID && i.NEW_LOC_ID == tabModel.NEW_LOC_ID).Count > 1)
                        {
                            SystemCommon.ShowInfoMessageBox("同一商品新库位不能相同");
                            xtraTabControl1.SelectedTabPageIndex = 1;
                            return;
                        }
                    }
                }
            // When isSKU is set, each line's plan must equal the sum of SKU_NUM over the listSKU
            // entries for its goods; a plan of 10 against specs of 4 and 5 is rejected.
            if (isSKU) {
                foreach (MoveLocTabModel model in listMoveLocTabModel)
                {
                    Decimal nums = 0;
                    List<SKUTabModel> skulist = listSKU.FindAll(p => p.GOODS_ID == model.GOODS_ID);
                    foreach (SKUTabModel sku in skulist) {
                        nums += sku.SKU_NUM;
                    }

                    if (model.PLAN_NUM != nums) 
                    {
                        SystemCommon.ShowInfoMessageBox("请为"+model.GOODS_NAME+"选择规格");
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return;
                    }
                }
            }

            // flag 0 inserts the order with its lines and listSKU; flags 1 and 2 both update them.
            // Any other mode falls through without saving.
            if (flag == 0)
            {
                String errText = string.Empty;
                try
                {
                    errText=IBussFactory<BussMoveLoc>.Instance().InsertMoveLocAndTab(moveLocModel, listMoveLocTabModel, listSKU);
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                    return;
                }

                if (string.IsNullOrEmpty(errText))
                {
                    SystemCommon.ShowInfoMessageBox("增加成功" + errText);

                    
                    colNEW_LOC_ID.OptionsColumn.AllowEdit = false;
                    colPLAN_NUM.OptionsColumn.AllowEdit = false;
                    colREAL_NUM.OptionsColumn.AllowEdit = false;
                    colUNIT.OptionsColumn.AllowEdit = false;
                    if (frmButtonItem.ContainsKey("Save"))
                    {
                        frmButtonItem["Save"].Enabled = false;
                    }

                    // Save was disabled just above, so Refresh reloads without asking to discard.
                    Refresh();
                }
                else {
                    SystemCommon.ShowInfoMessageBox("增加失败" + errText);
                }

            }
            else if (flag == 1)
            {
                String errText = string.Empty;
                try
                {
                    errText=IBussFactory<BussMoveLoc>.Instance().UpdateMoveLocAndTab(moveLocModel, listMoveLocTabModel,listSKU);
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                    return;
                }

                if (string.IsNullOrEmpty(errText))
                {
                    SystemCommon.ShowInfoMessageBox("修改成功");
                    colNEW_LOC_ID.OptionsColumn.AllowEdit = false;
                    colPLAN_NUM.OptionsColumn.AllowEdit = false;
                    colREAL_NUM.OptionsColumn.AllowEdit = false;
                    colUNIT.OptionsColumn.AllowEdit = false;
                    if (frmButtonItem.ContainsKey("Save"))
                    {
                        frmButtonItem["Save"].Enabled = false;
                    }

                    Refresh();
                }
                else {
                    SystemCommon.ShowInfoMessageBox("修改失败" + errText);
                }

            }
            else if (flag == 2)
            {
                String errText = string.Empty;
                try
                {
                    errText = IBussFactory<BussMoveLoc>.Instance().UpdateMoveLocAndTab(moveLocModel, listMoveLocTabModel,listSKU);
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                    return;
                }

                if (string.IsNullOrEmpty(errText))
                {


                    // Finish disabled every header control, so they are re-enabled before
                    // returning to browse mode.
                    foreach (Control control in this.panelControl1.Controls)
                    {
                        control.Enabled = true;
                    }

                    colNEW_LOC_ID.OptionsColumn.AllowEdit = false;
                    colPLAN_NUM.OptionsColumn.AllowEdit = false;
                    colREAL_NUM.OptionsColumn.AllowEdit = false;
                    colUNIT.OptionsColumn.AllowEdit = false;
                    if (frmButtonItem.ContainsKey("Save"))
                    {
                        frmButtonItem["Save"].Enabled = false;
                    }
                    Refresh();
                    SystemCommon.ShowInfoMessageBox("完成成功");
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("完成失败" + errText);
                }

            }

        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            // Closes the order held in moveLocModel, i.e. the last focused one, not every selected
            // row. STATE is set to "3" on the in-memory order before the server call is made.
            if (GVMoveLoc.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == SystemCommon.ShowMessageBoxResult("确定关闭"))
                {
                    moveLocModel.STATE = "3";
                    String errText = string.Empty;

                    try
                    {
                        errText = IBussFactory<BussMoveLoc>.Instance().MoveMoveLocAndTabIntoBack(moveLocModel);
                    }
                    catch (Exception)
                    {
                        SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                        return;
                    }
                    if (!string.IsNullOrEmpty(errText))
                    {
                        SystemCommon.ShowInfoMessageBox("关闭失败" + errText);
                    }
                    else
                    {
                        SystemCommon.ShowInfoMessageBox("关闭成功" + errText);
                        Refresh();
                    }
                }
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("您未选择移位单");
            }

        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Del()
        {
            if (GVMoveLocTab.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == SystemCommon.ShowMessageBoxResult("确定删除"))
                {
                    MoveLocTabModel model = new MoveLocTabModel();
                    // Removes the focused line object from the shared list; nothing reaches the
                    // database until Save.
                    model = GVMoveLocTab.GetFocusedRow() as MoveLocTabModel;
                    listMoveLocTabModel.Remove(model);
                    GVMoveLocTab.RefreshData();
                }
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("您未选择移位单明细");
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        public override void Clear()
        {
            // Only the header binding is reset; detail lines and the picker controls keep their
            // values.
            moveLocModel = new MoveLocModel();

            this.bsMoveLocEdit.DataSource = moveLocModel;
        }

        public void Confirm()
        {
            this.xtraTabControl1.Focus();
            List<MoveLocModel> confirmModelList = new List<MoveLocModel>();
            // Orders that are checked and still in state "0" are moved to state "1" in memory with
            // the reviewer from dicConfirm and the current time, before the user is asked to
            // confirm.
            foreach (MoveLocModel model in listmoveLocModel)//取出选中的移位单
            {
                if (model.IsCheck&&model.STATE=="0")
                {
                    model.STATE = "1";
                    model.CONFIRM_PERSON = dicConfirm.TextBoxFlag;
                    model.CONFIRM_TIME = DateTime.Now;
                    confirmModelList.Add(model);
                }
            }

            if (confirmModelList.Count > 0)
            {
                if (DialogResult.OK == SystemCommon.ShowMessageBoxResult("审核？"))
                {
                    // Each order is updated on its own; a failure shows a message naming that
                    // order and the loop goes on with the rest.
                    foreach (MoveLocModel model in confirmModelList)
                    {
                        String errText = string.Empty;
                        try
                        {
                            errText = IBussFactory<BussMoveLoc>.Instance().UpdateMoveLocState(model);
                        }
                        catch (Exception)
                        {
                            SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                        }

                        if (!string.IsNullOrEmpty(errText))
                        {
                            SystemCommon.ShowInfoMessageBox(model.MOVELOC_ID + "审核失败" + errText);
                        }
                    }
                }
                // Refresh runs whether or not the user confirmed, so reloading from the server
                // replaces the state values changed in memory above.
                Refresh();
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("您未勾选任何状态为未审核的移位单");
            }
        }

        private void GVMoveLocTab_DoubleClick(object sender, EventArgs e)
        {

            // In browse mode a double-click on a detail line enters edit mode, subject to Edit's
            // own button checks.
            if (flag == -1)
            {
                Edit();
            }
        }

        private void GVMoveLoc_DoubleClick(object sender, EventArgs e)
        {
            this.xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        public override void ChooseGoods()
        {
            // The picker requires an area, because its goods filter and the stock totals depend on
            // it.
            if (string.IsNullOrEmpty(this.lueArea.Text))
            {
                SystemCommon.ShowInfoMessageBox("请先选择仓库、库区");
            }
            else
            {
                ctrlDicGoods.t_dictonary_ButtonClick(null, null);
            }
        }

        public void Remark()
        {
        }

        private void GVMoveLoc_Click(object sender, EventArgs e)
        {
            // When DevControlHelper.ClickGridCheckBox returns true for the IsCheck header, the
            // select-all state is flipped so the header repaints with the new value.
            if (WMS.Common.DevControlHelper.ClickGridCheckBox(GVMoveLoc, "IsCheck", m_status))
            {
                m_status = !m_status;
            }
        }

        private void GVMoveLoc_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "IsCheck")
            {
                // The header is drawn without its caption and sort glyphs, and the checkbox
                // reflecting m_status is painted in their place.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                WMS.Common.DevControlHelper.DrawCheckBox(e, m_status);
                e.Handled = true;
            }
        }

        private void GVMoveLoc_DataSourceChanged(object sender, EventArgs e)
        {
            // Rebinding the grid can reset the IsCheck column, so its width, caption flag and
            // check editor are reapplied on every data source change.
            GridColumn positionColumn = this.GVMoveLoc.Columns.ColumnByFieldName("IsCheck");
            if (positionColumn != null)
            {
                positionColumn.Width = 20;
                positionColumn.OptionsColumn.ShowCaption = m_status;
                positionColumn.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            }
        }

        private void GVMoveLoc_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // State codes map to labels: "0" not reviewed, "1" reviewed, "2" completed, "3"
            // closed; any other value shows blank.
            if (e.Column.FieldName == "STATE" && e.Value != null)
            {
                switch (e.Value.ToString().Trim())
                {
                    case "0":
                        e.DisplayText = "未审核";
                        break;
                    case "1":
                        e.DisplayText = "已审核";
                        break;
                    case "2":
                        e.DisplayText = "已完成";
                        break;
                    case "3":
                        e.DisplayText = "已关闭";
                        break;
                    default:
                        e.DisplayText = "";
                        break;
                }

            }
        }


        /// <summary>
        /// 判断新库位剩余容积是否不足
        /// </summary>
        /// <param name="mode">当前操作的移位明细</param>
        public bool ChargeLoc(MoveLocTabModel mode)
        {

            //库位信息检索
            BindUnit();
            decimal nums = mode.PLAN_NUM;
            DataTable dt=lueUnits.DataSource as DataTable;
            foreach(DataRow row in dt.Rows){
                if (row[0].ToString() == mode.UNIT)
                {
                    Decimal rate = decimal.Parse(row[2].ToString());
                    if (nums > 0 && rate > 0)
                    {
                        nums = nums / rate;  
                    }
                }
            }
            // 判断商品的体积是否已经超过库位的的容积
            Decimal unvolume = 0;
            Decimal balancevolume = 0;

            JWGoodsInfoModel jwGoods = new JWGoodsInfoModel();

            // Only the first goods record found is used; with none, the needed volume stays 0 and
            // the check cannot fail.
            jwGoods = IBussFactory<BussGoods>.Instance().GetGoodsList(mode.GOODS_ID, "", "", "").FirstOrDefault();

            if (jwGoods!=null)
            {
                unvolume = jwGoods.GVOLUME;
                // Needed volume is the plan as entered times the goods' unit volume GVOLUME.
                balancevolume = mode.PLAN_NUM * unvolume;
            }

            StorageAreaLocationModel loc = new StorageAreaLocationModel();
            loc.LOCATION_ID = mode.NEW_LOC_ID;



            // The target location is looked up by id within the order's storage, and only the
            // first match is considered.
            loc.STORAGE_ID = moveLocModel.STORAGE_ID;
            string s = string.Empty;//后台赋值变量
            List<StorageAreaLocationModel> locList = IBussFactory<BussStorageAreaLocation>.Instance().GetLocationInfoDS(loc);
            if (locList != null)
            {
                if (locList.Count > 0)
                {
                    loc = locList[0];

                    // Free volume is VOLUME minus HASVOLUME. Example: capacity 100 with 70 used
                    // leaves 30; a plan of 8 at volume 5 needs 40, so the method returns true.
                    Decimal shengyu = loc.VOLUME - loc.HASVOLUME;

                    if (shengyu >= balancevolume)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }


                }
            }
            return false;

        }

        private void BindUnit() {
            MoveLocTabModel model = new MoveLocTabModel();
            // Reloads the unit table for the focused line's goods; with no focused line, no goods
            // id or a null result, the previous table stays in lueUnits.
            model = GVMoveLocTab.GetFocusedRow() as MoveLocTabModel;
            if (model != null)
            {
                if (model.GOODS_ID != null)
                {
                    DataTable dt = new DataTable();
                   
                    dt = IBussFactory<BussGoods>.Instance().GetGoodsUnit(model.GOODS_ID);
                    if (dt != null)
                    {
                        this.lueUnits.DataSource = dt;
                    }
                }
            }
        }

        //选择GRID选择的商品
        private void ctrlDicGoods_Button_Click_1(object sender, EventArgs e)
        {
            // Runs after the picker closes; each selected goods becomes a detail line unless a
            // line for that goods already exists.
            if (this.ctrlDicGoods.SelectTable.Rows.Count == 0)
            {
                return;
            }

            List<JWGoodsInfoModel> listModel = ConvertHelper<JWGoodsInfoModel>.ConvertToList(ctrlDicGoods.SelectTable);
            foreach (JWGoodsInfoModel model in listModel)
            {
                MoveLocTabModel tabModel = new MoveLocTabModel();
                tabModel.GOODS_ID = model.GOODS_ID;
                tabModel.GOODS_NAME = model.GOODS_NAME;
                tabModel.SPECIFICATION = model.SPECIFICATION;
                tabModel.UNIT = model.UNIT;
                // Area total is the sum of ABLE_NUM over cached stock rows of the goods; source
                // location, batch and LOC_NUM are set later through GVMoveLocTab_RowCellClick.
                tabModel.MISTOCK_NUM = MIStockList.FindAll(p => p.GOODS_ID == model.GOODS_ID).Sum(p => p.ABLE_NUM);
                // Only in edit mode is the order id known; new orders get their id when saved.
                if (flag == 1)
                {
                    tabModel.MOVELOC_ID = moveLocModel.MOVELOC_ID;
                }
                bool flagexist = false;
                foreach (MoveLocTabModel tab in listMoveLocTabModel)
                {
                    if (tab.GOODS_ID == tabModel.GOODS_ID)
                    {
                        flagexist = true;
                    }
                }
                if (!flagexist)
                {
                    this.listMoveLocTabModel.Add(tabModel);

                }


            }

            // The message appears only when the detail list is still empty; if it already had
            // lines, skipped duplicates produce no message.
            if (listMoveLocTabModel.Count > 0)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                this.bsMoveLocTab.DataSource = listMoveLocTabModel;
                GVMoveLocTab.RefreshData();

                // Focus is placed on the first line and the fourth grid column so the user can
                // start filling in the new lines.
                this.GVMoveLocTab.FocusedColumn = this.GVMoveLocTab.Columns[3];
                //焦点选中
                this.GVMoveLocTab.FocusedRowHandle = 0;
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("未选择任何商品或所选择的商品已在明细中，请重新选择");
            }

        }

        private void GVMoveLoc_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (listmoveLocModel.Count == 0 || GVMoveLoc.GetFocusedRow() == null)
            {
                return;
            }
            // Orders are loaded from the list only in browse mode, so moving through the header
            // grid during add, edit or finish does not replace the order being edited.
            if (flag == -1)
            {
                moveLocModel = new MoveLocModel();
                // moveLocModel becomes the grid row object itself rather than a copy.
                moveLocModel= GVMoveLoc.GetFocusedRow() as MoveLocModel;
                
                this.bsMoveLocEdit.DataSource = moveLocModel;

                // An order without a reviewer shows the current user as the default reviewer and
                // gets that id on the model.
                if (string.IsNullOrEmpty(moveLocModel.CONFIRM_PERSON))
                {
                    moveLocModel.CONFIRM_PERSON = userData.USER_ID;
                    dicConfirm.TextBoxFlag = userData.USER_ID;
                    dicConfirm.TextBoxValue = userData.NAME;
                }
                else
                {
                    dicConfirm.TextBoxFlag = moveLocModel.CONFIRM_PERSON;
                    dicConfirm.TextBoxValue = moveLocModel.CONFIRM_PERSON_NAME;

                }


                dicCreate.TextBoxFlag = moveLocModel.CREATE_PERSON;
                dicCreate.TextBoxValue = moveLocModel.CREATE_PERSON_NAME;

                dicMove.TextBoxFlag = moveLocModel.MOVE_PERSON;
                dicMove.TextBoxValue = moveLocModel.MOVE_PERSON_NAME;

                bindMoveLocTab(moveLocModel);
                
                if (moveLocModel.STATE=="0")
                {
                    // In the header grid every data column has editing disabled, so making the
                    // view editable for state "0" orders lets only the IsCheck box change, which
                    // is how orders are picked for Confirm.
                    GVMoveLoc.OptionsBehavior.Editable = true;
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Print"))
                    {
                        frmButtonItem["Print"].Enabled = false;
                    }
                }
                else if(moveLocModel.STATE=="1"){
                    GVMoveLoc.OptionsBehavior.Editable = false;
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = true;
                    }
                    // A reviewed order can be printed only once a mover is set. For states other
                    // than "0" and "1", the Edit and Print buttons are left as they were.
                    if (!string.IsNullOrEmpty(moveLocModel.MOVE_PERSON))
                    {
                        if (frmButtonItem.ContainsKey("Print"))
                        {
                            frmButtonItem["Print"].Enabled = true;
                        }
                    }
                    else {
                        if (frmButtonItem.ContainsKey("Print"))
                        {
                            frmButtonItem["Print"].Enabled = false;
                        }
                    }
                }

                // An order that has been printed can no longer be edited; Print increments
                // PRINT_COUNT after a successful print log, so this applies right after the first
                // print.
                if (moveLocModel.PRINT_COUNT > 0) {
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = false;
                    }
                }
            }
        }

        private void issueBinGridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Custom editors are supplied only for real rows and only outside browse mode.
            if (e.RowHandle >= 0&& flag!=-1)
            {
                if (e.Column.Name == "colUNIT")
                {
                    // The unit editor is refilled for the row's goods before it opens, so each
                    // line offers only the units of its own goods.
                    BindUnit();
                    e.RepositoryItem = lueUnits;
                }
                if (e.Column.Name == "colOLD_LOC_ID")
                {
                    string goodsID=string.Empty;
                    if (this.GVMoveLocTab.GetFocusedRowCellValue("GOODS_ID") != null)
                    {
                        goodsID = this.GVMoveLocTab.GetFocusedRowCellValue("GOODS_ID").ToString();

                        List<StorageAreaLocationModel> listModel = new List<StorageAreaLocationModel>();
                        // Source location choices are the locations of cached stock rows holding
                        // this goods, one entry per stock row.
                        foreach (MIStockModel model in MIStockList) {
                            if (model.GOODS_ID == goodsID)
                            {
                                StorageAreaLocationModel tempModel = new StorageAreaLocationModel();
                                tempModel.LOCATION_ID = model.LOCATION_ID;
                                listModel.Add(tempModel);
                            }
                        }
                        this.lueLocs.DataSource = listModel;
                    }
        
                    e.RepositoryItem = lueLocs;

                }
            }

            
        }

        private void GVMoveLocTab_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "SCALE_UNIT")
            {
                // Scale unit codes map to weight labels: "0" gram, "1" jin, "2" ton; other codes
                // show blank.
                if (e.Value != null)
                {
                    switch (e.Value.ToString().Trim())
                    {
                        case "0":
                            e.DisplayText = "克";
                            break;
                        case "1":
                            e.DisplayText = "斤";
                            break;
                        case "2":
                            e.DisplayText = "吨";
                            break;
                        default:
                            e.DisplayText = "";
                            break;
                    }
                }

            }
        }
        public override void Print()
        {
            string showinfo = "是否打印移位单" + moveLocModel.MOVELOC_ID;
            if (moveLocModel.PRINT_COUNT > 0)
            {
                showinfo = showinfo + "，该移位单已被打印" + Convert.ToInt32(moveLocModel.PRINT_COUNT) + "次";
            }
            
            if (DialogResult.No == SystemCommon.ShowMessageBoxResult(showinfo))
            {
                return;
            }

            //为打印报表新加字段计量单位名称
            String errText = string.Empty;
            List<DictionaryTabModel> usomList = new List<DictionaryTabModel>();
            try
            {
                // Unit names come from the vc_uom dictionary; if the query throws, the list stays
                // empty and lines print without UNIT_NAME.
                usomList = IBussFactory<BussDictionaryTab>.Instance().GetDictionaryTab("vc_uom");
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }
            foreach (MoveLocTabModel tabModel in listMoveLocTabModel)
            {
                if (tabModel.UNIT != null)
                {
                    DictionaryTabModel uom = usomList.Find(p => p.VC_CHAR_VALUE == tabModel.UNIT);
                    if (uom != null)
                    {
                        tabModel.UNIT_NAME = uom.VC_DICTIONARY_NAME;
                    }
                }
            }

            // The current user and time are recorded as the document issuer before the report
            // reads the order.
            moveLocModel.DOCUMENT_PERSON_ID = userData.USER_ID;
            moveLocModel.DOCUMENT_PERSON = userData.NAME;
            moveLocModel.DOCUMENT_TIME = DateTime.Now;
            
            LoadForm lf = new LoadForm();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(lf, lf.GetType(), false, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在打印移位单请稍候....");
            if (isSKU)
            {
                // isSKU selects the spec-aware report; both reports get the same header and detail
                // lines.
                ReportMoveLocSKU.GetInstance(moveLocModel, listMoveLocTabModel).Print("");
            }
            else
            {
                ReportMoveLoc.GetInstance(moveLocModel, listMoveLocTabModel).Print(""); 
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            //打印后记入打印日志表
            errText = string.Empty;
            try
            {
                // The print is logged on the server after printing; only when that succeeds is the
                // local PRINT_COUNT raised, so a failed log leaves the count unchanged even though
                // the report was printed.
                errText = IBussFactory<BussMoveLoc>.Instance().PrintOK(moveLocModel);
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                return;
            }
            if (string.IsNullOrEmpty(errText))
            {
                moveLocModel.PRINT_COUNT++;
                GVMoveLoc.RefreshData();
                SystemCommon.ShowInfoMessageBox("打印成功");
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("修改打印记录失败,请重新打印。" + errText);
            }
            
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            MoveLocTabModel tabmodel = GVMoveLocTab.GetFocusedRow() as MoveLocTabModel;
            if (tabmodel != null)
            {
                if (!string.IsNullOrEmpty(tabmodel.GOODS_ID))
                {
                    // The goods detail form reads its mode and goods id from these static fields,
                    // so they are set before the instance is fetched and shown.
                    FrmGoodsInfoDet.IFlag = 2;
                    FrmGoodsInfoDet.StrGoodsID = tabmodel.GOODS_ID;
                    LoadForm lf = new LoadForm();
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(lf, lf.GetType(), false, true, false);
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在读取商品信息....");
                    FrmGoodsInfoDet.GetInstance().Show();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                }
            }
        }

        private void GVMoveLocTab_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Source location and batch are chosen in a dialog, and only in add or edit mode while
            // the order is in state "0".
            if (e.Column.Name == "colOLD_LOC_ID" && ( flag == 0 || flag == 1 )&& moveLocModel.STATE=="0")
            {
                MoveLocTabModel tabmodel = listMoveLocTabModel[this.GVMoveLocTab.GetFocusedDataSourceRowIndex()];
                if (tabmodel != null)
                {
                    if (!string.IsNullOrEmpty(tabmodel.GOODS_ID))
                    {
                        MIStockModel stock = new MIStockModel();
                        stock.GOODS_ID = tabmodel.GOODS_ID;
                        stock.GOODS_NAME = tabmodel.GOODS_NAME;
                        stock.LOCATION_ID = tabmodel.OLD_LOC_ID;
                        stock.PUTIN_ID = tabmodel.PUTIN_ID;
                        stock.DOCCTNUMBER = tabmodel.DOCCTNUMBER;
                        stock.ABLE_NUM = tabmodel.LOC_NUM;
                        stock.PROVIDER_ID = tabmodel.PROVIDER_ID;
                        stock.PROVIDER_NAME = tabmodel.PROVIDER_NAME;
                        stock.PRODUCTION_DATE = tabmodel.PRODUCTION_DATE;
                        stock.WARE_DATE = tabmodel.WARE_DATE;

                        // Disposes the instance returned by the parameterless GetInstance, then
                        // opens the dialog with this line's current stock, storage and area.
                        FrmSelectLocAndPutInID.GetInstance().Dispose();
                        LoadForm lf = new LoadForm();
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(lf, lf.GetType(), false, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在获取库存信息请稍候....");
                        DialogResult result = FrmSelectLocAndPutInID.GetInstance(stock,moveLocModel.STORAGE_ID,moveLocModel.AREA_ID,moveLocModel.STORAGE_NAME,moveLocModel.AREA_NAME).ShowDialog();
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        if (result == DialogResult.OK)
                        {
                            stock = FrmSelectLocAndPutInID.GetInstance().stock;
                            // Rejects a location and batch already held by two or more lines of
                            // the same goods; this line still has its previous source here, so it
                            // counts only if the source is unchanged.
                            if (listMoveLocTabModel.FindAll(p => p.GOODS_ID == stock.GOODS_ID && p.OLD_LOC_ID == stock.LOCATION_ID&&p.PUTIN_ID==stock.PUTIN_ID).Count > 1)
                            {
                                SystemCommon.ShowInfoMessageBox("同种商品同一批次库位不能相同");
                                return;
                            }
                            // If the chosen batch has less available than the line's current
                            // LOC_NUM, the user either clears the plan to 0 or cancels without
                            // changing the source.
                            if (stock.ABLE_NUM < tabmodel.LOC_NUM)
                            {
                                if (DialogResult.OK == SystemCommon.ShowMessageBoxResult("当前库位本批次库存数不满足，是否清空计划数量（点【是】清空计划数量，点【否】不更改出库库位）"))
                                {
                                    this.GVMoveLocTab.SetFocusedRowCellValue("PLAN_NUM", 0);
                                }
                                else {
                                    return;
                                }
                            }


                            tabmodel.OLD_LOC_ID = stock.LOCATION_ID;
                            tabmodel.PUTIN_ID = stock.PUTIN_ID;
                            tabmodel.DOCCTNUMBER = stock.DOCCTNUMBER;
                            tabmodel.PROVIDER_ID = stock.PROVIDER_ID;
                            tabmodel.PROVIDER_NAME = stock.PROVIDER_NAME;
                            tabmodel.PRODUCTION_DATE = stock.PRODUCTION_DATE;
                            tabmodel.WARE_DATE = stock.WARE_DATE;

                            BindUnit();
                            DataTable dt = lueUnits.DataSource as DataTable;
                            Decimal rate = 0;
                     
                            foreach (DataRow row in dt.Rows)
                            {
                                if (row[0].ToString() == this.GVMoveLocTab.GetFocusedRowCellValue("UNIT").ToString())
                                {
                                    rate = Decimal.Parse(row[2].ToString());
                                }

                            }

                            // Available stock is converted into the line's unit with the rate from
                            // column 2 of the unit table. Example: ABLE_NUM 3 at rate 12 gives
                            // LOC_NUM 36; a unit not found in the table leaves the rate at 0, so
                            // LOC_NUM becomes 0.
                            tabmodel.LOC_NUM = stock.ABLE_NUM * rate;
                        
                            // The line is written back by data source index, the same index used
                            // to read it above.
                            listMoveLocTabModel[this.GVMoveLocTab.GetFocusedDataSourceRowIndex()] = tabmodel;
                        }
                    }
                }
            }
        }
        #endregion  

        protected override void Dispose(bool disposing)
        {
            // Releases the form's components container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colAREA_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colAREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_LOC_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_LOC_NAME;
        private System.Windows.Forms.BindingSource bsMoveLoc;
        private System.Windows.Forms.BindingSource bsMoveLocTab;
        private System.Windows.Forms.BindingSource bsMoveLocEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private WMS.Ctrl.GridControlCustom GCMoveLoc;
        private DevExpress.XtraGrid.Views.Grid.GridView GVMoveLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Check;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private WMS.Ctrl.GridControlCustom GCStorageArea;
        private DevExpress.XtraGrid.Views.Grid.GridView GVMoveLocTab;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueNewLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVELOC_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVELOC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK;
        private DevExpress.XtraGrid.Columns.GridColumn colREASON;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATE;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTAL_PLAN_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTAL_REAL_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVELOC_ID1;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPLAN_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colREAL_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colMOVELOC_TAB_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colNEW_LOC_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colOLD_LOC_ID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private WMS.Ctrl.LookUpEditSystem lueArea;
        private WMS.Ctrl.LookUpEditSystem lueStorage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private System.Windows.Forms.Label label8;
        private WMS.Ctrl.WMSCtrlTextBox txtID;
        private System.Windows.Forms.Label label1;
        private WMS.Ctrl.LookUpEditSystem lueState;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.DateEdit deMoveDate;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.DateEdit deCreateDate;
        private WMS.Ctrl.LookUpEditSystem lueType;
        private DevExpress.XtraEditors.DateEdit deConfirmDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn colMISTOCK_NUM;
        private WMS.Ctrl.CtrlDictonary ctrlDicGoods;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraGrid.Columns.GridColumn colUNIT;
        private DevExpress.XtraGrid.Columns.GridColumn colSCALE_UNIT;
        private WMS.Ctrl.CtrlDictonary dicCreate;
        private WMS.Ctrl.CtrlDictonary dicMove;
        private WMS.Ctrl.CtrlDictonary dicConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPRINT_COUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private WMS.Ctrl.NoteData txtRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueLoc;
        private DevExpress.XtraGrid.Columns.GridColumn colLOC_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCCTNUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODUCTION_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colPUTIN_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colWARE_DATE;

        /// <summary>
        /// Builds the layout: a header tab with the order fields above the order grid, and a detail
        /// tab with the line grid. It binds the header controls to bsMoveLocEdit and the two grids
        /// to bsMoveLoc and bsMoveLocTab, and wires the grid, lookup and form events used above.
        /// The target location, unit and source location columns use the lueNewLoc, lueUnit and
        /// lueLoc editors. Of the visible detail columns, only plan, actual quantity, target
        /// location, unit and goods name start out editable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMoveLoc));
            this.bsMoveLoc = new System.Windows.Forms.BindingSource();
            this.bsMoveLocEdit = new System.Windows.Forms.BindingSource();
            this.bsMoveLocTab = new System.Windows.Forms.BindingSource();
            this.colAREA_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_LOC_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_LOC_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lueState = new WMS.Ctrl.LookUpEditSystem();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRemark = new WMS.Ctrl.NoteData();
            this.dicMove = new WMS.Ctrl.CtrlDictonary();
            this.dicConfirm = new WMS.Ctrl.CtrlDictonary();
            this.dicCreate = new WMS.Ctrl.CtrlDictonary();
            this.ctrlDicGoods = new WMS.Ctrl.CtrlDictonary();
            this.label22 = new System.Windows.Forms.Label();
            this.lueArea = new WMS.Ctrl.LookUpEditSystem();
            this.lueStorage = new WMS.Ctrl.LookUpEditSystem();
            this.label9 = new System.Windows.Forms.Label();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtID = new WMS.Ctrl.WMSCtrlTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.deMoveDate = new DevExpress.XtraEditors.DateEdit();
            this.deCreateDate = new DevExpress.XtraEditors.DateEdit();
            this.lueType = new WMS.Ctrl.LookUpEditSystem();
            this.deConfirmDate = new DevExpress.XtraEditors.DateEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.GCMoveLoc = new WMS.Ctrl.GridControlCustom();
            this.GVMoveLoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCONFIRM_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMOVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMOVELOC_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMOVELOC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAL_PLAN_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAL_REAL_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRINT_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.GCStorageArea = new WMS.Ctrl.GridControlCustom();
            this.GVMoveLocTab = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMOVELOC_ID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGOODS_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colPLAN_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colREAL_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMOVELOC_TAB_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNEW_LOC_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueNewLoc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOLD_LOC_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueLoc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMISTOCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSCALE_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOC_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCCTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCTION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPUTIN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWARE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveLocEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveLocTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deConfirmDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deConfirmDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCMoveLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMoveLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCStorageArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMoveLocTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNewLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // bsMoveLoc
            // 
            this.bsMoveLoc.DataSource = typeof(WMS.Model.Stock.MoveLocModel);
            // 
            // bsMoveLocEdit
            // 
            this.bsMoveLocEdit.DataSource = typeof(WMS.Model.Stock.MoveLocModel);
            // 
            // bsMoveLocTab
            // 
            this.bsMoveLocTab.DataSource = typeof(WMS.Model.Stock.MoveLocTabModel);
            // 
            // colAREA_ID
            // 
            this.colAREA_ID.Name = "colAREA_ID";
            // 
            // colAREA_NAME
            // 
            this.colAREA_NAME.Name = "colAREA_NAME";
            // 
            // colSTO_LOC_ID
            // 
            this.colSTO_LOC_ID.Name = "colSTO_LOC_ID";
            // 
            // colSTO_LOC_NAME
            // 
            this.colSTO_LOC_NAME.Name = "colSTO_LOC_NAME";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 5);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1658, 874);
            this.xtraTabControl1.TabIndex = 1273;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1652, 841);
            this.xtraTabPage1.Text = "移位单";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.GCMoveLoc);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1652, 841);
            this.splitContainerControl2.SplitterPosition = 315;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lueState);
            this.panelControl1.Controls.Add(this.label17);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.dicMove);
            this.panelControl1.Controls.Add(this.dicConfirm);
            this.panelControl1.Controls.Add(this.dicCreate);
            this.panelControl1.Controls.Add(this.ctrlDicGoods);
            this.panelControl1.Controls.Add(this.label22);
            this.panelControl1.Controls.Add(this.lueArea);
            this.panelControl1.Controls.Add(this.lueStorage);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Controls.Add(this.txtReason);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.txtID);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.label21);
            this.panelControl1.Controls.Add(this.deMoveDate);
            this.panelControl1.Controls.Add(this.deCreateDate);
            this.panelControl1.Controls.Add(this.lueType);
            this.panelControl1.Controls.Add(this.deConfirmDate);
            this.panelControl1.Controls.Add(this.label13);
            this.panelControl1.Controls.Add(this.label11);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label14);
            this.panelControl1.Controls.Add(this.label16);
            this.panelControl1.Controls.Add(this.label15);
            this.panelControl1.Controls.Add(this.label12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1648, 315);
            this.panelControl1.TabIndex = 1;
            // 
            // lueState
            // 
            this.lueState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "STATE", true));
            this.lueState.EditValue = "";
            this.lueState.Location = new System.Drawing.Point(1222, 11);
            this.lueState.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lueState.Name = "lueState";
            this.lueState.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lueState.Properties.Appearance.Options.UseFont = true;
            this.lueState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueState.Properties.NullText = "";
            this.lueState.Size = new System.Drawing.Size(266, 26);
            this.lueState.TabIndex = 104;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 10F);
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(1147, 16);
            this.label17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 17);
            this.label17.TabIndex = 1346;
            this.label17.Text = "状    态";
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMoveLocEdit, "REMARK", true));
            this.txtRemark.DisplayMember = "CONTENT";
            this.txtRemark.FormattingEnabled = true;
            this.txtRemark.Location = new System.Drawing.Point(100, 210);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.NoteTypes = WMS.Ctrl.DateType.库存备注;
            this.txtRemark.Size = new System.Drawing.Size(1006, 28);
            this.txtRemark.TabIndex = 113;
            this.txtRemark.ValueMember = "CONTENT";
            // 
            // dicMove
            // 
            this.dicMove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dicMove.Cursor = System.Windows.Forms.Cursors.Default;
            this.dicMove.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.dicMove.ErrText = "无数据重新查询";
            this.dicMove.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dicMove.IsSqlWhere = true;
            this.dicMove.Location = new System.Drawing.Point(853, 40);
            this.dicMove.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.dicMove.Name = "dicMove";
            this.dicMove.Number = 0;
            this.dicMove.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.dicMove.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicMove.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicMove.ShowColumns1")))});
            this.dicMove.Size = new System.Drawing.Size(266, 27);
            this.dicMove.SqlStr = " user_id in (select user_id from T_BASE_USERAREA where WORKKIND_ID = '3') ";
            this.dicMove.TabIndex = 107;
            this.dicMove.TextBoxFlag = "";
            this.dicMove.TextBoxValue = "";
            // 
            // dicConfirm
            // 
            this.dicConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dicConfirm.Cursor = System.Windows.Forms.Cursors.Default;
            this.dicConfirm.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.dicConfirm.ErrText = "无数据重新查询";
            this.dicConfirm.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dicConfirm.IsSqlWhere = false;
            this.dicConfirm.Location = new System.Drawing.Point(468, 145);
            this.dicConfirm.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.dicConfirm.Name = "dicConfirm";
            this.dicConfirm.Number = 0;
            this.dicConfirm.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.dicConfirm.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicConfirm.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicConfirm.ShowColumns1")))});
            this.dicConfirm.Size = new System.Drawing.Size(266, 27);
            this.dicConfirm.SqlStr = null;
            this.dicConfirm.TabIndex = 106;
            this.dicConfirm.TextBoxFlag = "";
            this.dicConfirm.TextBoxValue = "";
            // 
            // dicCreate
            // 
            this.dicCreate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dicCreate.Cursor = System.Windows.Forms.Cursors.Default;
            this.dicCreate.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.dicCreate.ErrText = "无数据重新查询";
            this.dicCreate.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dicCreate.IsSqlWhere = false;
            this.dicCreate.Location = new System.Drawing.Point(101, 145);
            this.dicCreate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.dicCreate.Name = "dicCreate";
            this.dicCreate.Number = 0;
            this.dicCreate.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.dicCreate.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicCreate.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicCreate.ShowColumns1")))});
            this.dicCreate.Size = new System.Drawing.Size(266, 27);
            this.dicCreate.SqlStr = null;
            this.dicCreate.TabIndex = 105;
            this.dicCreate.TextBoxFlag = "";
            this.dicCreate.TextBoxValue = "";
            // 
            // ctrlDicGoods
            // 
            this.ctrlDicGoods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlDicGoods.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrlDicGoods.DictonaryTableName = WMS.Ctrl.DictonaryType.商品资料t_Base_Goods;
            this.ctrlDicGoods.Enabled = false;
            this.ctrlDicGoods.ErrText = "无数据重新查询";
            this.ctrlDicGoods.Font = new System.Drawing.Font("宋体", 10F);
            this.ctrlDicGoods.IsSqlWhere = true;
            this.ctrlDicGoods.Location = new System.Drawing.Point(1222, 68);
            this.ctrlDicGoods.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ctrlDicGoods.Name = "ctrlDicGoods";
            this.ctrlDicGoods.Number = 0;
            this.ctrlDicGoods.SelectType = WMS.Ctrl.DataSlectType.MultiSelect;
            this.ctrlDicGoods.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns1"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns2"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns3"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns4"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns5"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns6"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrlDicGoods.ShowColumns7")))});
            this.ctrlDicGoods.Size = new System.Drawing.Size(266, 27);
            this.ctrlDicGoods.SqlStr = "";
            this.ctrlDicGoods.TabIndex = 112;
            this.ctrlDicGoods.TextBoxFlag = "";
            this.ctrlDicGoods.TextBoxValue = "";
            this.ctrlDicGoods.Visible = false;
            this.ctrlDicGoods.Button_Click += new System.EventHandler(this.ctrlDicGoods_Button_Click_1);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10F);
            this.label22.Location = new System.Drawing.Point(1147, 74);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 17);
            this.label22.TabIndex = 1362;
            this.label22.Text = "选择商品";
            this.label22.Visible = false;
            // 
            // lueArea
            // 
            this.lueArea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "AREA_ID", true));
            this.lueArea.EditValue = "";
            this.lueArea.Location = new System.Drawing.Point(853, 11);
            this.lueArea.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lueArea.Name = "lueArea";
            this.lueArea.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lueArea.Properties.Appearance.Options.UseFont = true;
            this.lueArea.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueArea.Properties.NullText = "";
            this.lueArea.Size = new System.Drawing.Size(266, 26);
            this.lueArea.TabIndex = 103;
            this.lueArea.EditValueChanged += new System.EventHandler(this.lueArea_EditValueChanged);
            this.lueArea.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lueArea_EditValueChanging);
            // 
            // lueStorage
            // 
            this.lueStorage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "STORAGE_ID", true));
            this.lueStorage.EditValue = "";
            this.lueStorage.Location = new System.Drawing.Point(480, 11);
            this.lueStorage.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lueStorage.Name = "lueStorage";
            this.lueStorage.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lueStorage.Properties.Appearance.Options.UseFont = true;
            this.lueStorage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStorage.Properties.NullText = "";
            this.lueStorage.Size = new System.Drawing.Size(266, 26);
            this.lueStorage.TabIndex = 102;
            this.lueStorage.EditValueChanged += new System.EventHandler(this.lueStorage_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(776, 16);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 17);
            this.label9.TabIndex = 1360;
            this.label9.Text = "库    区";
            // 
            // txtReason
            // 
            this.txtReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "REASON", true));
            this.txtReason.EditValue = "";
            this.txtReason.Location = new System.Drawing.Point(853, 100);
            this.txtReason.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtReason.Name = "txtReason";
            this.txtReason.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtReason.Properties.Appearance.Options.UseFont = true;
            this.txtReason.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtReason.Size = new System.Drawing.Size(635, 32);
            this.txtReason.TabIndex = 112;
            this.txtReason.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(774, 104);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 17);
            this.label8.TabIndex = 1357;
            this.label8.Text = "移位原因";
            this.label8.Visible = false;
            // 
            // txtID
            // 
            this.txtID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "MOVELOC_ID", true));
            this.txtID.FrmSelect = true;
            this.txtID.Location = new System.Drawing.Point(113, 11);
            this.txtID.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.txtID.MustText = false;
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtID.Properties.Appearance.Options.UseBackColor = true;
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtID.Properties.MaxLength = 1111;
            this.txtID.Size = new System.Drawing.Size(266, 26);
            this.txtID.StrLen = 50;
            this.txtID.TabIndex = 101;
            this.txtID.Valatt = WMS.Ctrl.ValidationAttribute.无;
            this.txtID.ValText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(34, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 17);
            this.label1.TabIndex = 1351;
            this.label1.Text = "移位单号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(392, 150);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 17);
            this.label4.TabIndex = 1332;
            this.label4.Text = "审 核 人";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10F);
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(22, 150);
            this.label21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 17);
            this.label21.TabIndex = 1348;
            this.label21.Text = "创 建 人";
            // 
            // deMoveDate
            // 
            this.deMoveDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "MOVE_TIME", true));
            this.deMoveDate.EditValue = "";
            this.deMoveDate.Location = new System.Drawing.Point(853, 70);
            this.deMoveDate.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.deMoveDate.Name = "deMoveDate";
            this.deMoveDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.deMoveDate.Properties.Appearance.Options.UseFont = true;
            this.deMoveDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.deMoveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMoveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMoveDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.deMoveDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.deMoveDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deMoveDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deMoveDate.Properties.NullDate = "";
            this.deMoveDate.Size = new System.Drawing.Size(266, 26);
            this.deMoveDate.TabIndex = 111;
            // 
            // deCreateDate
            // 
            this.deCreateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "CREATE_TIME", true));
            this.deCreateDate.EditValue = "";
            this.deCreateDate.Location = new System.Drawing.Point(101, 175);
            this.deCreateDate.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.deCreateDate.Name = "deCreateDate";
            this.deCreateDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.deCreateDate.Properties.Appearance.Options.UseFont = true;
            this.deCreateDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.deCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCreateDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.deCreateDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.deCreateDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deCreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deCreateDate.Properties.NullDate = "";
            this.deCreateDate.Size = new System.Drawing.Size(266, 26);
            this.deCreateDate.TabIndex = 109;
            // 
            // lueType
            // 
            this.lueType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "MOVELOC_TYPE", true));
            this.lueType.EditValue = "";
            this.lueType.Location = new System.Drawing.Point(1222, 40);
            this.lueType.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lueType.Properties.Appearance.Options.UseFont = true;
            this.lueType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.NullText = "";
            this.lueType.Size = new System.Drawing.Size(266, 26);
            this.lueType.TabIndex = 108;
            this.lueType.Visible = false;
            this.lueType.EditValueChanged += new System.EventHandler(this.lueStorage_EditValueChanged);
            // 
            // deConfirmDate
            // 
            this.deConfirmDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMoveLocEdit, "CONFIRM_TIME", true));
            this.deConfirmDate.EditValue = "";
            this.deConfirmDate.Location = new System.Drawing.Point(468, 175);
            this.deConfirmDate.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.deConfirmDate.Name = "deConfirmDate";
            this.deConfirmDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.deConfirmDate.Properties.Appearance.Options.UseFont = true;
            this.deConfirmDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.deConfirmDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deConfirmDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deConfirmDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.deConfirmDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.deConfirmDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deConfirmDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deConfirmDate.Properties.NullDate = "";
            this.deConfirmDate.Size = new System.Drawing.Size(266, 26);
            this.deConfirmDate.TabIndex = 110;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 10F);
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(1147, 45);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 17);
            this.label13.TabIndex = 1343;
            this.label13.Text = "移位类型";
            this.label13.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10F);
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(392, 179);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 17);
            this.label11.TabIndex = 1341;
            this.label11.Text = "审核时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(22, 179);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 1340;
            this.label5.Text = "创建时间";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 10F);
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(404, 16);
            this.label14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 17);
            this.label14.TabIndex = 1361;
            this.label14.Text = "仓    库";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10F);
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(776, 74);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 17);
            this.label16.TabIndex = 1345;
            this.label16.Text = "移位时间";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 10F);
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(776, 45);
            this.label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 17);
            this.label15.TabIndex = 1344;
            this.label15.Text = "移 位 人";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 10F);
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(19, 211);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 17);
            this.label12.TabIndex = 1342;
            this.label12.Text = "备    注";
            // 
            // GCMoveLoc
            // 
            this.GCMoveLoc.ColorApprove = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorApproveValue = null;
            this.GCMoveLoc.ColorPass = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorPassValue = null;
            this.GCMoveLoc.ColorRepeal = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorRepealValue = null;
            this.GCMoveLoc.ColorReWork = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorReWorkValue = null;
            this.GCMoveLoc.ColorSelectedRow = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorShortage = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorShortageFlagColumn = null;
            this.GCMoveLoc.ColorShortageValue = null;
            this.GCMoveLoc.ColorUnExecute = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorUnExecuteValue = null;
            this.GCMoveLoc.ColorUnPass = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorUnPassValue = null;
            this.GCMoveLoc.ColorVerify = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorVerifyFlagColumn = null;
            this.GCMoveLoc.ColorVerifyValue = null;
            this.GCMoveLoc.ColorWarning = System.Drawing.Color.Empty;
            this.GCMoveLoc.ColorWarningValue = null;
            this.GCMoveLoc.DataSource = this.bsMoveLoc;
            this.GCMoveLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCMoveLoc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GCMoveLoc.EnableAppearanceEvenRow = true;
            this.GCMoveLoc.IndicatorWidth = 40;
            this.GCMoveLoc.Location = new System.Drawing.Point(0, 0);
            this.GCMoveLoc.MainView = this.GVMoveLoc;
            this.GCMoveLoc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GCMoveLoc.Name = "GCMoveLoc";
            this.GCMoveLoc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Check});
            this.GCMoveLoc.ShowRowID = true;
            this.GCMoveLoc.Size = new System.Drawing.Size(1648, 517);
            this.GCMoveLoc.TabIndex = 3;
            this.GCMoveLoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVMoveLoc});
            // 
            // GVMoveLoc
            // 
            this.GVMoveLoc.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.GVMoveLoc.Appearance.EvenRow.Options.UseBackColor = true;
            this.GVMoveLoc.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.GVMoveLoc.Appearance.Row.Options.UseBackColor = true;
            this.GVMoveLoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colCONFIRM_TIME,
            this.colCREATE_TIME,
            this.colMOVE_TIME,
            this.colMOVELOC_ID,
            this.colMOVELOC_TYPE,
            this.colREMARK,
            this.colREASON,
            this.colSTATE,
            this.colTOTAL_PLAN_NUM,
            this.colTOTAL_REAL_NUM,
            this.colPRINT_COUNT});
            this.GVMoveLoc.GridControl = this.GCMoveLoc;
            this.GVMoveLoc.IndicatorWidth = 34;
            this.GVMoveLoc.Name = "GVMoveLoc";
            this.GVMoveLoc.OptionsBehavior.Editable = false;
            this.GVMoveLoc.OptionsView.ColumnAutoWidth = false;
            this.GVMoveLoc.OptionsView.EnableAppearanceEvenRow = true;
            this.GVMoveLoc.OptionsView.ShowFooter = true;
            this.GVMoveLoc.OptionsView.ShowGroupPanel = false;
            this.GVMoveLoc.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GVMoveLoc_CustomDrawColumnHeader);
            this.GVMoveLoc.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GVMoveLoc_FocusedRowChanged);
            this.GVMoveLoc.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GVMoveLoc_CustomColumnDisplayText);
            this.GVMoveLoc.Click += new System.EventHandler(this.GVMoveLoc_Click);
            this.GVMoveLoc.DoubleClick += new System.EventHandler(this.GVMoveLoc_DoubleClick);
            this.GVMoveLoc.DataSourceChanged += new System.EventHandler(this.GVMoveLoc_DataSourceChanged);
            // 
            // colCheck
            // 
            this.colCheck.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCheck.AppearanceCell.Options.UseFont = true;
            this.colCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheck.Caption = "选择";
            this.colCheck.ColumnEdit = this.Check;
            this.colCheck.FieldName = "IsCheck";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowSize = false;
            this.colCheck.OptionsColumn.ShowCaption = false;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 20;
            // 
            // Check
            // 
            this.Check.AutoHeight = false;
            this.Check.Caption = "Check";
            this.Check.Name = "Check";
            this.Check.ValueChecked = false;
            // 
            // colCONFIRM_TIME
            // 
            this.colCONFIRM_TIME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCONFIRM_TIME.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.colCONFIRM_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_TIME.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colCONFIRM_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCONFIRM_TIME.FieldName = "CONFIRM_TIME";
            this.colCONFIRM_TIME.Name = "colCONFIRM_TIME";
            this.colCONFIRM_TIME.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_TIME.Visible = true;
            this.colCONFIRM_TIME.VisibleIndex = 7;
            this.colCONFIRM_TIME.Width = 151;
            // 
            // colCREATE_TIME
            // 
            this.colCREATE_TIME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCREATE_TIME.AppearanceCell.Options.UseFont = true;
            this.colCREATE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.colCREATE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCREATE_TIME.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCREATE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCREATE_TIME.FieldName = "CREATE_TIME";
            this.colCREATE_TIME.Name = "colCREATE_TIME";
            this.colCREATE_TIME.OptionsColumn.AllowEdit = false;
            this.colCREATE_TIME.Visible = true;
            this.colCREATE_TIME.VisibleIndex = 6;
            this.colCREATE_TIME.Width = 144;
            // 
            // colMOVE_TIME
            // 
            this.colMOVE_TIME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colMOVE_TIME.AppearanceCell.Options.UseFont = true;
            this.colMOVE_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.colMOVE_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMOVE_TIME.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colMOVE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMOVE_TIME.FieldName = "MOVE_TIME";
            this.colMOVE_TIME.Name = "colMOVE_TIME";
            this.colMOVE_TIME.OptionsColumn.AllowEdit = false;
            this.colMOVE_TIME.Visible = true;
            this.colMOVE_TIME.VisibleIndex = 8;
            this.colMOVE_TIME.Width = 157;
            // 
            // colMOVELOC_ID
            // 
            this.colMOVELOC_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colMOVELOC_ID.AppearanceCell.Options.UseFont = true;
            this.colMOVELOC_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colMOVELOC_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMOVELOC_ID.FieldName = "MOVELOC_ID";
            this.colMOVELOC_ID.Name = "colMOVELOC_ID";
            this.colMOVELOC_ID.OptionsColumn.AllowEdit = false;
            this.colMOVELOC_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MOVELOC_ID", "{0} 条记录")});
            this.colMOVELOC_ID.Visible = true;
            this.colMOVELOC_ID.VisibleIndex = 1;
            this.colMOVELOC_ID.Width = 129;
            // 
            // colMOVELOC_TYPE
            // 
            this.colMOVELOC_TYPE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colMOVELOC_TYPE.AppearanceCell.Options.UseFont = true;
            this.colMOVELOC_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.colMOVELOC_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMOVELOC_TYPE.FieldName = "MOVELOC_TYPE";
            this.colMOVELOC_TYPE.Name = "colMOVELOC_TYPE";
            this.colMOVELOC_TYPE.OptionsColumn.AllowEdit = false;
            this.colMOVELOC_TYPE.Visible = true;
            this.colMOVELOC_TYPE.VisibleIndex = 2;
            this.colMOVELOC_TYPE.Width = 100;
            // 
            // colREMARK
            // 
            this.colREMARK.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colREMARK.AppearanceCell.Options.UseFont = true;
            this.colREMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.colREMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREMARK.FieldName = "REMARK";
            this.colREMARK.Name = "colREMARK";
            this.colREMARK.OptionsColumn.AllowEdit = false;
            this.colREMARK.Width = 239;
            // 
            // colREASON
            // 
            this.colREASON.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colREASON.AppearanceCell.Options.UseFont = true;
            this.colREASON.AppearanceHeader.Options.UseTextOptions = true;
            this.colREASON.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREASON.FieldName = "REASON";
            this.colREASON.Name = "colREASON";
            this.colREASON.OptionsColumn.AllowEdit = false;
            this.colREASON.Width = 256;
            // 
            // colSTATE
            // 
            this.colSTATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colSTATE.AppearanceCell.Options.UseFont = true;
            this.colSTATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colSTATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSTATE.FieldName = "STATE";
            this.colSTATE.Name = "colSTATE";
            this.colSTATE.OptionsColumn.AllowEdit = false;
            this.colSTATE.Visible = true;
            this.colSTATE.VisibleIndex = 3;
            this.colSTATE.Width = 55;
            // 
            // colTOTAL_PLAN_NUM
            // 
            this.colTOTAL_PLAN_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colTOTAL_PLAN_NUM.AppearanceCell.Options.UseFont = true;
            this.colTOTAL_PLAN_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTOTAL_PLAN_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTOTAL_PLAN_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAL_PLAN_NUM.FieldName = "TOTAL_PLAN_NUM";
            this.colTOTAL_PLAN_NUM.Name = "colTOTAL_PLAN_NUM";
            this.colTOTAL_PLAN_NUM.OptionsColumn.AllowEdit = false;
            this.colTOTAL_PLAN_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL_PLAN_NUM", "{0}")});
            this.colTOTAL_PLAN_NUM.Visible = true;
            this.colTOTAL_PLAN_NUM.VisibleIndex = 4;
            // 
            // colTOTAL_REAL_NUM
            // 
            this.colTOTAL_REAL_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colTOTAL_REAL_NUM.AppearanceCell.Options.UseFont = true;
            this.colTOTAL_REAL_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTOTAL_REAL_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTOTAL_REAL_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAL_REAL_NUM.FieldName = "TOTAL_REAL_NUM";
            this.colTOTAL_REAL_NUM.Name = "colTOTAL_REAL_NUM";
            this.colTOTAL_REAL_NUM.OptionsColumn.AllowEdit = false;
            this.colTOTAL_REAL_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL_REAL_NUM", "{0}")});
            this.colTOTAL_REAL_NUM.Visible = true;
            this.colTOTAL_REAL_NUM.VisibleIndex = 5;
            this.colTOTAL_REAL_NUM.Width = 79;
            // 
            // colPRINT_COUNT
            // 
            this.colPRINT_COUNT.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPRINT_COUNT.AppearanceCell.Options.UseFont = true;
            this.colPRINT_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRINT_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRINT_COUNT.DisplayFormat.FormatString = "n0";
            this.colPRINT_COUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRINT_COUNT.FieldName = "PRINT_COUNT";
            this.colPRINT_COUNT.Name = "colPRINT_COUNT";
            this.colPRINT_COUNT.OptionsColumn.AllowEdit = false;
            this.colPRINT_COUNT.Visible = true;
            this.colPRINT_COUNT.VisibleIndex = 9;
            this.colPRINT_COUNT.Width = 58;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.GCStorageArea);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1653, 841);
            this.xtraTabPage2.Text = "移位单明细";
            // 
            // GCStorageArea
            // 
            this.GCStorageArea.ColorApprove = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorApproveValue = null;
            this.GCStorageArea.ColorPass = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorPassValue = null;
            this.GCStorageArea.ColorRepeal = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorRepealValue = null;
            this.GCStorageArea.ColorReWork = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorReWorkValue = null;
            this.GCStorageArea.ColorSelectedRow = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorShortage = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorShortageFlagColumn = null;
            this.GCStorageArea.ColorShortageValue = null;
            this.GCStorageArea.ColorUnExecute = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorUnExecuteValue = null;
            this.GCStorageArea.ColorUnPass = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorUnPassValue = null;
            this.GCStorageArea.ColorVerify = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorVerifyFlagColumn = null;
            this.GCStorageArea.ColorVerifyValue = null;
            this.GCStorageArea.ColorWarning = System.Drawing.Color.Empty;
            this.GCStorageArea.ColorWarningValue = null;
            this.GCStorageArea.DataSource = this.bsMoveLocTab;
            this.GCStorageArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCStorageArea.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GCStorageArea.EnableAppearanceEvenRow = true;
            this.GCStorageArea.IndicatorWidth = 40;
            this.GCStorageArea.Location = new System.Drawing.Point(0, 0);
            this.GCStorageArea.MainView = this.GVMoveLocTab;
            this.GCStorageArea.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GCStorageArea.Name = "GCStorageArea";
            this.GCStorageArea.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.lueNewLoc,
            this.lueUnit,
            this.repositoryItemHyperLinkEdit1,
            this.lueLoc});
            this.GCStorageArea.ShowRowID = true;
            this.GCStorageArea.Size = new System.Drawing.Size(1653, 841);
            this.GCStorageArea.TabIndex = 130;
            this.GCStorageArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVMoveLocTab});
            // 
            // GVMoveLocTab
            // 
            this.GVMoveLocTab.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.GVMoveLocTab.Appearance.EvenRow.Options.UseBackColor = true;
            this.GVMoveLocTab.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMOVELOC_ID1,
            this.colGOODS_ID,
            this.colGOODS_NAME,
            this.colPLAN_NUM,
            this.colREAL_NUM,
            this.colMOVELOC_TAB_ID,
            this.colNEW_LOC_ID,
            this.colOLD_LOC_ID,
            this.colMISTOCK_NUM,
            this.colUNIT,
            this.colSCALE_UNIT,
            this.colPRICE,
            this.colLOC_NUM,
            this.colDOCCTNUMBER,
            this.colPRODUCTION_DATE,
            this.colPUTIN_ID,
            this.colWARE_DATE});
            this.GVMoveLocTab.GridControl = this.GCStorageArea;
            this.GVMoveLocTab.IndicatorWidth = 34;
            this.GVMoveLocTab.Name = "GVMoveLocTab";
            this.GVMoveLocTab.OptionsView.ColumnAutoWidth = false;
            this.GVMoveLocTab.OptionsView.EnableAppearanceEvenRow = true;
            this.GVMoveLocTab.OptionsView.ShowFooter = true;
            this.GVMoveLocTab.OptionsView.ShowGroupPanel = false;
            this.GVMoveLocTab.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GVMoveLocTab_RowCellClick);
            this.GVMoveLocTab.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.issueBinGridView_CustomRowCellEditForEditing);
            this.GVMoveLocTab.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVMoveLocTab_CellValueChanged);
            this.GVMoveLocTab.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVMoveLocTab_CellValueChanging);
            this.GVMoveLocTab.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GVMoveLocTab_CustomColumnDisplayText);
            this.GVMoveLocTab.DoubleClick += new System.EventHandler(this.GVMoveLocTab_DoubleClick);
            // 
            // colMOVELOC_ID1
            // 
            this.colMOVELOC_ID1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colMOVELOC_ID1.AppearanceCell.Options.UseFont = true;
            this.colMOVELOC_ID1.AppearanceHeader.Options.UseTextOptions = true;
            this.colMOVELOC_ID1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMOVELOC_ID1.FieldName = "MOVELOC_ID";
            this.colMOVELOC_ID1.Name = "colMOVELOC_ID1";
            this.colMOVELOC_ID1.OptionsColumn.AllowEdit = false;
            this.colMOVELOC_ID1.Width = 129;
            // 
            // colGOODS_ID
            // 
            this.colGOODS_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colGOODS_ID.AppearanceCell.Options.UseFont = true;
            this.colGOODS_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colGOODS_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGOODS_ID.FieldName = "GOODS_ID";
            this.colGOODS_ID.Name = "colGOODS_ID";
            this.colGOODS_ID.OptionsColumn.AllowEdit = false;
            // 
            // colGOODS_NAME
            // 
            this.colGOODS_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colGOODS_NAME.AppearanceCell.Options.UseFont = true;
            this.colGOODS_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colGOODS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGOODS_NAME.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colGOODS_NAME.FieldName = "GOODS_NAME";
            this.colGOODS_NAME.Name = "colGOODS_NAME";
            this.colGOODS_NAME.Visible = true;
            this.colGOODS_NAME.VisibleIndex = 0;
            this.colGOODS_NAME.Width = 255;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // colPLAN_NUM
            // 
            this.colPLAN_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.colPLAN_NUM.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colPLAN_NUM.AppearanceCell.Options.UseFont = true;
            this.colPLAN_NUM.AppearanceCell.Options.UseForeColor = true;
            this.colPLAN_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colPLAN_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPLAN_NUM.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPLAN_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPLAN_NUM.FieldName = "PLAN_NUM";
            this.colPLAN_NUM.Name = "colPLAN_NUM";
            this.colPLAN_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PLAN_NUM", "{0}")});
            this.colPLAN_NUM.Visible = true;
            this.colPLAN_NUM.VisibleIndex = 5;
            this.colPLAN_NUM.Width = 78;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colREAL_NUM
            // 
            this.colREAL_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.colREAL_NUM.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colREAL_NUM.AppearanceCell.Options.UseFont = true;
            this.colREAL_NUM.AppearanceCell.Options.UseForeColor = true;
            this.colREAL_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colREAL_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREAL_NUM.ColumnEdit = this.repositoryItemTextEdit2;
            this.colREAL_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREAL_NUM.FieldName = "REAL_NUM";
            this.colREAL_NUM.Name = "colREAL_NUM";
            this.colREAL_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REAL_NUM", "{0}")});
            this.colREAL_NUM.Visible = true;
            this.colREAL_NUM.VisibleIndex = 6;
            this.colREAL_NUM.Width = 77;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colMOVELOC_TAB_ID
            // 
            this.colMOVELOC_TAB_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colMOVELOC_TAB_ID.AppearanceCell.Options.UseFont = true;
            this.colMOVELOC_TAB_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colMOVELOC_TAB_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMOVELOC_TAB_ID.FieldName = "MOVELOC_TAB_ID";
            this.colMOVELOC_TAB_ID.Name = "colMOVELOC_TAB_ID";
            this.colMOVELOC_TAB_ID.OptionsColumn.AllowEdit = false;
            // 
            // colNEW_LOC_ID
            // 
            this.colNEW_LOC_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F);
            this.colNEW_LOC_ID.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colNEW_LOC_ID.AppearanceCell.Options.UseFont = true;
            this.colNEW_LOC_ID.AppearanceCell.Options.UseForeColor = true;
            this.colNEW_LOC_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colNEW_LOC_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNEW_LOC_ID.ColumnEdit = this.lueNewLoc;
            this.colNEW_LOC_ID.FieldName = "NEW_LOC_ID";
            this.colNEW_LOC_ID.Name = "colNEW_LOC_ID";
            this.colNEW_LOC_ID.Visible = true;
            this.colNEW_LOC_ID.VisibleIndex = 2;
            this.colNEW_LOC_ID.Width = 127;
            // 
            // lueNewLoc
            // 
            this.lueNewLoc.AutoHeight = false;
            this.lueNewLoc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueNewLoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNewLoc.Name = "lueNewLoc";
            this.lueNewLoc.NullText = "";
            this.lueNewLoc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colOLD_LOC_ID
            // 
            this.colOLD_LOC_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F);
            this.colOLD_LOC_ID.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colOLD_LOC_ID.AppearanceCell.Options.UseFont = true;
            this.colOLD_LOC_ID.AppearanceCell.Options.UseForeColor = true;
            this.colOLD_LOC_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colOLD_LOC_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOLD_LOC_ID.ColumnEdit = this.lueLoc;
            this.colOLD_LOC_ID.FieldName = "OLD_LOC_ID";
            this.colOLD_LOC_ID.Name = "colOLD_LOC_ID";
            this.colOLD_LOC_ID.OptionsColumn.AllowEdit = false;
            this.colOLD_LOC_ID.Visible = true;
            this.colOLD_LOC_ID.VisibleIndex = 1;
            this.colOLD_LOC_ID.Width = 127;
            // 
            // lueLoc
            // 
            this.lueLoc.AutoHeight = false;
            this.lueLoc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueLoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLoc.Name = "lueLoc";
            this.lueLoc.NullText = "";
            // 
            // colMISTOCK_NUM
            // 
            this.colMISTOCK_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colMISTOCK_NUM.AppearanceCell.Options.UseFont = true;
            this.colMISTOCK_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colMISTOCK_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMISTOCK_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMISTOCK_NUM.FieldName = "MISTOCK_NUM";
            this.colMISTOCK_NUM.Name = "colMISTOCK_NUM";
            this.colMISTOCK_NUM.OptionsColumn.AllowEdit = false;
            this.colMISTOCK_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MISTOCK_NUM", "{0}")});
            this.colMISTOCK_NUM.Visible = true;
            this.colMISTOCK_NUM.VisibleIndex = 3;
            this.colMISTOCK_NUM.Width = 66;
            // 
            // colUNIT
            // 
            this.colUNIT.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colUNIT.AppearanceCell.Options.UseFont = true;
            this.colUNIT.AppearanceHeader.Options.UseTextOptions = true;
            this.colUNIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUNIT.ColumnEdit = this.lueUnit;
            this.colUNIT.FieldName = "UNIT";
            this.colUNIT.Name = "colUNIT";
            this.colUNIT.Visible = true;
            this.colUNIT.VisibleIndex = 8;
            this.colUNIT.Width = 81;
            // 
            // lueUnit
            // 
            this.lueUnit.AutoHeight = false;
            this.lueUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUnit.Name = "lueUnit";
            this.lueUnit.NullText = "";
            // 
            // colSCALE_UNIT
            // 
            this.colSCALE_UNIT.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colSCALE_UNIT.AppearanceCell.Options.UseFont = true;
            this.colSCALE_UNIT.AppearanceHeader.Options.UseTextOptions = true;
            this.colSCALE_UNIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSCALE_UNIT.FieldName = "SCALE_UNIT";
            this.colSCALE_UNIT.Name = "colSCALE_UNIT";
            this.colSCALE_UNIT.OptionsColumn.AllowEdit = false;
            this.colSCALE_UNIT.Visible = true;
            this.colSCALE_UNIT.VisibleIndex = 9;
            this.colSCALE_UNIT.Width = 63;
            // 
            // colPRICE
            // 
            this.colPRICE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPRICE.AppearanceCell.Options.UseFont = true;
            this.colPRICE.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRICE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRICE.DisplayFormat.FormatString = "￥{0}";
            this.colPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.OptionsColumn.AllowEdit = false;
            this.colPRICE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PRICE", "￥{0}")});
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 7;
            this.colPRICE.Width = 98;
            // 
            // colLOC_NUM
            // 
            this.colLOC_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colLOC_NUM.AppearanceCell.Options.UseFont = true;
            this.colLOC_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colLOC_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLOC_NUM.FieldName = "LOC_NUM";
            this.colLOC_NUM.Name = "colLOC_NUM";
            this.colLOC_NUM.OptionsColumn.AllowEdit = false;
            this.colLOC_NUM.Visible = true;
            this.colLOC_NUM.VisibleIndex = 4;
            this.colLOC_NUM.Width = 58;
            // 
            // colDOCCTNUMBER
            // 
            this.colDOCCTNUMBER.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colDOCCTNUMBER.AppearanceCell.Options.UseFont = true;
            this.colDOCCTNUMBER.AppearanceHeader.Options.UseTextOptions = true;
            this.colDOCCTNUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDOCCTNUMBER.FieldName = "DOCCTNUMBER";
            this.colDOCCTNUMBER.Name = "colDOCCTNUMBER";
            this.colDOCCTNUMBER.OptionsColumn.AllowEdit = false;
            this.colDOCCTNUMBER.Visible = true;
            this.colDOCCTNUMBER.VisibleIndex = 13;
            // 
            // colPRODUCTION_DATE
            // 
            this.colPRODUCTION_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPRODUCTION_DATE.AppearanceCell.Options.UseFont = true;
            this.colPRODUCTION_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRODUCTION_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRODUCTION_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colPRODUCTION_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPRODUCTION_DATE.FieldName = "PRODUCTION_DATE";
            this.colPRODUCTION_DATE.Name = "colPRODUCTION_DATE";
            this.colPRODUCTION_DATE.OptionsColumn.AllowEdit = false;
            this.colPRODUCTION_DATE.Visible = true;
            this.colPRODUCTION_DATE.VisibleIndex = 11;
            this.colPRODUCTION_DATE.Width = 80;
            // 
            // colPUTIN_ID
            // 
            this.colPUTIN_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPUTIN_ID.AppearanceCell.Options.UseFont = true;
            this.colPUTIN_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPUTIN_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPUTIN_ID.FieldName = "PUTIN_ID";
            this.colPUTIN_ID.Name = "colPUTIN_ID";
            this.colPUTIN_ID.OptionsColumn.AllowEdit = false;
            this.colPUTIN_ID.Visible = true;
            this.colPUTIN_ID.VisibleIndex = 10;
            // 
            // colWARE_DATE
            // 
            this.colWARE_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colWARE_DATE.AppearanceCell.Options.UseFont = true;
            this.colWARE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colWARE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWARE_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colWARE_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colWARE_DATE.FieldName = "WARE_DATE";
            this.colWARE_DATE.Name = "colWARE_DATE";
            this.colWARE_DATE.OptionsColumn.AllowEdit = false;
            this.colWARE_DATE.Visible = true;
            this.colWARE_DATE.VisibleIndex = 12;
            this.colWARE_DATE.Width = 83;
            // 
            // FrmMoveLoc
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1666, 884);
            this.Controls.Add(this.xtraTabControl1);
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "FrmMoveLoc";
            this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Text = "移位单";
            this.Load += new System.EventHandler(this.FrmMoveLoc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveLocEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoveLocTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMoveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deConfirmDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deConfirmDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCMoveLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMoveLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCStorageArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMoveLocTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNewLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
