/*
 * Drives a two-tab stock adjustment screen: the first tab lists adjustment sheets fetched through
 * BussAdjustList, and the second edits one sheet's header and its detail lines. The form keeps its
 * working state in shared fields: adListmodel is the sheet every command acts on, list_info holds
 * the detail lines behind bs_StAdjustList_Info, and flg tells Save whether to insert (0, set by
 * Add) or update (1, set by Edit). Lines come from the goods picker in Select, from a counting
 * sheet, or from an Excel import, and each edited adjustment recomputes the row's new quantity. A
 * sheet moves from status "0" through Confirm ("1") to Check, or to "3" through Invalid, and the
 * toolbar entries in frmButtonItem are switched on and off to match each state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using WMS.Frm.Base;
using WMS.Business.Stock;
using WMS.Model.Stock;
using System.Threading;
using WMS.Ctrl;
using WMS.Common;
using DevExpress.XtraTreeList;
using WMS.Business;
using System.Data.OleDb;
using WMS.Model.Base;
using WMS.Business.Base;
using DevExpress.XtraSplashScreen;

namespace WMS.FrmStock
{
    /// <summary>
    /// 库存调整
    /// </summary>
    public class FrmStockAdjust:WMS.Frm.Base.FormBase
    {
        /// <summary>
        /// 调整单Model
        /// </summary>
        public AdjustListModel adListmodel = new AdjustListModel();

        /// <summary>
        /// 调整单(List)
        /// </summary>
        public List<AdjustListModel> list = new List<AdjustListModel>();

        /// <summary>
        /// 调整单List
        /// </summary>
        public AdjustListInfoModel adListInfomodel = new AdjustListInfoModel();

        /// <summary>
        ///  调整单List(List)
        /// </summary>
        public List<AdjustListInfoModel> list_info = new List<AdjustListInfoModel>();

        /// <summary>
        /// 标记，选择具体调整单
        /// </summary>
        public int rowFocus = 0;

        /// <summary>
        /// 盘点单号
        /// </summary>
        public string pdsheet = string.Empty;


        #region
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtbList;
        private DevExpress.XtraTab.XtraTabPage xtbEdit;
        private System.Windows.Forms.BindingSource bs_StAdjustList;
        private System.Windows.Forms.BindingSource bs_StAdjustList_Info;
        private DevExpress.XtraEditors.SplitContainerControl spEdit;
        private WMS.Ctrl.WMSCtrlTextBox txt_ListID;
        private WMS.Ctrl.CtrlDictonary ctrDicCountid;

        private System.Windows.Forms.Label label6;
        private WMS.Ctrl.LookUpEditSystem lep_Reason;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gr_adjustInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colLIST_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colLIST_INFO_GOODSID1;
        private DevExpress.XtraGrid.Columns.GridColumn colLOC_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colLoc_name1;

        private DevExpress.XtraGrid.Columns.GridColumn colOldcount1;
        private DevExpress.XtraGrid.Columns.GridColumn colLIST_INFO_COUNT1;
        private DevExpress.XtraGrid.Columns.GridColumn colNEWCOUNT1;
        private DevExpress.XtraGrid.GridControl gr_StAdjustList_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_StAdjustList_Info;
        private DevExpress.XtraGrid.Columns.GridColumn colLIST_ID1;
        private DevExpress.XtraGrid.Columns.GridColumn colLIST_INFO_GOODSID;
        private DevExpress.XtraGrid.Columns.GridColumn colLoc_name;
        private DevExpress.XtraGrid.Columns.GridColumn colOldcount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_oldcount;
        private DevExpress.XtraGrid.Columns.GridColumn colLIST_INFO_COUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_count;

        private DevExpress.XtraGrid.Columns.GridColumn colNEWCOUNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txt_newcount;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colList_id2;
        private DevExpress.XtraGrid.Columns.GridColumn colList_date;
        private DevExpress.XtraGrid.Columns.GridColumn colCount_id;
        private DevExpress.XtraGrid.Columns.GridColumn colList_createper;
        private DevExpress.XtraGrid.Columns.GridColumn colList_createperName;
        private DevExpress.XtraGrid.Columns.GridColumn colList_createdate;
        private DevExpress.XtraGrid.Columns.GridColumn colList_reason;

        private DevExpress.XtraGrid.Columns.GridColumn colList_checkper;
        private DevExpress.XtraGrid.Columns.GridColumn colList_checkpername;
        private DevExpress.XtraGrid.Columns.GridColumn colList_checkdate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatorid;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatedate;
        private DevExpress.XtraGrid.Columns.GridColumn colList_confirmper;
        private DevExpress.XtraGrid.Columns.GridColumn colList_confirmpername;
        private DevExpress.XtraGrid.Columns.GridColumn colList_confirmdate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private WMS.Ctrl.CtrlDictonary ctr_MIStock;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn colStorage_id;
        private DevExpress.XtraGrid.Columns.GridColumn colStorage_name;
        private DevExpress.XtraGrid.Columns.GridColumn colStorage_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colStorage_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colArea_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colArea_name1;
        private WMS.Ctrl.NoteData txt_remark;
        private System.Windows.Forms.Label label4;
        private WMS.Ctrl.CtrlDictonary ctr_CreatPeople;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit de_CREATE_DATE;
        private BindingSource bg_Adjust;

        private bool importing = false;

        /// <summary>
        /// Save mode: 0 after Add inserts a new sheet, and 1 after Edit updates the current one.
        /// Any other value makes Save do nothing beyond the opening-balance path.
        /// </summary>
        int flg = 0;

        /// <summary>
        /// Buffers for the opening-balance path of Save. One stock row per detail line is collected
        /// in li_mistock and sent to BussMIStock in a single call.
        /// </summary>
        private List<MIStockModel> li_mistock = new List<MIStockModel>();
        private List<MIStockBackModel> li_stockback = new List<MIStockBackModel>();
        private MIStockBackModel sto_back = new MIStockBackModel();
        private MIStockModel sto = new MIStockModel();

        public FrmStockAdjust()
        {
            // Builds the controls and wires the grid, tab and picker events. Data is loaded later
            // by the Load handler.
            InitializeComponent();
        }


        public void FrmStockAdjust_Load(object sender, EventArgs e)
        {
            // The counting-sheet picker is restricted by its own SQL to sheets with COUNT_STATUS
            // '4' and COUNT_BACK '1', joined to the user table for the counting person's name.
            // ctrDicCountid_Button_Click then reads the chosen row's count_id.
            ctrDicCountid.IsSqlWhere = true;
            ctrDicCountid.selSql = "select a.COUNT_ID,b.NAME COUNT_MAN_NAME,a.COUNT_DATE FROM T_STOCK_COUNTING a LEFT JOIN T_BASE_USERINFO b ON a.COUNT_MAN =b.USER_ID where a.COUNT_STATUS = '4' and a.COUNT_BACK = '1'";
            FrmSelectModle = new AdjustListModel();
            // New sheets default to the logged-in user as creator. Add sets the same pair again,
            // and Save stores TextBoxFlag as List_createper.
            ctr_CreatPeople.TextBoxFlag = userData.USER_ID;
            ctr_CreatPeople.TextBoxValue = userData.NAME;
            BindAdList();           
        }

        /// <summary>
        /// Called by the base form with a query result. The rows are converted to header models,
        /// kept in the list field and bound to the list tab's binding source.
        /// </summary>
        public override void LoadListData(DataTable table)
        {
            list = ConvertHelper<AdjustListModel>.ConvertToList(table);
            this.bs_StAdjustList.DataSource = list;     
            this.gr_adjustInfo.DataSource = list;
            this.gridView2.RefreshData();
        }

        /// <summary>
        /// 调整单显示
        /// </summary>
        public void BindAdList()
        {
            #region loadForm
            // A wait form is shown for the whole load. It is closed on each exit of the loader
            // below: the empty branch, the non-empty branch and the catch.
            LoadForm loadingFrm = new LoadForm();
            SplashScreenManager.ShowForm(loadingFrm, loadingFrm.GetType(), false, true, false, 10);
            SplashScreenManager.Default.SetWaitFormDescription("数据加载中...");
            #endregion

            // Runs before the reload, so the buttons first follow whatever sheet adListmodel still
            // holds. The row-focus handler re-evaluates them once rows arrive.
            ChargeEnable();
            BindLepReason();

            // Save and Confirm start disabled and Add enabled. This is what leaves Add available
            // after Cancel, which disables Add just before calling this method.
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = true;
            }
            // The worker thread immediately hands its body to the UI thread through Invoke. The
            // query, the binding and the button changes therefore all run on the UI thread while
            // the wait form stays up.
            new Thread(() =>
            {
                // This local list shadows the field of the same name, and its result is bound to
                // bs_StAdjustList only.
                List<AdjustListModel> list = new List<AdjustListModel>(); 
                try
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        //主表
                        list = IBussFactory<BussAdjustList>.Instance().GetAdjustList(adListmodel);
                        if (list != null)
                        {
                            this.bs_StAdjustList.DataSource = list;
                        }
                        gr_StAdjustList_Click(null, null);
                        // If the query returns null, list.Count throws inside the invoked
                        // delegate. Invoke rethrows the exception on this thread, where the catch
                        // shows the connection message and closes the wait form.
                        if (list.Count == 0)
                        {
                            // With no sheets there is nothing to edit, check, invalidate or
                            // delete, so those buttons are switched off.
                            if (frmButtonItem.ContainsKey("Edit"))
                            {
                                frmButtonItem["Edit"].Enabled = false;
                            }
                            if (frmButtonItem.ContainsKey("Check"))
                            {
                                frmButtonItem["Check"].Enabled = false;
                            }
                            if (frmButtonItem.ContainsKey("Edit"))
                            {
                                frmButtonItem["Edit"].Enabled = false;
                            }
                            if (frmButtonItem.ContainsKey("Invalid"))
                            {
                                frmButtonItem["Invalid"].Enabled = false;
                            }
                            if (frmButtonItem.ContainsKey("Del"))
                            {
                                frmButtonItem["Del"].Enabled = false;
                            }

                            SplashScreenManager.CloseForm();
                        }
                        else
                        {
                            if (list.Count > 0)
                            {
                                // The first sheet becomes current, so the edit tab and the detail
                                // grid show it without any row click.
                                adListmodel = list[0];
                            }
                            if (frmButtonItem.ContainsKey("Edit"))
                            {
                                frmButtonItem["Edit"].Enabled = true;
                            }
                            // Loads the details of that first sheet synchronously on the UI thread
                            // before the wait form closes.
                            BindAdListInfo();
                            SplashScreenManager.CloseForm();
                        }
                    }));
                }
                catch (Exception ex)
                {
                    // Covers both failures of the business call and exceptions thrown while
                    // binding. The exception itself is not shown.
                    SystemCommon.ShowInfoMessageBox("连接出现错误！");
                    SplashScreenManager.CloseForm();
                }
            }).Start();
        }

        /// <summary>
        /// 调整单明细显示
        /// </summary>
        public void BindAdListInfo()
        {
            // Looks up the details by the current sheet's List_id. A null result leaves the grid
            // and list_info untouched. Otherwise the lines are bound and the header is bound to
            // bg_Adjust, which feeds the sheet number, reason and remark controls of the edit tab.
            if (adListmodel != null)
            {
                AdjustListInfoModel infoModel = new AdjustListInfoModel();
                infoModel.LIST_ID = adListmodel.List_id;
                List<AdjustListInfoModel> infoList = IBussFactory<BussAdjustListInfo>.Instance().GetAdjustList(infoModel);
                if (infoList != null)
                {
                    this.bs_StAdjustList_Info.DataSource = infoList;
                    list_info = infoList;
                    this.bg_Adjust.DataSource = adListmodel;
                    this.gridView2.RefreshData();
                }
            }
        }

        /// <summary>
        /// 调整原因
        /// </summary>
        public void BindLepReason()
        {
            // The reason codes 0 to 3 are stored in 编号 and shown from 原因. Row order must match the
            // codes: Save for a new sheet stores lep_Reason.ItemIndex as the code, so the fourth
            // row, index 3, must stay "3". Other code compares the displayed texts "盘点生成" and
            // "期初调整", so renaming a row also changes those paths.
            DataTable reasonTable = new DataTable();
            reasonTable.Columns.Add("编号", typeof(string));
            reasonTable.Columns.Add("原因", typeof(string));
            reasonTable.Rows.Add(new object[] { "0", "盘点生成" });
            reasonTable.Rows.Add(new object[] { "1", "手动新增" });
            reasonTable.Rows.Add(new object[] { "2", "其它原因" });
            reasonTable.Rows.Add(new object[] { "3", "期初调整" });
            reasonTable.AcceptChanges();
            this.lep_Reason.Properties.DataSource = reasonTable;
            this.lep_Reason.Properties.DisplayMember = "原因";
            this.lep_Reason.Properties.ValueMember = "编号";
            // "盘点生成" is pre-selected as displayed text only. Add sets EditValue "0" explicitly.
            this.lep_Reason.SelectedText = "盘点生成";
        }

        /// <summary>
        /// Turns stored codes into labels in the list grid, and a null value keeps the default
        /// text. Status "0" to "3" map to four labels. List_reason maps "0" to "2" only, so a sheet
        /// with reason "3" shows its raw code, as does any other unmapped code.
        /// </summary>
        private void gv_StAdjustList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            #region 调整单状态、原因状态
            if (e.Column.FieldName == "Status")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    switch (e.Value.ToString())
                    {
                        case "0"://未确认
                            e.DisplayText = "未确认";
                            break;
                        case "1"://已确认
                            e.DisplayText = "已确认";
                            break;
                        case "2"://已审核
                            e.DisplayText = "已审核";
                            break;
                        case "3"://作废
                            e.DisplayText = "作废";
                            break;
                    }
                }
            }
            if (e.Column.FieldName == "List_reason")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    switch (e.Value.ToString())
                    {
                        case "0":
                            e.DisplayText = "盘点生成";
                            break;
                        case "1":
                            e.DisplayText = "手动增加";
                            break;
                        case "2":
                            e.DisplayText = "其它原因";
                            break;

                    }
                }
            }
            #endregion

            // A date at its minimum value is shown blank. The test compares the formatted string,
            // so it only matches when the current culture renders DateTime.MinValue as "0001/1/1
            // 0:00:00".
            if (e.Column.FieldName == "List_date" && e.Value.ToString() == "0001/1/1 0:00:00")
            {
                e.DisplayText = "";
            }
            if (e.Column.FieldName == "List_checkdate" && e.Value.ToString() == "0001/1/1 0:00:00")
            {
                e.DisplayText = "";
            }
            if (e.Column.FieldName == "List_confirmdate" && e.Value.ToString() == "0001/1/1 0:00:00")
            {
                e.DisplayText = "";
            }
        }

        private void gridView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Tracks the focused sheet: it becomes adListmodel, and its Status picks the buttons.
        /// Status "0" allows Edit, Invalid, Del and Confirm; "1" allows only Check; any other
        /// status disables all five. ChargeEnable applies its own table to the same buttons, so a
        /// change of rules belongs in both places.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gridView1.DataSource == null)
            {
                return;
            }
            // A negative handle is a group row, the new-item row or no focus, and has no sheet
            // behind it.
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            adListmodel = gridView1.GetRow(gridView1.FocusedRowHandle) as AdjustListModel;
            if (adListmodel.Status == "0")
            {
                if (frmButtonItem.ContainsKey("Check"))
                {
                    frmButtonItem["Check"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Edit"))
                {
                    frmButtonItem["Edit"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Invalid"))
                {
                    frmButtonItem["Invalid"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Del"))
                {
                    frmButtonItem["Del"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = true;
                }
               
            }
            else if (adListmodel.Status == "1")
            {
                if (frmButtonItem.ContainsKey("Check"))
                {
                    frmButtonItem["Check"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Edit"))
                {
                    frmButtonItem["Edit"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Invalid"))
                {
                    frmButtonItem["Invalid"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Del"))
                {
                    frmButtonItem["Del"].Enabled = false;
                }
            }
            else
            {
                if (frmButtonItem.ContainsKey("Check"))
                {
                    frmButtonItem["Check"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Edit"))
                {
                    frmButtonItem["Edit"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Invalid"))
                {
                    frmButtonItem["Invalid"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Del"))
                {
                    frmButtonItem["Del"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = false;
                }
            }
        }


        /// <summary>
        /// 库存调整单主表位置改变时
        /// </summary>
        private void gr_StAdjustList_Click(object sender, EventArgs e)
        {
            if (this.gridView1.DataSource == null)
            {
                return;
            }
            if (gridView1.RowCount == 0)
            {
                return;
            }
        }

        /// <summary>
        /// 双击
        /// </summary>
        private void gr_StAdjustList_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused sheet on the edit tab read-only: the header panel is disabled and
            // the adjustment column is locked. Storage, creator and creation date are copied from
            // the sheet before its details load.
            if (this.gridView1.RowCount == 0)
            {
                return;
            }
            if (this.gridView1.DataSource == null)
            {
                return;
            }
            this.spEdit.Panel1.Enabled = false;
            xtraTabControl1.TabPages[1].PageEnabled = true;
            adListmodel = new AdjustListModel();
            adListmodel = gridView1.GetRow(gridView1.FocusedRowHandle) as AdjustListModel;

            colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = false;
            ctr_MIStock.TextBoxValue = adListmodel.Storage_name;
            ctr_MIStock.TextBoxFlag = adListmodel.Storage_id;
            ctr_CreatPeople.TextBoxValue = adListmodel.List_createperName;
            ctr_CreatPeople.TextBoxFlag = adListmodel.List_createper;
            de_CREATE_DATE.DateTime = adListmodel.List_createdate;
            // BindAdListInfo also rebinds bg_Adjust to this sheet, so the number, reason and
            // remark controls follow it.
            BindAdListInfo();
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Sets Invalid, Confirm, Del, Check and Edit from adListmodel.Status. "0" enables Confirm,
        /// Del and Edit; "1" enables Invalid and Check; other non-empty values disable all five. A
        /// null sheet or an empty Status leaves every button as it was.
        /// </summary>
        public void ChargeEnable()
        {
            if (adListmodel != null && adListmodel.Status != "")
            {
                if (adListmodel.Status == "0") // 未确认
                {
                    if (frmButtonItem.ContainsKey("Invalid"))
                    {
                        frmButtonItem["Invalid"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Confirm"))
                    {
                        frmButtonItem["Confirm"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Del"))
                    {
                        frmButtonItem["Del"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Check"))
                    {
                        frmButtonItem["Check"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = true;
                    }
                }
                else if (adListmodel.Status == "1")//已确认
                {
                    if (frmButtonItem.ContainsKey("Invalid"))
                    {
                        frmButtonItem["Invalid"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Confirm"))
                    {
                        frmButtonItem["Confirm"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Del"))
                    {
                        frmButtonItem["Del"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Check"))
                    {
                        frmButtonItem["Check"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = false;
                    }
                }
                else
                {
                    if (frmButtonItem.ContainsKey("Invalid"))
                    {
                        frmButtonItem["Invalid"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Confirm"))
                    {
                        frmButtonItem["Confirm"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Del"))
                    {
                        frmButtonItem["Del"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Check"))
                    {
                        frmButtonItem["Check"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Del()
        {
            // On the edit tab, Del only removes the selected rows from the detail grid, and only
            // while the Del button is enabled. Nothing is sent until Save.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                if (frmButtonItem.ContainsKey("Del"))
                {
                    if (frmButtonItem["Del"].Enabled)
                    {
                        if (this.gridView2.RowCount > 0)
                        {
                            this.gridView2.DeleteSelectedRows();
                        }
                    }
                }
            }
            else
            {
                // On the list tab, the current sheet is deleted through DelList. An empty result
                // string means success; a non-empty result is ignored without a message.
                string result = "";
                try
                {
                    result = IBussFactory<BussAdjustList>.Instance().DelList(adListmodel);
                }
                catch (Exception ex)
                {
                    SystemCommon.ShowInfoMessageBox("网络连接错误！");
                    return;
                }
                if (result == "")
                {
                    SystemCommon.ShowInfoMessageBox("删除成功");
                    // Refresh runs Cancel, which reloads the list from the server and resets
                    // adListmodel.
                    Refresh();
                    ChargeEnable();
                }
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            #region loadForm
            // Starts a new sheet. flg 0 makes Save insert, the edit tab is unlocked, and among the
            // edit commands only Save, Cancel and Select are enabled.
            LoadForm loadingFrm = new LoadForm();
            SplashScreenManager.ShowForm(loadingFrm, loadingFrm.GetType(), false, true, false, 10);
            SplashScreenManager.Default.SetWaitFormDescription("正在处理...");
            #endregion

            this.flg = 0;
            this.xtraTabControl1.TabPages[1].PageEnabled = true;
            this.spEdit.Enabled = true;
            this.spEdit.Panel1.Enabled = true;
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Invalid"))
            {
                frmButtonItem["Invalid"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Del"))
            {
                frmButtonItem["Del"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Cancel"))
            {
                frmButtonItem["Cancel"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Check"))
            {
                frmButtonItem["Check"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Select"))
            {
                frmButtonItem["Select"].Enabled = true;
            }

            this.xtraTabControl1.SelectedTabPageIndex = 1;

            this.ctr_MIStock.TextBoxValue = "";
            this.ctr_MIStock.TextBoxFlag = "";

            // The whole reset is skipped when list_info is null, and in that case the previous
            // adListmodel stays current.
            if (list_info != null)
            {
                if (list_info.Count > 0)
                {
                    // The same list instance is cleared and rebound so the grid empties.
                    list_info.Clear();
                    this.bs_StAdjustList_Info.DataSource = list_info;
                    this.gridView2.RefreshData();
                }

                // A fresh header bound to bg_Adjust blanks the sheet number, reason and remark
                // controls. Its storage defaults to the user's warehouse.
                adListmodel = new AdjustListModel();

                this.bg_Adjust.DataSource = adListmodel;

                ctr_MIStock.TextBoxValue = userData.STORAGE_NAME;
                ctr_MIStock.TextBoxFlag = userData.STORAGE_ID;
                adListmodel.Storage_id = userData.STORAGE_ID;

                colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = true;
                this.txt_remark.Enabled = true;
                this.txt_remark.Text = "";
                // Code "0" selects the counting-sheet reason. When this changes the value,
                // EditValueChanged disables Select and enables the counting-sheet picker.
                this.lep_Reason.EditValue = "0";
                ctr_CreatPeople.TextBoxFlag = userData.USER_ID;
                ctr_CreatPeople.TextBoxValue = userData.NAME;
                de_CREATE_DATE.DateTime = DateTime.Now;
            }

            SplashScreenManager.CloseForm();
        }



        /// <summary>
        /// Adds goods from the selected warehouse's stock. A warehouse is required, meaning either
        /// the picker has a selected row or its text is set. The goods dialog is filtered by
        /// adListmodel.Storage_id, which is first taken from the picker's flag.
        /// </summary>
        public override void Select()
        {
            if (ctr_MIStock.SelectTable.Rows.Count == 0 && ctr_MIStock.TextBoxValue == "")
            {
                SystemCommon.ShowInfoMessageBox("请选择仓库！");
                ctr_MIStock.Focus();
                return;
            }
            if (list_info == null)
            {
                return;
            }
            adListmodel.Storage_id = ctr_MIStock.TextBoxFlag;
            // Reset before the dialog, so a cancelled dialog adds nothing.
            mis_list = new List<MIStockModel>();

            FrmGoodsSelect fmGoodsSelect = new FrmGoodsSelect(adListmodel.Storage_id);
            if (fmGoodsSelect.ShowDialog() == DialogResult.OK)
            {
                mis_list = fmGoodsSelect.miStockModelList;
            }
            // Only stops when the dialog added nothing and the sheet has no lines yet. A cancelled
            // dialog on a sheet that already has lines just refreshes the grid.
            if (mis_list.Count <= 0 && list_info.Count <= 0)
            {
                SystemCommon.ShowInfoMessageBox("请选择商品！");
                return;
            }

            foreach (MIStockModel model in mis_list)
            {
                // Goods, area and location together identify a line. A stock row matching an
                // existing line is skipped, so picking the same goods at the same location twice
                // keeps one line.
                if (list_info.Find(r => r.LIST_INFO_GOODSID == model.GOODS_ID && r.Area_id == model.AREA_ID && r.LOC_ID == model.LOCATION_ID) != null)
                {

                }
                else
                {
                    adListInfomodel = new AdjustListInfoModel();
                    adListInfomodel.LIST_ID = adListmodel.List_id;
                    // New lines start with adjustment 0, and both old and new quantity equal the
                    // shelf quantity. Save rejects zero adjustments, so each picked line needs a
                    // count typed in. Example: shelf quantity 12 gives Oldcount 12 and NEWCOUNT 12
                    // until the user enters -2, which makes NEWCOUNT 10.
                    adListInfomodel.LIST_INFO_COUNT = 0;
                    adListInfomodel.LIST_INFO_GOODSID = model.GOODS_ID;
                    adListInfomodel.LOC_ID = model.LOCATION_ID;
                    adListInfomodel.PUTIN_ID = model.PUTIN_ID;
                    adListInfomodel.Oldcount = model.SHELVES_NUM;
                    adListInfomodel.NEWCOUNT = model.SHELVES_NUM;
                    adListInfomodel.GOODS_NAME = model.GOODS_NAME;
                    adListInfomodel.LIST_INFO_GOODSID = model.GOODS_ID;
                    adListInfomodel.Area_id = model.AREA_ID;
                    adListInfomodel.Area_name = model.AREA_NAME;
                    adListInfomodel.Production_date = model.PRODUCTION_DATE;
                    adListInfomodel.Storage_id = model.STORAGE_ID;
                    adListInfomodel.Storage_name = model.STORAGE_NAME;
                    adListInfomodel.Goods_typeid = model.GOODS_TYPEID;
                    list_info.Add(adListInfomodel);

                }

            }
            if (frmButtonItem.ContainsKey("Move"))
            {
                frmButtonItem["Move"].Enabled = true;
            }

            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = true;
            }
            // Rebinding the same list makes the grid show the appended lines.
            this.bs_StAdjustList_Info.DataSource = list_info;
            this.gridView2.RefreshData();

        }

        /// <summary>
        /// Removes the focused line after confirmation. The view allows multi-select, but only the
        /// focused row is taken from list_info; SelectedRowsCount only decides whether anything is
        /// removed.
        /// </summary>
        public void Move()
        {
            if (this.gridView2.SelectedRowsCount > 0)
            {
                if (SystemCommon.ShowMessageBoxResult("确定删除所选商品") == DialogResult.OK)
                {
                    AdjustListInfoModel mode = new AdjustListInfoModel();
                    mode = gridView2.GetFocusedRow() as AdjustListInfoModel;
                    list_info.Remove(mode);

                    this.bs_StAdjustList_Info.DataSource = list_info;
                    this.gridView2.RefreshData();
                }
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("您未选择商品！");
            }
        }



        public override void Clear()
        {
            // Reads the bound list back because Import and the counting-sheet handler may have
            // swapped the instance behind list_info.
            list_info = this.bs_StAdjustList_Info.DataSource as List<AdjustListInfoModel>;
            if(list_info.Count>0)
            {
                if (SystemCommon.ShowMessageBoxResult("确定删除") == DialogResult.OK)
                {
                    list_info.Clear();
                    this.bs_StAdjustList_Info.DataSource = list_info;
                    this.gridView2.RefreshData();
                }
            }
            else
            {
                SystemCommon.ShowInfoMessageBox("您未选择商品！");
            }
                       
        }

        /// <summary>
        /// Submits the current sheet. After the prompt, Status becomes "1" with the current user
        /// and today's date (no time) as confirmer, and ExecInsertUpdate in mode 1 writes the
        /// header. Only a No answer stops the submission.
        /// </summary>
        public void Confirm()
        {
            if (adListmodel != null)
            {
                if (SystemCommon.ShowMessageBoxResultCancel("确定订单要提交") == DialogResult.No)
                {
                    return;
                }

                // The model is changed before the call, so after a failed call the local sheet
                // still reads status "1" until it is reloaded.
                adListmodel.Status = "1";
                adListmodel.List_confirmper = userData.USER_ID;
                adListmodel.List_confirmdate = DateTime.Now.Date;
                string num = "";
                try
                {
                    num = IBussFactory<BussAdjustList>.Instance().ExecInsertUpdate(adListmodel, 1);
                }
                catch (Exception ex)
                {
                    SystemCommon.ShowInfoMessageBox("网络连接错误！");
                    return;
                }
                // An empty string from the business layer means success. Anything else shows a
                // failure message with no detail.
                if (num == "")
                {
                    SystemCommon.ShowInfoMessageBox("订单提交成功，需要订单审核！");
                    if (frmButtonItem.ContainsKey("Cancel"))
                    {
                        frmButtonItem["Cancel"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Check"))
                    {
                        frmButtonItem["Check"].Enabled = true;
                    }
                    // On the list tab, the list is reloaded to show the new status. On the edit
                    // tab, the panel is locked instead.
                    if (xtraTabControl1.SelectedTabPageIndex == 0)
                    {
                        adListmodel = new AdjustListModel();
                        BindAdList();

                        ChargeEnable();
                    }
                    else
                    {
                        this.spEdit.Enabled = false;
                    }
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("操作失败！");
                }
            }

        }

        /// <summary>
        /// 审核
        /// </summary>
        public void Check()
        {
            // Approves the current sheet through BussAdjustList.Check with the logged-in user's
            // id. An empty result is success: Check is disabled and the list tab is shown, but the
            // list is not reloaded here.
            if (adListmodel == null)
            {
                return;
            }
            if (DialogResult.OK == SystemCommon.ShowMessageBoxResult("确定审核单据编号为 " + adListmodel.List_id + " 的库存调整单"))
            {
                string user = userData.USER_ID;
                string num = "";
                try
                {
                    num = IBussFactory<BussAdjustList>.Instance().Check(adListmodel, user);
                }
                catch (Exception ex)
                {
                    SystemCommon.ShowInfoMessageBox("网络连接出现错误！");
                    return;
                }
                if (num == "")
                {
                    SystemCommon.ShowInfoMessageBox("操作成功！");
                    frmButtonItem["Check"].Enabled = false;
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("操作失败！");
                    return;
                }
            }
        }

       
        /// <summary>
        /// Overrides the base refresh. Cancel reloads the sheets and resets the edit state, then
        /// the list tab is shown.
        /// </summary>
        public override void Refresh()
        {
            Cancel();
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public override void Edit()
        {
            // Sheets created from a counting sheet (reason "0") or as an opening balance (reason
            // "3") cannot be edited, and the method returns silently. The test reads the sheet
            // held before the focused row is re-read below.
            if (adListmodel.List_reason == "0" || adListmodel.List_reason == "3")
            {
                return;
            }
            this.spEdit.Enabled = true;
            this.spEdit.Panel1.Enabled = true;
            this.xtraTabControl1.TabPages[1].PageEnabled = true;
            // flg 1 makes the next Save update this sheet instead of inserting one.
            flg = 1;
            // Saved so Save can refocus the same row after its reload.
            rowFocus = this.gridView1.FocusedRowHandle;
            colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = true;
            colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = true;
            this.txt_remark.Enabled = true;
            this.colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = true;
            adListmodel = new AdjustListModel();
            adListmodel = gridView1.GetRow(gridView1.FocusedRowHandle) as AdjustListModel;
            ctr_MIStock.TextBoxValue = adListmodel.Storage_name;
            ctr_MIStock.TextBoxFlag = adListmodel.Storage_id;

            if (frmButtonItem.ContainsKey("Cancel"))
            {
                frmButtonItem["Cancel"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Invalid"))
            {
                frmButtonItem["Invalid"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Move"))
            {
                frmButtonItem["Move"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Select"))
            {
                frmButtonItem["Select"].Enabled = true;
            }
            // The reason is locked while editing, so an edited sheet keeps its reason code.
            this.lep_Reason.Enabled = false;
            BindAdListInfo();

            this.xtraTabControl1.SelectedTabPageIndex = 1;
            // Remark and reason are set after BindAdListInfo, which rebinds bg_Adjust to this
            // sheet.
            this.txt_remark.Text = adListmodel.Remark;
            this.lep_Reason.EditValue = adListmodel.List_reason;
        }

        /// <summary>
        /// 作废
        /// </summary>
        public void Invalid()
        {
            // Voids the current sheet without a prompt: Status becomes "3", and the header is
            // written with ExecInsertUpdate in mode 1. On success the list reloads with a fresh
            // current sheet. After a failure the model keeps "3".
            string num = "";
            adListmodel.Status = "3";
            try
            {
                num = IBussFactory<BussAdjustList>.Instance().ExecInsertUpdate(adListmodel, 1);
            }
            catch
            {
                SystemCommon.ShowInfoMessageBox("网络连接错误！");
                return;
            }
            if (num == "")
            {
                SystemCommon.ShowInfoMessageBox("操作成功！");
                adListmodel = new AdjustListModel();
                BindAdList();

            }
            else
                SystemCommon.ShowInfoMessageBox("操作失败！");
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Has three paths: an opening balance writes stock directly, flg 0 inserts a new sheet
            // with its lines, and flg 1 updates the current sheet.
            if (adListmodel == null)
            { adListmodel = new AdjustListModel(); }
            //期初调整保存
            if (lep_Reason.Text == "期初调整")
            {
                // Lines are read from the binding source, which Import fills.
                List<AdjustListInfoModel> _infos = bs_StAdjustList_Info.DataSource as List<AdjustListInfoModel>;
                if (_infos.Count > 0)
                {
                    li_mistock = new List<MIStockModel>();
                    // Every stock row of this save gets the same timestamp.
                    DateTime dt_no = DateTime.Now;
                    string USERID = userData.USER_ID;
                    _infos.ForEach(r =>
                    {
                        sto = new MIStockModel();
                        sto.AREA_ID = r.Area_id;
                        sto.AREA_NAME = r.Area_name;
                        sto.STORAGE_ID = r.Storage_id;
                        sto.STORAGE_NAME = r.Storage_name;
                        // The stock quantity is the line's adjustment count, not NEWCOUNT.
                        // Example: an imported line with 调整数量 40 creates a stock row with
                        // SHELVES_NUM 40, whatever its Oldcount.
                        sto.SHELVES_NUM = r.LIST_INFO_COUNT;
                        sto.GOODS_ID = r.LIST_INFO_GOODSID;
                        sto.GOODS_TYPEID = r.Goods_typeid;
                        sto.LOCATION_ID = r.LOC_ID;
                        sto.WARE_DATE = dt_no;
                        li_mistock.Add(sto);
                        sto_back = new MIStockBackModel();
                        sto_back.REMARK = "期初调整";
                        sto_back.GOODS_NUM = r.LIST_INFO_COUNT;
                        sto_back.GOODS_ID = r.LIST_INFO_GOODSID;
                        sto_back.GOODS_TYPEID = r.Goods_typeid;
                        sto_back.LOCATION_ID = r.LOC_ID;
                        sto_back.STORAGE_ID = r.Storage_id;
                        sto_back.AREA_ID = r.Area_id;
                        sto_back.OPERATOR_DATE = dt_no;
                        sto_back.OPERATOR_MAN = USERID;
                        li_stockback.Add(sto_back);

                    });
                    string str = "";
                    int result = 0;
                    // All rows go to BussMIStock in one call. No adjustment sheet is created or
                    // updated on this path.
                    string jsonresult = IBussFactory<BussMIStock>.Instance().AddMIStockList(li_mistock);

                    // An empty string or the text "[]" counts as success, and anything else shows
                    // a failure. The method returns either way, so the flg branches never run
                    // after this path.
                    if (jsonresult == "[]" || string.IsNullOrEmpty(jsonresult))
                    {
                        SystemCommon.ShowInfoMessageBox("操作成功！");

                    }
                    else
                    {
                        SystemCommon.ShowInfoMessageBox("操作失败！");
                    }
                    return;
                }
            }

            if (flg == 0)
            {
                // Moving focus off the grid, closing the editor and ending the binding edit
                // together commit an adjustment still being typed into its model before the lines
                // are checked.
                this.txt_ListID.Focus();
                this.gridView2.CloseEditor();
                this.bs_StAdjustList_Info.EndEdit();
                list_info = this.bs_StAdjustList_Info.DataSource as List<AdjustListInfoModel>;
                if (list_info == null)
                {
                    SystemCommon.ShowInfoMessageBox("请选择商品！");
                    return;
                }
                if (list_info.Count <= 0)
                {
                    SystemCommon.ShowInfoMessageBox("请选择商品！");
                    return;
                }
                // Every line needs a non-zero adjustment. Otherwise the first offending line's
                // goods name is shown and nothing is saved.
                int num = list_info.FindAll(r => r.LIST_INFO_COUNT == 0).Count;
                if (num > 0)
                {
                    string goodsname = list_info.FindAll(r => r.LIST_INFO_COUNT == 0)[0].GOODS_NAME;
                    SystemCommon.ShowInfoMessageBox("商品：" + goodsname + "调整数量为0！请重新输入！");
                    return;
                }
                adListmodel.Storage_id = ctr_MIStock.TextBoxFlag;
                adListmodel.Status = "0";
                // ItemIndex turns the reason row's position into its code. With no row selected it
                // is -1, and the string "-1" is stored.
                adListmodel.List_reason = lep_Reason.ItemIndex.ToString();
                // Creation and operation dates keep the date only.
                adListmodel.List_createdate = DateTime.Now.Date;

                adListmodel.List_createper = ctr_CreatPeople.TextBoxFlag;
                adListmodel.Operatedate = DateTime.Now.Date;
                adListmodel.Operatorid = userData.USER_ID;
                adListmodel.Remark = this.txt_remark.Text;
                // Empty unless a counting sheet was picked; in that case the picker handler set
                // the flag to the sheet's id.
                adListmodel.Count_id = ctrDicCountid.TextBoxFlag;
                string result = "";
                string listId = string.Empty;
                try
                {
                    // Mode 0 inserts. The generated sheet number comes back through listId, and an
                    // empty result string means success.
                    result = IBussFactory<BussAdjustList>.Instance().InsertUpdate(adListmodel, list_info, 0,ref listId);
                }
                catch (Exception ex)
                {
                    SystemCommon.ShowInfoMessageBox("网络连接错误！");
                    return;
                }

                if (result == "")
                {
                    // The new number is copied into every line, the header and the number box, so
                    // a following Confirm acts on the saved sheet.
                    foreach (AdjustListInfoModel dr in list_info)
                    {
                        dr.LIST_ID = listId;
                    }
                    adListmodel.List_id = listId;                    
                    this.txt_ListID.Text = listId;
                    SystemCommon.ShowInfoMessageBox("操作成功！");
                    this.txt_remark.Enabled = true;
                    if (frmButtonItem.ContainsKey("Add"))
                    {
                        frmButtonItem["Add"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Edit"))
                    {
                        frmButtonItem["Edit"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Cancel"))
                    {
                        frmButtonItem["Cancel"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Select"))
                    {
                        frmButtonItem["Select"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Confirm"))
                    {
                        frmButtonItem["Confirm"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Move"))
                    {
                        frmButtonItem["Move"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Clear"))
                    {
                        frmButtonItem["Clear"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Save"))
                    {
                        frmButtonItem["Save"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Check"))
                    {
                        frmButtonItem["Check"].Enabled = false;
                    }
                    // The edit panel is locked and Confirm enabled, because the next step for the
                    // new sheet is submission.
                    spEdit.Enabled = false;
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("操作失败!");
                }
            }
            else if (flg == 1)//修改
            {
                // Editing is locked before validation, and if validation fails these controls stay
                // locked.
                this.txt_ListID.Focus();
                this.colLoc_name1.OptionsColumn.AllowEdit = false;
                this.colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = false;
                this.txt_remark.Enabled = false;
                this.colLIST_INFO_COUNT1.OptionsColumn.AllowEdit = false;

                this.gridView2.CloseEditor();
                this.bs_StAdjustList_Info.EndEdit();
                list_info = this.bs_StAdjustList_Info.DataSource as List<AdjustListInfoModel>;
                if (list_info.Count <= 0)
                {
                    SystemCommon.ShowInfoMessageBox("请选择商品！");
                    return;
                }
                int num = list_info.FindAll(r => r.LIST_INFO_COUNT == 0).Count;
                if (num > 0)
                {
                    string goodsname = list_info.FindAll(r => r.LIST_INFO_COUNT == 0)[0].GOODS_NAME;
                    SystemCommon.ShowInfoMessageBox("商品：" + goodsname + "调整数量为0！请重新输入！");
                    return;
                }
                this.txt_ListID.Focus();
                this.gridView2.CloseEditor();
                this.bs_StAdjustList_Info.EndEdit();

                string result = "";
                adListmodel.Remark = this.txt_remark.Text;
                // On update, the reason is taken from EditValue, which is the code itself, not
                // from ItemIndex as on insert.
                adListmodel.List_reason = this.lep_Reason.EditValue.ToString();
                adListmodel.Operatorid = userData.USER_ID;
                adListmodel.Operatedate = DateTime.Now.Date;
                adListmodel.Storage_id = ctr_MIStock.TextBoxFlag;
                adListmodel.Storage_name = ctr_MIStock.TextBoxValue;
                // Re-read from the binding source after the edit was committed above.
                list_info = this.bs_StAdjustList_Info.DataSource as List<AdjustListInfoModel>;
                string strError = string.Empty;
                try
                {
                    // Mode 1 updates the sheet and its lines. strError is filled by the business
                    // layer and not read here.
                    result = IBussFactory<BussAdjustList>.Instance().InsertUpdate(adListmodel, list_info, 1,ref strError);
                }
                catch (Exception ex)
                {
                    SystemCommon.ShowInfoMessageBox("网络连接错误！");
                    return;
                }
                if (result == "")
                {
                    SystemCommon.ShowInfoMessageBox("操作成功！");
                    txt_remark.Enabled = false;
                    lep_Reason.Enabled = false;
                    if (frmButtonItem.ContainsKey("Add"))
                    {
                        frmButtonItem["Add"].Enabled = true;
                    }
                    if (frmButtonItem.ContainsKey("Save"))
                    {
                        frmButtonItem["Save"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Cancel"))
                    {
                        frmButtonItem["Cancel"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Move"))
                    {
                        frmButtonItem["Move"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Clear"))
                    {
                        frmButtonItem["Clear"].Enabled = false;
                    }
                    if (frmButtonItem.ContainsKey("Select"))
                    {
                        frmButtonItem["Select"].Enabled = false;
                    }

                    // Refresh resets adListmodel and starts the reload. ChargeEnable then
                    // evaluates whichever sheet is current at that moment.
                    Refresh();
                    ChargeEnable();
                    // rowFocus is a position, so after the reload it points at whatever sheet now
                    // sits in that row.
                    gridView1.FocusedRowHandle = rowFocus;
                    this.lep_Reason.Enabled = false;

                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("操作失败！");
                }

            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public void Cancel()
        {
            // Leaves add/edit mode: the edit commands are disabled and the remark is locked. Add
            // is disabled here, but BindAdList enables it again.
            if (frmButtonItem.ContainsKey("Cancel"))
            {
                frmButtonItem["Cancel"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Move"))
            {
                frmButtonItem["Move"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Select"))
            {
                frmButtonItem["Select"].Enabled = false;
            }
            txt_remark.Enabled = false;
            // A new empty sheet becomes current. BindAdList replaces it with the first loaded
            // sheet when any sheets exist.
            adListmodel = new AdjustListModel();
            BindAdList();
            BindAdListInfo();
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 导入
        /// </summary>
        public void Import()
        {
            // Loads lines from an Excel file and replaces the current lines. The hashtable maps
            // each model property to the column header the file must carry. After the import the
            // reason is set to code "3", so the next Save takes the opening-balance path and
            // writes the quantities straight to stock.
            list_info = new List<AdjustListInfoModel>();
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "导入调整明细资料";
            ofd.Filter = "Excel文件(*.xls" + ";*.xlsx)|*.xls" + ";*.xlsx";
            DialogResult dl = ofd.ShowDialog(this);
            if (dl == DialogResult.OK)
            {
                Hashtable ht = new Hashtable();
                ht.Add("LIST_INFO_GOODSID", "商品代码");
                ht.Add("GOODS_NAME", "商品名称");
                ht.Add("Storage_id", "仓库");
                ht.Add("Storage_name", "仓库ISNAME");
                ht.Add("Area_id", "库区");
                ht.Add("Area_name", "库区ISNAME");
                ht.Add("LOC_ID", "库位");
                ht.Add("LIST_INFO_COUNT", "调整数量");

                // When nothing was read, NPOIHelper returns null or an empty list, and the method
                // stops without rebinding.
                List<AdjustListInfoModel> list = NPOIHelper<AdjustListInfoModel>.Import(ofd, ht);
                if (list == null || list.Count == 0)
                {
                    return;
                }
                foreach (AdjustListInfoModel model in list)
                {
                    // The new quantity is old plus adjustment: Oldcount 10 with 调整数量 -3 gives
                    // NEWCOUNT 7. Oldcount is not among the mapped columns.
                    model.NEWCOUNT = model.Oldcount + model.LIST_INFO_COUNT;
                }
                if (list_info.Count > 0)
                {
                    list_info.AddRange(list);
                }
                else
                {
                    list_info = list;
                }
                foreach (AdjustListInfoModel model in list_info)
                {
                    // Every line takes the number in the sheet-number box, which is empty for a
                    // new sheet.
                    model.LIST_ID = this.txt_ListID.Text;
                }
                this.bs_StAdjustList_Info.DataSource = list_info;
                this.gr_adjustInfo.DataSource = list_info;
                this.bs_StAdjustList_Info.ResetBindings(true);
                this.gridView2.RefreshData();
                this.gr_adjustInfo.Refresh();
                // When the value changes, EditValueChanged enables Select and disables the
                // counting-sheet picker.
                this.lep_Reason.EditValue = "3";
            }
        }

        public void SaveImport()
        {
        }


        /// <summary>
        /// 明细列表的值改变时
        /// </summary>
        private void gv_StAdjustList_Info_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            // Only the adjustment column of the edit grid is handled. The hidden grid shares this
            // handler, but its columns carry other names, so its edits stop here.
            if (e.Column.Name == "colLIST_INFO_COUNT1")
            {
                if (this.gridView2.FocusedRowHandle < 0)
                {
                    return;
                }
                adListInfomodel = gridView2.GetFocusedRow() as AdjustListInfoModel;
                // Rows without a goods id have no stock to adjust.
                if (adListInfomodel == null || string.IsNullOrEmpty( adListInfomodel.LIST_INFO_GOODSID))
                {
                    return;
                }
                decimal ioldcount = 0;
                decimal ilistcount = 0;


                try
                {
                    // Values come from the focused row's cells. A value that cannot be converted
                    // to decimal shows a message and leaves the row as typed.
                    ioldcount = Convert.ToDecimal(gridView2.GetFocusedRowCellValue("Oldcount"));
                    ilistcount = Convert.ToDecimal(gridView2.GetFocusedRowCellValue("LIST_INFO_COUNT"));
                }
                catch (Exception ex)
                {
                    SystemCommon.ShowInfoMessageBox("请输入数字！");
                    return;
                }
                // The adjusted quantity must stay above zero. Example: Oldcount 10 and adjustment
                // -4 give 6, which is written to NEWCOUNT, while -10 gives 0 and is rejected.
                // Resetting the cell to 0 raises this handler again with 10 + 0, so NEWCOUNT
                // returns to 10, and ChargeLoc returns at once for the zero adjustment.
                decimal value = ioldcount + ilistcount;
                if (value <= 0)
                {
                    SystemCommon.ShowInfoMessageBox("调整后数量为负数！请重新输入调整数量！");
                    gridView2.SetRowCellValue(gridView2.FocusedRowHandle, colLIST_INFO_COUNT1, 0);
                }
                else
                {
                    // The model is updated first so ChargeLoc sees the new quantity; then the grid
                    // cell is set.
                    adListInfomodel.NEWCOUNT = value;
                    ChargeLoc(adListInfomodel);
                    gridView2.SetRowCellValue(gridView2.FocusedRowHandle, colNEWCOUNT1, value);
                }
            }


        }

        /// <summary>
        /// Checks the line's location. The check is skipped when the focused adjustment is "0". The
        /// location is looked up by LOC_ID and Storage_id, and the first match supplies the volume.
        /// An empty result shows a lookup message and a failed call a connection message, and both
        /// leave the row unchanged.
        /// </summary>
        public void ChargeLoc(AdjustListInfoModel mode)
        {
            if (gridView2.GetFocusedRowCellValue(colLIST_INFO_COUNT1).ToString() == "0")
            {
                return;
            }
            bool  isOut=false;
            decimal vuseVolume = 0;
            decimal newVol = 0;
            decimal locVol=0;
            StorageAreaLocationModel loc = new StorageAreaLocationModel();
            loc.LOCATION_ID = mode.LOC_ID;
            loc.STORAGE_ID = mode.Storage_id;
            List<LocAreaModel> model = new List<LocAreaModel>();            
            try
            {
                List<StorageAreaLocationModel> li_loc = IBussFactory<BussStorageAreaLocation>.Instance().GetLocationInfoDS(loc, ref model);
                if (li_loc != null)
                {
                    if (li_loc.Count > 0)
                    {
                        loc = li_loc[0];
                        locVol = loc.VOLUME;
                    }
                    else
                    {
                        SystemCommon.ShowInfoMessageBox("查询库位出现错误！");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemCommon.ShowInfoMessageBox("网络连接错误！");
                return;
            }
            if (vuseVolume > locVol)
            {
                SystemCommon.ShowInfoMessageBox("当前商品体积已经超过该库位体积！");
                this.gridView2.SetRowCellValue(this.gridView2.FocusedRowHandle, this.colNEWCOUNT1, mode.Oldcount);
                this.gridView2.SetRowCellValue(this.gridView2.FocusedRowHandle, this.colLIST_INFO_COUNT1, 0);
            }

        }

        public string GetGoodsName(string goodsID)
        {
            string goodsName = "";
            try
            {
                List<JWGoodsInfoModel> liGoods = IBussFactory<BussGoods>.Instance().GetGoodsList(goodsID, "", "", "");
                if (liGoods != null)
                {
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return goodsName;
        }

        private void ctrlDicGoods_Button_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the lines from the counting sheet picked in ctrDicCountid. Only the first selected
        /// row is used. The sheet becomes reason "0" with that Count_id, and its warehouse is read
        /// from the counting header.
        /// </summary>
        private void ctrDicCountid_Button_Click(object sender, EventArgs e)
        {
            DataTable dt = ctrDicCountid.SelectTable;
            if (!(dt.Rows.Count > 0))
            {
                SystemCommon.ShowInfoMessageBox("请选择盘点单！");
                return;
            }
            if (dt.Rows.Count > 0)
            {
                // Previous lines are discarded, because the counting sheet defines the whole line
                // set.
                list_info = new List<AdjustListInfoModel>();
                adListmodel.List_reason = "0";
                adListmodel.Count_id = dt.Rows[0]["count_id"].ToString();
                list_info.Clear();
                List<CountingModel> countingInfoList = ConvertHelper<CountingModel>.ConvertToList(dt);
                CountingInfoModel countInfoModel = new CountingInfoModel();
                List<CountingInfoModel> listInfoList = new List<CountingInfoModel>();
                DateTime dt_no = DateTime.Now.Date;
                string STORAGE_ID = "";
                string STORAGE_NAME = "";
                try
                {
                    CountingModel countModelNew = new CountingModel();
                    countModelNew.COUNT_ID = countingInfoList[0].COUNT_ID;
                    string strW = "";
                    List<CountingModel> listcount = IBussFactory<BussCounting>.Instance().GetCountingList(countModelNew);
                    if (listcount != null)
                    {
                        if (listcount.Count > 0)
                        {
                            STORAGE_ID = listcount[0].STO_ID;
                            STORAGE_NAME = listcount[0].STO_NAME;
                            ctr_MIStock.TextBoxFlag = STORAGE_ID;
                            this.ctrDicCountid.TextBoxFlag = countModelNew.COUNT_ID;
                        }
                    }
                    countInfoModel.COUNT_ID = countingInfoList[0].COUNT_ID;
                    listInfoList = IBussFactory<BussCountingInfo>.Instance().GetList(countInfoModel);
                    if (listInfoList != null)
                    {
                        foreach (CountingInfoModel model in listInfoList)
                        {
                            // Lines whose difference is zero need no adjustment and are skipped.
                            if (model.DIFF_NUM == 0)
                            {
                                continue;
                            }
                            adListInfomodel = new AdjustListInfoModel();
                            adListInfomodel.Storage_id = STORAGE_ID;
                            adListInfomodel.Storage_name = STORAGE_NAME;
                            adListInfomodel.Area_id = model.STO_AREA;
                            adListInfomodel.Area_name = model.STO_AREA_NAME;
                            adListInfomodel.LIST_ID = this.txt_ListID.Text;
                            // The adjustment is the counting difference and the old quantity is
                            // the book quantity. Example: book 20 and difference -3 give
                            // adjustment -3 and NEWCOUNT 17.
                            adListInfomodel.LIST_INFO_COUNT = model.DIFF_NUM;
                            adListInfomodel.LIST_INFO_GOODSID = model.GOODS_ID;
                            adListInfomodel.LOC_ID = model.STO_SEAT;
                            adListInfomodel.Oldcount = model.BOOK_NUM;
                            adListInfomodel.NEWCOUNT = model.DIFF_NUM + model.BOOK_NUM;
                            adListInfomodel.GOODS_NAME = model.GOODS_NAME;
                            // A freshly built object is tested against the list. The lines that
                            // are added get today's date and the current user as operator.
                            if (!list_info.Contains(adListInfomodel))
                            {
                                adListInfomodel.OPERATEDATE = dt_no;
                                adListInfomodel.OPERATORID = userData.USER_ID;
                                list_info.Add(adListInfomodel);
                            }
                        }
                        this.bs_StAdjustList_Info.DataSource = list_info;
                        this.gr_adjustInfo.DataSource = list_info;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the two lookups or from building the lines ends here with
                    // the connection message.
                    SystemCommon.ShowInfoMessageBox("网络连接错误！");
                }

            }

        }

        private void ctrlDicLoc_Button_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The counting-sheet reason, recognised by its displayed text, takes lines only from a
        /// counting sheet, so Select is disabled and the sheet picker enabled. Every other reason
        /// reverses both.
        /// </summary>
        private void lep_Reason_EditValueChanged(object sender, EventArgs e)
        {
            if (lep_Reason.Text == "盘点生成")
            {
                if (frmButtonItem.ContainsKey("Select"))
                {
                    frmButtonItem["Select"].Enabled = false;
                }
                ctrDicCountid.Enabled = true;
            }
            else
            {
                if (frmButtonItem.ContainsKey("Select"))
                {
                    frmButtonItem["Select"].Enabled = true;
                }
                ctrDicCountid.Enabled = false;
            }
        }

        private void ctrlButtons1_Click(object sender, EventArgs e)
        {

        }
        private string miatid = "";
        /// <summary>
        /// Goods picked in the last Select dialog, replaced on each Select.
        /// </summary>
        List<MIStockModel> mis_list = new List<MIStockModel>();

        public string Miatid
        {
            get { return miatid; }
            set { miatid = value; }
        }

        private void ctr_MIStock_Button_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The line commands and header inputs follow the tab only while Save is enabled, that is
        /// during an add or edit. Entering the edit tab enables them and leaving it disables them.
        /// Outside add/edit mode, tab changes leave everything as it is.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (frmButtonItem.ContainsKey("Save"))
            {
                if (frmButtonItem["Save"].Enabled)
                {
                    if (xtraTabControl1.SelectedTabPageIndex == 1)
                    {
                        if (frmButtonItem.ContainsKey("Move")) 
                        {
                            frmButtonItem["Move"].Enabled = true;
                        }
                        if (frmButtonItem.ContainsKey("Clear"))
                        {
                            frmButtonItem["Clear"].Enabled = true;
                        }
                        if (frmButtonItem.ContainsKey("Select"))
                        {
                            frmButtonItem["Select"].Enabled = true;
                        }
                        lep_Reason.Enabled = true;
                        ctrDicCountid.Enabled = true;
                        
                        txt_remark.Enabled = true;
                    }
                    else
                    {
                        if (frmButtonItem.ContainsKey("Move"))
                        {
                            frmButtonItem["Move"].Enabled = false;
                        }
                        if (frmButtonItem.ContainsKey("Clear"))
                        {
                            frmButtonItem["Clear"].Enabled = false;
                        }
                        if (frmButtonItem.ContainsKey("Select"))
                        {
                            frmButtonItem["Select"].Enabled = false;
                        }
                        lep_Reason.Enabled = false;
                        ctrDicCountid.Enabled = false;
                        txt_remark.Enabled = false;
                    }
                }
            }
        }

 #region 组件设计
        /// <summary>
        /// Container for the binding sources and other components created with it. Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtbList = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bs_StAdjustList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colList_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorage_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorage_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_createper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_createperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_createdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_confirmper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_confirmpername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_confirmdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_checkper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_checkpername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_checkdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatorid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList_reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtbEdit = new DevExpress.XtraTab.XtraTabPage();
            this.spEdit = new DevExpress.XtraEditors.SplitContainerControl();
            this.de_CREATE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_remark = new WMS.Ctrl.NoteData();
            this.bg_Adjust = new System.Windows.Forms.BindingSource(this.components);
            this.ctr_CreatPeople = new WMS.Ctrl.CtrlDictonary();
            this.ctr_MIStock = new WMS.Ctrl.CtrlDictonary();
            this.txt_ListID = new WMS.Ctrl.WMSCtrlTextBox(this.components);
            this.ctrDicCountid = new WMS.Ctrl.CtrlDictonary();
            this.label6 = new System.Windows.Forms.Label();
            this.lep_Reason = new WMS.Ctrl.LookUpEditSystem();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gr_adjustInfo = new DevExpress.XtraGrid.GridControl();
            this.bs_StAdjustList_Info = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLIST_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorage_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorage_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArea_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLIST_INFO_GOODSID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOC_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoc_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldcount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLIST_INFO_COUNT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNEWCOUNT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_StAdjustList_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_StAdjustList_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLIST_ID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLIST_INFO_GOODSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_oldcount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLIST_INFO_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_count = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNEWCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_newcount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtbList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_StAdjustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtbEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spEdit.Panel1)).BeginInit();
            this.spEdit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spEdit.Panel2)).BeginInit();
            this.spEdit.Panel2.SuspendLayout();
            this.spEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_CREATE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CREATE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bg_Adjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ListID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lep_Reason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_adjustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_StAdjustList_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_StAdjustList_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StAdjustList_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_oldcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newcount)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0:N4}";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "{0:N4}";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "{0:N4}";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtbList;
            this.xtraTabControl1.Size = new System.Drawing.Size(1274, 603);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtbList,
            this.xtbEdit});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtbList
            // 
            this.xtbList.Controls.Add(this.gridControl1);
            this.xtbList.Name = "xtbList";
            this.xtbList.Size = new System.Drawing.Size(1268, 573);
            this.xtbList.Text = "库存调整单";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bs_StAdjustList;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1268, 573);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gr_StAdjustList_Click);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gr_StAdjustList_DoubleClick);
            // 
            // bs_StAdjustList
            // 
            this.bs_StAdjustList.DataSource = typeof(WMS.Model.Stock.AdjustListModel);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colList_id2,
            this.colList_date,
            this.colCount_id,
            this.colStorage_id,
            this.colStorage_name,
            this.colList_createper,
            this.colList_createperName,
            this.colList_createdate,
            this.colList_confirmper,
            this.colList_confirmpername,
            this.colList_confirmdate,
            this.colList_checkper,
            this.colList_checkpername,
            this.colList_checkdate,
            this.colOperatorid,
            this.colOperatedate,
            this.colList_reason,
            this.colStatus});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_StAdjustList_CustomColumnDisplayText);
            // 
            // colList_id2
            // 
            this.colList_id2.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_id2.AppearanceCell.Options.UseFont = true;
            this.colList_id2.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_id2.AppearanceHeader.Options.UseFont = true;
            this.colList_id2.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_id2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_id2.Caption = "调整单号";
            this.colList_id2.FieldName = "List_id";
            this.colList_id2.MinWidth = 17;
            this.colList_id2.Name = "colList_id2";
            this.colList_id2.OptionsColumn.AllowEdit = false;
            this.colList_id2.Visible = true;
            this.colList_id2.VisibleIndex = 1;
            this.colList_id2.Width = 90;
            // 
            // colList_date
            // 
            this.colList_date.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_date.AppearanceCell.Options.UseFont = true;
            this.colList_date.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_date.AppearanceHeader.Options.UseFont = true;
            this.colList_date.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_date.FieldName = "List_date";
            this.colList_date.MinWidth = 17;
            this.colList_date.Name = "colList_date";
            this.colList_date.OptionsColumn.AllowEdit = false;
            this.colList_date.Width = 66;
            // 
            // colCount_id
            // 
            this.colCount_id.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colCount_id.AppearanceCell.Options.UseFont = true;
            this.colCount_id.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colCount_id.AppearanceHeader.Options.UseFont = true;
            this.colCount_id.AppearanceHeader.Options.UseTextOptions = true;
            this.colCount_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCount_id.FieldName = "Count_id";
            this.colCount_id.MinWidth = 17;
            this.colCount_id.Name = "colCount_id";
            this.colCount_id.OptionsColumn.AllowEdit = false;
            this.colCount_id.Visible = true;
            this.colCount_id.VisibleIndex = 2;
            this.colCount_id.Width = 59;
            // 
            // colStorage_id
            // 
            this.colStorage_id.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_id.AppearanceCell.Options.UseFont = true;
            this.colStorage_id.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_id.AppearanceHeader.Options.UseFont = true;
            this.colStorage_id.AppearanceHeader.Options.UseTextOptions = true;
            this.colStorage_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStorage_id.FieldName = "Storage_id";
            this.colStorage_id.MinWidth = 17;
            this.colStorage_id.Name = "colStorage_id";
            this.colStorage_id.OptionsColumn.AllowEdit = false;
            this.colStorage_id.Width = 66;
            // 
            // colStorage_name
            // 
            this.colStorage_name.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_name.AppearanceCell.Options.UseFont = true;
            this.colStorage_name.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_name.AppearanceHeader.Options.UseFont = true;
            this.colStorage_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colStorage_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStorage_name.Caption = "仓库";
            this.colStorage_name.FieldName = "Storage_name";
            this.colStorage_name.MinWidth = 17;
            this.colStorage_name.Name = "colStorage_name";
            this.colStorage_name.OptionsColumn.AllowEdit = false;
            this.colStorage_name.Visible = true;
            this.colStorage_name.VisibleIndex = 0;
            this.colStorage_name.Width = 59;
            // 
            // colList_createper
            // 
            this.colList_createper.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_createper.AppearanceCell.Options.UseFont = true;
            this.colList_createper.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_createper.AppearanceHeader.Options.UseFont = true;
            this.colList_createper.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_createper.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_createper.FieldName = "List_createper";
            this.colList_createper.MinWidth = 17;
            this.colList_createper.Name = "colList_createper";
            this.colList_createper.OptionsColumn.AllowEdit = false;
            this.colList_createper.Width = 66;
            // 
            // colList_createperName
            // 
            this.colList_createperName.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_createperName.AppearanceCell.Options.UseFont = true;
            this.colList_createperName.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_createperName.AppearanceHeader.Options.UseFont = true;
            this.colList_createperName.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_createperName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_createperName.FieldName = "List_createperName";
            this.colList_createperName.MinWidth = 17;
            this.colList_createperName.Name = "colList_createperName";
            this.colList_createperName.OptionsColumn.AllowEdit = false;
            this.colList_createperName.Visible = true;
            this.colList_createperName.VisibleIndex = 4;
            this.colList_createperName.Width = 59;
            // 
            // colList_createdate
            // 
            this.colList_createdate.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_createdate.AppearanceCell.Options.UseFont = true;
            this.colList_createdate.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_createdate.AppearanceHeader.Options.UseFont = true;
            this.colList_createdate.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_createdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_createdate.FieldName = "List_createdate";
            this.colList_createdate.MinWidth = 17;
            this.colList_createdate.Name = "colList_createdate";
            this.colList_createdate.OptionsColumn.AllowEdit = false;
            this.colList_createdate.Visible = true;
            this.colList_createdate.VisibleIndex = 5;
            this.colList_createdate.Width = 59;
            // 
            // colList_confirmper
            // 
            this.colList_confirmper.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_confirmper.AppearanceCell.Options.UseFont = true;
            this.colList_confirmper.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_confirmper.AppearanceHeader.Options.UseFont = true;
            this.colList_confirmper.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_confirmper.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_confirmper.FieldName = "List_confirmper";
            this.colList_confirmper.MinWidth = 17;
            this.colList_confirmper.Name = "colList_confirmper";
            this.colList_confirmper.OptionsColumn.AllowEdit = false;
            this.colList_confirmper.Width = 66;
            // 
            // colList_confirmpername
            // 
            this.colList_confirmpername.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_confirmpername.AppearanceCell.Options.UseFont = true;
            this.colList_confirmpername.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_confirmpername.AppearanceHeader.Options.UseFont = true;
            this.colList_confirmpername.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_confirmpername.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_confirmpername.FieldName = "List_confirmpername";
            this.colList_confirmpername.MinWidth = 17;
            this.colList_confirmpername.Name = "colList_confirmpername";
            this.colList_confirmpername.OptionsColumn.AllowEdit = false;
            this.colList_confirmpername.Visible = true;
            this.colList_confirmpername.VisibleIndex = 6;
            this.colList_confirmpername.Width = 59;
            // 
            // colList_confirmdate
            // 
            this.colList_confirmdate.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_confirmdate.AppearanceCell.Options.UseFont = true;
            this.colList_confirmdate.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_confirmdate.AppearanceHeader.Options.UseFont = true;
            this.colList_confirmdate.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_confirmdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_confirmdate.FieldName = "List_confirmdate";
            this.colList_confirmdate.MinWidth = 17;
            this.colList_confirmdate.Name = "colList_confirmdate";
            this.colList_confirmdate.OptionsColumn.AllowEdit = false;
            this.colList_confirmdate.Visible = true;
            this.colList_confirmdate.VisibleIndex = 7;
            this.colList_confirmdate.Width = 59;
            // 
            // colList_checkper
            // 
            this.colList_checkper.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_checkper.AppearanceCell.Options.UseFont = true;
            this.colList_checkper.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_checkper.AppearanceHeader.Options.UseFont = true;
            this.colList_checkper.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_checkper.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_checkper.FieldName = "List_checkper";
            this.colList_checkper.MinWidth = 17;
            this.colList_checkper.Name = "colList_checkper";
            this.colList_checkper.OptionsColumn.AllowEdit = false;
            this.colList_checkper.Width = 66;
            // 
            // colList_checkpername
            // 
            this.colList_checkpername.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_checkpername.AppearanceCell.Options.UseFont = true;
            this.colList_checkpername.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_checkpername.AppearanceHeader.Options.UseFont = true;
            this.colList_checkpername.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_checkpername.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_checkpername.FieldName = "List_checkpername";
            this.colList_checkpername.MinWidth = 17;
            this.colList_checkpername.Name = "colList_checkpername";
            this.colList_checkpername.OptionsColumn.AllowEdit = false;
            this.colList_checkpername.Visible = true;
            this.colList_checkpername.VisibleIndex = 8;
            this.colList_checkpername.Width = 59;
            // 
            // colList_checkdate
            // 
            this.colList_checkdate.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_checkdate.AppearanceCell.Options.UseFont = true;
            this.colList_checkdate.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_checkdate.AppearanceHeader.Options.UseFont = true;
            this.colList_checkdate.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_checkdate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_checkdate.FieldName = "List_checkdate";
            this.colList_checkdate.MinWidth = 17;
            this.colList_checkdate.Name = "colList_checkdate";
            this.colList_checkdate.OptionsColumn.AllowEdit = false;
            this.colList_checkdate.Visible = true;
            this.colList_checkdate.VisibleIndex = 9;
            this.colList_checkdate.Width = 59;
            // 
            // colOperatorid
            // 
            this.colOperatorid.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colOperatorid.AppearanceCell.Options.UseFont = true;
            this.colOperatorid.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colOperatorid.AppearanceHeader.Options.UseFont = true;
            this.colOperatorid.AppearanceHeader.Options.UseTextOptions = true;
            this.colOperatorid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperatorid.FieldName = "Operatorid";
            this.colOperatorid.MinWidth = 17;
            this.colOperatorid.Name = "colOperatorid";
            this.colOperatorid.OptionsColumn.AllowEdit = false;
            this.colOperatorid.Width = 66;
            // 
            // colOperatedate
            // 
            this.colOperatedate.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colOperatedate.AppearanceCell.Options.UseFont = true;
            this.colOperatedate.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colOperatedate.AppearanceHeader.Options.UseFont = true;
            this.colOperatedate.AppearanceHeader.Options.UseTextOptions = true;
            this.colOperatedate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperatedate.FieldName = "Operatedate";
            this.colOperatedate.MinWidth = 17;
            this.colOperatedate.Name = "colOperatedate";
            this.colOperatedate.OptionsColumn.AllowEdit = false;
            this.colOperatedate.Width = 66;
            // 
            // colList_reason
            // 
            this.colList_reason.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_reason.AppearanceCell.Options.UseFont = true;
            this.colList_reason.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colList_reason.AppearanceHeader.Options.UseFont = true;
            this.colList_reason.AppearanceHeader.Options.UseTextOptions = true;
            this.colList_reason.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colList_reason.FieldName = "List_reason";
            this.colList_reason.MinWidth = 17;
            this.colList_reason.Name = "colList_reason";
            this.colList_reason.OptionsColumn.AllowEdit = false;
            this.colList_reason.Visible = true;
            this.colList_reason.VisibleIndex = 10;
            this.colList_reason.Width = 66;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStatus.AppearanceCell.Options.UseFont = true;
            this.colStatus.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStatus.AppearanceHeader.Options.UseFont = true;
            this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            this.colStatus.Width = 63;
            // 
            // xtbEdit
            // 
            this.xtbEdit.Controls.Add(this.spEdit);
            this.xtbEdit.Name = "xtbEdit";
            this.xtbEdit.Size = new System.Drawing.Size(1268, 573);
            this.xtbEdit.Text = "库存调整";
            // 
            // spEdit
            // 
            this.spEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.spEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spEdit.Horizontal = false;
            this.spEdit.Location = new System.Drawing.Point(0, 0);
            this.spEdit.Name = "spEdit";
            // 
            // spEdit.Panel1
            // 
            this.spEdit.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.spEdit.Panel1.Controls.Add(this.de_CREATE_DATE);
            this.spEdit.Panel1.Controls.Add(this.label4);
            this.spEdit.Panel1.Controls.Add(this.txt_remark);
            this.spEdit.Panel1.Controls.Add(this.ctr_CreatPeople);
            this.spEdit.Panel1.Controls.Add(this.ctr_MIStock);
            this.spEdit.Panel1.Controls.Add(this.txt_ListID);
            this.spEdit.Panel1.Controls.Add(this.ctrDicCountid);
            this.spEdit.Panel1.Controls.Add(this.label6);
            this.spEdit.Panel1.Controls.Add(this.lep_Reason);
            this.spEdit.Panel1.Controls.Add(this.label5);
            this.spEdit.Panel1.Controls.Add(this.label1);
            this.spEdit.Panel1.Controls.Add(this.label7);
            this.spEdit.Panel1.Controls.Add(this.label2);
            this.spEdit.Panel1.Controls.Add(this.label3);
            this.spEdit.Panel1.Text = "Panel1";
            // 
            // spEdit.Panel2
            // 
            this.spEdit.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.spEdit.Panel2.Controls.Add(this.gr_adjustInfo);
            this.spEdit.Panel2.Controls.Add(this.gr_StAdjustList_Info);
            this.spEdit.Panel2.Text = "Panel2";
            this.spEdit.Size = new System.Drawing.Size(1268, 573);
            this.spEdit.SplitterPosition = 128;
            this.spEdit.TabIndex = 18;
            this.spEdit.Text = "splitContainerControl1";
            // 
            // de_CREATE_DATE
            // 
            this.de_CREATE_DATE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bs_StAdjustList, "List_createdate", true));
            this.de_CREATE_DATE.EditValue = new System.DateTime(2014, 1, 9, 10, 44, 6, 0);
            this.de_CREATE_DATE.Location = new System.Drawing.Point(468, 58);
            this.de_CREATE_DATE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.de_CREATE_DATE.Name = "de_CREATE_DATE";
            this.de_CREATE_DATE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.de_CREATE_DATE.Properties.Appearance.Options.UseFont = true;
            this.de_CREATE_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_CREATE_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_CREATE_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.de_CREATE_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.de_CREATE_DATE.Properties.EditFormat.FormatString = "\"yyyy-MM-dd\"";
            this.de_CREATE_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.de_CREATE_DATE.Properties.NullDate = "";
            this.de_CREATE_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.de_CREATE_DATE.Size = new System.Drawing.Size(213, 20);
            this.de_CREATE_DATE.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(406, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "创建时间";
            // 
            // txt_remark
            // 
            this.txt_remark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bg_Adjust, "Remark", true));
            this.txt_remark.DisplayMember = "CONTENT";
            this.txt_remark.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_remark.FormattingEnabled = true;
            this.txt_remark.Location = new System.Drawing.Point(97, 83);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.NoteTypes = WMS.Ctrl.DateType.库存调整备注;
            this.txt_remark.Size = new System.Drawing.Size(584, 21);
            this.txt_remark.TabIndex = 28;
            this.txt_remark.ValueMember = "CONTENT";
            // 
            // bg_Adjust
            // 
            this.bg_Adjust.DataSource = typeof(WMS.Model.Stock.AdjustListModel);
            // 
            // ctr_CreatPeople
            // 
            this.ctr_CreatPeople.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_CreatPeople.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctr_CreatPeople.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bg_Adjust, "List_createper", true));
            this.ctr_CreatPeople.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.ctr_CreatPeople.ErrText = "无数据重新查询";
            this.ctr_CreatPeople.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctr_CreatPeople.IsSqlWhere = true;
            this.ctr_CreatPeople.Location = new System.Drawing.Point(97, 56);
            this.ctr_CreatPeople.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctr_CreatPeople.Name = "ctr_CreatPeople";
            this.ctr_CreatPeople.Number = 0;
            this.ctr_CreatPeople.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.ctr_CreatPeople.Size = new System.Drawing.Size(213, 22);
            this.ctr_CreatPeople.SqlStr = "";
            this.ctr_CreatPeople.TabIndex = 27;
            this.ctr_CreatPeople.TextBoxFlag = "";
            this.ctr_CreatPeople.TextBoxValue = "";
            this.ctr_CreatPeople.Button_Click += new System.EventHandler(this.ctr_MIStock_Button_Click);
            // 
            // ctr_MIStock
            // 
            this.ctr_MIStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_MIStock.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctr_MIStock.DictonaryTableName = WMS.Ctrl.DictonaryType.仓库信息t_BASE_STORAGEINFO;
            this.ctr_MIStock.ErrText = "无数据重新查询";
            this.ctr_MIStock.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctr_MIStock.IsSqlWhere = true;
            this.ctr_MIStock.Location = new System.Drawing.Point(468, 6);
            this.ctr_MIStock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctr_MIStock.Name = "ctr_MIStock";
            this.ctr_MIStock.Number = 0;
            this.ctr_MIStock.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.ctr_MIStock.Size = new System.Drawing.Size(213, 22);
            this.ctr_MIStock.SqlStr = "";
            this.ctr_MIStock.TabIndex = 27;
            this.ctr_MIStock.TextBoxFlag = "";
            this.ctr_MIStock.TextBoxValue = "";
            this.ctr_MIStock.Button_Click += new System.EventHandler(this.ctr_MIStock_Button_Click);
            // 
            // txt_ListID
            // 
            this.txt_ListID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bg_Adjust, "List_id", true));
            this.txt_ListID.EditValue = "";
            this.txt_ListID.Enabled = false;
            this.txt_ListID.FrmSelect = false;
            this.txt_ListID.Location = new System.Drawing.Point(97, 6);
            this.txt_ListID.MustText = false;
            this.txt_ListID.Name = "txt_ListID";
            this.txt_ListID.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ListID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ListID.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ListID.Properties.Appearance.Options.UseFont = true;
            this.txt_ListID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt_ListID.Size = new System.Drawing.Size(213, 22);
            this.txt_ListID.StrLen = 0;
            this.txt_ListID.TabIndex = 25;
            this.txt_ListID.Valatt = WMS.Ctrl.ValidationAttribute.非空;
            this.txt_ListID.ValText = "";
            // 
            // ctrDicCountid
            // 
            this.ctrDicCountid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrDicCountid.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrDicCountid.DictonaryTableName = WMS.Ctrl.DictonaryType.盘点单t_STOCK_COUNTING;
            this.ctrDicCountid.ErrText = "无数据重新查询";
            this.ctrDicCountid.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctrDicCountid.IsSqlWhere = true;
            this.ctrDicCountid.Location = new System.Drawing.Point(468, 32);
            this.ctrDicCountid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrDicCountid.Name = "ctrDicCountid";
            this.ctrDicCountid.Number = 0;
            this.ctrDicCountid.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.ctrDicCountid.Size = new System.Drawing.Size(213, 22);
            this.ctrDicCountid.SqlStr = "";
            this.ctrDicCountid.TabIndex = 23;
            this.ctrDicCountid.TextBoxFlag = "";
            this.ctrDicCountid.TextBoxValue = "";
            this.ctrDicCountid.Button_Click += new System.EventHandler(this.ctrDicCountid_Button_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(406, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 18;
            this.label6.Text = "盘 点 单";
            // 
            // lep_Reason
            // 
            this.lep_Reason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bg_Adjust, "List_reason", true));
            this.lep_Reason.EditValue = "";
            this.lep_Reason.Location = new System.Drawing.Point(97, 32);
            this.lep_Reason.Name = "lep_Reason";
            this.lep_Reason.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lep_Reason.Properties.Appearance.Options.UseFont = true;
            this.lep_Reason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lep_Reason.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("原因", "原因", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lep_Reason.Properties.NullText = "";
            this.lep_Reason.Size = new System.Drawing.Size(213, 20);
            this.lep_Reason.TabIndex = 22;
            this.lep_Reason.EditValueChanged += new System.EventHandler(this.lep_Reason_EditValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(35, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "单据编号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(35, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "创 建 人";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(406, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "仓    库";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(35, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "调整原因";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(35, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "备    注";
            // 
            // gr_adjustInfo
            // 
            this.gr_adjustInfo.DataSource = this.bs_StAdjustList_Info;
            this.gr_adjustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr_adjustInfo.Location = new System.Drawing.Point(0, 0);
            this.gr_adjustInfo.MainView = this.gridView2;
            this.gr_adjustInfo.Name = "gr_adjustInfo";
            this.gr_adjustInfo.Size = new System.Drawing.Size(1260, 427);
            this.gr_adjustInfo.TabIndex = 1;
            this.gr_adjustInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bs_StAdjustList_Info
            // 
            this.bs_StAdjustList_Info.DataSource = typeof(WMS.Model.Stock.AdjustListInfoModel);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLIST_ID,
            this.colStorage_id1,
            this.colStorage_name1,
            this.colArea_id1,
            this.colArea_name1,
            this.colLIST_INFO_GOODSID1,
            this.colLOC_ID,
            this.colLoc_name1,
            this.colGOODS_NAME,
            this.colOldcount1,
            this.colLIST_INFO_COUNT1,
            this.colNEWCOUNT1});
            this.gridView2.DetailHeight = 284;
            this.gridView2.GridControl = this.gr_adjustInfo;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_StAdjustList_Info_CellValueChanged);
            // 
            // colLIST_ID
            // 
            this.colLIST_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLIST_ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLIST_ID.AppearanceCell.Options.UseFont = true;
            this.colLIST_ID.AppearanceCell.Options.UseForeColor = true;
            this.colLIST_ID.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLIST_ID.AppearanceHeader.Options.UseFont = true;
            this.colLIST_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colLIST_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_ID.Caption = "调整单编号";
            this.colLIST_ID.FieldName = "LIST_ID";
            this.colLIST_ID.MinWidth = 17;
            this.colLIST_ID.Name = "colLIST_ID";
            this.colLIST_ID.OptionsColumn.AllowEdit = false;
            this.colLIST_ID.Visible = true;
            this.colLIST_ID.VisibleIndex = 0;
            this.colLIST_ID.Width = 184;
            // 
            // colStorage_id1
            // 
            this.colStorage_id1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_id1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colStorage_id1.AppearanceCell.Options.UseFont = true;
            this.colStorage_id1.AppearanceCell.Options.UseForeColor = true;
            this.colStorage_id1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_id1.AppearanceHeader.Options.UseFont = true;
            this.colStorage_id1.AppearanceHeader.Options.UseTextOptions = true;
            this.colStorage_id1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStorage_id1.FieldName = "Storage_id";
            this.colStorage_id1.MinWidth = 17;
            this.colStorage_id1.Name = "colStorage_id1";
            this.colStorage_id1.OptionsColumn.AllowEdit = false;
            this.colStorage_id1.Width = 66;
            // 
            // colStorage_name1
            // 
            this.colStorage_name1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_name1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colStorage_name1.AppearanceCell.Options.UseFont = true;
            this.colStorage_name1.AppearanceCell.Options.UseForeColor = true;
            this.colStorage_name1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colStorage_name1.AppearanceHeader.Options.UseFont = true;
            this.colStorage_name1.AppearanceHeader.Options.UseTextOptions = true;
            this.colStorage_name1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStorage_name1.Caption = "仓库";
            this.colStorage_name1.FieldName = "Storage_name";
            this.colStorage_name1.MinWidth = 17;
            this.colStorage_name1.Name = "colStorage_name1";
            this.colStorage_name1.OptionsColumn.AllowEdit = false;
            this.colStorage_name1.Visible = true;
            this.colStorage_name1.VisibleIndex = 1;
            this.colStorage_name1.Width = 79;
            // 
            // colArea_id1
            // 
            this.colArea_id1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colArea_id1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colArea_id1.AppearanceCell.Options.UseFont = true;
            this.colArea_id1.AppearanceCell.Options.UseForeColor = true;
            this.colArea_id1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colArea_id1.AppearanceHeader.Options.UseFont = true;
            this.colArea_id1.AppearanceHeader.Options.UseTextOptions = true;
            this.colArea_id1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colArea_id1.FieldName = "Area_id";
            this.colArea_id1.MinWidth = 17;
            this.colArea_id1.Name = "colArea_id1";
            this.colArea_id1.OptionsColumn.AllowEdit = false;
            this.colArea_id1.Width = 66;
            // 
            // colArea_name1
            // 
            this.colArea_name1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colArea_name1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colArea_name1.AppearanceCell.Options.UseFont = true;
            this.colArea_name1.AppearanceCell.Options.UseForeColor = true;
            this.colArea_name1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colArea_name1.AppearanceHeader.Options.UseFont = true;
            this.colArea_name1.AppearanceHeader.Options.UseTextOptions = true;
            this.colArea_name1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colArea_name1.Caption = "库区";
            this.colArea_name1.FieldName = "Area_name";
            this.colArea_name1.MinWidth = 17;
            this.colArea_name1.Name = "colArea_name1";
            this.colArea_name1.OptionsColumn.AllowEdit = false;
            this.colArea_name1.Visible = true;
            this.colArea_name1.VisibleIndex = 2;
            this.colArea_name1.Width = 91;
            // 
            // colLIST_INFO_GOODSID1
            // 
            this.colLIST_INFO_GOODSID1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLIST_INFO_GOODSID1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLIST_INFO_GOODSID1.AppearanceCell.Options.UseFont = true;
            this.colLIST_INFO_GOODSID1.AppearanceCell.Options.UseForeColor = true;
            this.colLIST_INFO_GOODSID1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLIST_INFO_GOODSID1.AppearanceHeader.Options.UseFont = true;
            this.colLIST_INFO_GOODSID1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLIST_INFO_GOODSID1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_INFO_GOODSID1.FieldName = "LIST_INFO_GOODSID";
            this.colLIST_INFO_GOODSID1.MinWidth = 17;
            this.colLIST_INFO_GOODSID1.Name = "colLIST_INFO_GOODSID1";
            this.colLIST_INFO_GOODSID1.OptionsColumn.AllowEdit = false;
            this.colLIST_INFO_GOODSID1.Width = 82;
            // 
            // colLOC_ID
            // 
            this.colLOC_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLOC_ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLOC_ID.AppearanceCell.Options.UseFont = true;
            this.colLOC_ID.AppearanceCell.Options.UseForeColor = true;
            this.colLOC_ID.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLOC_ID.AppearanceHeader.Options.UseFont = true;
            this.colLOC_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colLOC_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLOC_ID.FieldName = "LOC_ID";
            this.colLOC_ID.MinWidth = 17;
            this.colLOC_ID.Name = "colLOC_ID";
            this.colLOC_ID.OptionsColumn.AllowEdit = false;
            this.colLOC_ID.Visible = true;
            this.colLOC_ID.VisibleIndex = 3;
            this.colLOC_ID.Width = 80;
            // 
            // colLoc_name1
            // 
            this.colLoc_name1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLoc_name1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLoc_name1.AppearanceCell.Options.UseFont = true;
            this.colLoc_name1.AppearanceCell.Options.UseForeColor = true;
            this.colLoc_name1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLoc_name1.AppearanceHeader.Options.UseFont = true;
            this.colLoc_name1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLoc_name1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLoc_name1.FieldName = "Loc_name";
            this.colLoc_name1.MinWidth = 17;
            this.colLoc_name1.Name = "colLoc_name1";
            this.colLoc_name1.OptionsColumn.AllowEdit = false;
            this.colLoc_name1.Width = 82;
            // 
            // colGOODS_NAME
            // 
            this.colGOODS_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colGOODS_NAME.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colGOODS_NAME.AppearanceCell.Options.UseFont = true;
            this.colGOODS_NAME.AppearanceCell.Options.UseForeColor = true;
            this.colGOODS_NAME.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colGOODS_NAME.AppearanceHeader.Options.UseFont = true;
            this.colGOODS_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colGOODS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGOODS_NAME.FieldName = "GOODS_NAME";
            this.colGOODS_NAME.MinWidth = 17;
            this.colGOODS_NAME.Name = "colGOODS_NAME";
            this.colGOODS_NAME.OptionsColumn.AllowEdit = false;
            this.colGOODS_NAME.Visible = true;
            this.colGOODS_NAME.VisibleIndex = 4;
            this.colGOODS_NAME.Width = 254;
            // 
            // colOldcount1
            // 
            this.colOldcount1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colOldcount1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colOldcount1.AppearanceCell.Options.UseFont = true;
            this.colOldcount1.AppearanceCell.Options.UseForeColor = true;
            this.colOldcount1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colOldcount1.AppearanceHeader.Options.UseFont = true;
            this.colOldcount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colOldcount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOldcount1.Caption = "当前数量";
            this.colOldcount1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colOldcount1.DisplayFormat.FormatString = "{0:N4}";
            this.colOldcount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldcount1.FieldName = "Oldcount";
            this.colOldcount1.MinWidth = 17;
            this.colOldcount1.Name = "colOldcount1";
            this.colOldcount1.OptionsColumn.AllowEdit = false;
            this.colOldcount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Oldcount", "{0:N4}")});
            this.colOldcount1.Visible = true;
            this.colOldcount1.VisibleIndex = 6;
            this.colOldcount1.Width = 105;
            // 
            // colLIST_INFO_COUNT1
            // 
            this.colLIST_INFO_COUNT1.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.colLIST_INFO_COUNT1.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colLIST_INFO_COUNT1.AppearanceCell.Options.UseFont = true;
            this.colLIST_INFO_COUNT1.AppearanceCell.Options.UseForeColor = true;
            this.colLIST_INFO_COUNT1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colLIST_INFO_COUNT1.AppearanceHeader.Options.UseFont = true;
            this.colLIST_INFO_COUNT1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLIST_INFO_COUNT1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_INFO_COUNT1.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLIST_INFO_COUNT1.DisplayFormat.FormatString = "{0:N4}";
            this.colLIST_INFO_COUNT1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLIST_INFO_COUNT1.FieldName = "LIST_INFO_COUNT";
            this.colLIST_INFO_COUNT1.MinWidth = 17;
            this.colLIST_INFO_COUNT1.Name = "colLIST_INFO_COUNT1";
            this.colLIST_INFO_COUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LIST_INFO_COUNT", "{0:N4}")});
            this.colLIST_INFO_COUNT1.Visible = true;
            this.colLIST_INFO_COUNT1.VisibleIndex = 5;
            this.colLIST_INFO_COUNT1.Width = 107;
            // 
            // colNEWCOUNT1
            // 
            this.colNEWCOUNT1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colNEWCOUNT1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colNEWCOUNT1.AppearanceCell.Options.UseFont = true;
            this.colNEWCOUNT1.AppearanceCell.Options.UseForeColor = true;
            this.colNEWCOUNT1.AppearanceHeader.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.colNEWCOUNT1.AppearanceHeader.Options.UseFont = true;
            this.colNEWCOUNT1.AppearanceHeader.Options.UseTextOptions = true;
            this.colNEWCOUNT1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNEWCOUNT1.ColumnEdit = this.repositoryItemTextEdit3;
            this.colNEWCOUNT1.DisplayFormat.FormatString = "{0:N4}";
            this.colNEWCOUNT1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNEWCOUNT1.FieldName = "NEWCOUNT";
            this.colNEWCOUNT1.MinWidth = 17;
            this.colNEWCOUNT1.Name = "colNEWCOUNT1";
            this.colNEWCOUNT1.OptionsColumn.AllowEdit = false;
            this.colNEWCOUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NEWCOUNT", "{0:N4}")});
            this.colNEWCOUNT1.Visible = true;
            this.colNEWCOUNT1.VisibleIndex = 7;
            this.colNEWCOUNT1.Width = 113;
            // 
            // gr_StAdjustList_Info
            // 
            this.gr_StAdjustList_Info.DataSource = this.bs_StAdjustList_Info;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gr_StAdjustList_Info.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gr_StAdjustList_Info.Location = new System.Drawing.Point(71, 9);
            this.gr_StAdjustList_Info.MainView = this.gv_StAdjustList_Info;
            this.gr_StAdjustList_Info.Name = "gr_StAdjustList_Info";
            this.gr_StAdjustList_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_count,
            this.txt_oldcount,
            this.txt_newcount});
            this.gr_StAdjustList_Info.Size = new System.Drawing.Size(64, 21);
            this.gr_StAdjustList_Info.TabIndex = 0;
            this.gr_StAdjustList_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_StAdjustList_Info});
            this.gr_StAdjustList_Info.Visible = false;
            // 
            // gv_StAdjustList_Info
            // 
            this.gv_StAdjustList_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLIST_ID1,
            this.colLIST_INFO_GOODSID,
            this.colLoc_name,
            this.colOldcount,
            this.colLIST_INFO_COUNT,
            this.colNEWCOUNT});
            this.gv_StAdjustList_Info.DetailHeight = 284;
            this.gv_StAdjustList_Info.GridControl = this.gr_StAdjustList_Info;
            this.gv_StAdjustList_Info.Name = "gv_StAdjustList_Info";
            this.gv_StAdjustList_Info.OptionsView.ShowGroupPanel = false;
            this.gv_StAdjustList_Info.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_StAdjustList_Info_CellValueChanged);
            // 
            // colLIST_ID1
            // 
            this.colLIST_ID1.AppearanceCell.Options.UseTextOptions = true;
            this.colLIST_ID1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_ID1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLIST_ID1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_ID1.FieldName = "LIST_ID";
            this.colLIST_ID1.MinWidth = 17;
            this.colLIST_ID1.Name = "colLIST_ID1";
            this.colLIST_ID1.OptionsColumn.AllowEdit = false;
            this.colLIST_ID1.Visible = true;
            this.colLIST_ID1.VisibleIndex = 0;
            this.colLIST_ID1.Width = 22;
            // 
            // colLIST_INFO_GOODSID
            // 
            this.colLIST_INFO_GOODSID.AppearanceCell.Options.UseTextOptions = true;
            this.colLIST_INFO_GOODSID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_INFO_GOODSID.AppearanceHeader.Options.UseTextOptions = true;
            this.colLIST_INFO_GOODSID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_INFO_GOODSID.FieldName = "LIST_INFO_GOODSID";
            this.colLIST_INFO_GOODSID.MinWidth = 17;
            this.colLIST_INFO_GOODSID.Name = "colLIST_INFO_GOODSID";
            this.colLIST_INFO_GOODSID.OptionsColumn.AllowEdit = false;
            this.colLIST_INFO_GOODSID.Visible = true;
            this.colLIST_INFO_GOODSID.VisibleIndex = 1;
            this.colLIST_INFO_GOODSID.Width = 17;
            // 
            // colLoc_name
            // 
            this.colLoc_name.AppearanceCell.Options.UseTextOptions = true;
            this.colLoc_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLoc_name.AppearanceHeader.Options.UseTextOptions = true;
            this.colLoc_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLoc_name.FieldName = "Loc_name";
            this.colLoc_name.MinWidth = 17;
            this.colLoc_name.Name = "colLoc_name";
            this.colLoc_name.OptionsColumn.AllowEdit = false;
            this.colLoc_name.Visible = true;
            this.colLoc_name.VisibleIndex = 2;
            this.colLoc_name.Width = 17;
            // 
            // colOldcount
            // 
            this.colOldcount.AppearanceCell.Options.UseTextOptions = true;
            this.colOldcount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOldcount.AppearanceHeader.Options.UseTextOptions = true;
            this.colOldcount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOldcount.ColumnEdit = this.txt_oldcount;
            this.colOldcount.FieldName = "Oldcount";
            this.colOldcount.MinWidth = 17;
            this.colOldcount.Name = "colOldcount";
            this.colOldcount.OptionsColumn.AllowEdit = false;
            this.colOldcount.Visible = true;
            this.colOldcount.VisibleIndex = 3;
            this.colOldcount.Width = 17;
            // 
            // txt_oldcount
            // 
            this.txt_oldcount.AutoHeight = false;
            this.txt_oldcount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt_oldcount.Name = "txt_oldcount";
            // 
            // colLIST_INFO_COUNT
            // 
            this.colLIST_INFO_COUNT.AppearanceCell.Options.UseTextOptions = true;
            this.colLIST_INFO_COUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_INFO_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.colLIST_INFO_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLIST_INFO_COUNT.ColumnEdit = this.txt_count;
            this.colLIST_INFO_COUNT.FieldName = "LIST_INFO_COUNT";
            this.colLIST_INFO_COUNT.MinWidth = 17;
            this.colLIST_INFO_COUNT.Name = "colLIST_INFO_COUNT";
            this.colLIST_INFO_COUNT.Visible = true;
            this.colLIST_INFO_COUNT.VisibleIndex = 4;
            this.colLIST_INFO_COUNT.Width = 17;
            // 
            // txt_count
            // 
            this.txt_count.AutoHeight = false;
            this.txt_count.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt_count.Name = "txt_count";
            // 
            // colNEWCOUNT
            // 
            this.colNEWCOUNT.AppearanceCell.Options.UseTextOptions = true;
            this.colNEWCOUNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNEWCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.colNEWCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNEWCOUNT.ColumnEdit = this.txt_newcount;
            this.colNEWCOUNT.FieldName = "NEWCOUNT";
            this.colNEWCOUNT.MinWidth = 17;
            this.colNEWCOUNT.Name = "colNEWCOUNT";
            this.colNEWCOUNT.OptionsColumn.AllowEdit = false;
            this.colNEWCOUNT.Visible = true;
            this.colNEWCOUNT.VisibleIndex = 5;
            this.colNEWCOUNT.Width = 17;
            // 
            // txt_newcount
            // 
            this.txt_newcount.AutoHeight = false;
            this.txt_newcount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt_newcount.Name = "txt_newcount";
            // 
            // FrmStockAdjust
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 603);
            this.Controls.Add(this.xtraTabControl1);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmStockAdjust";
            this.Text = "库存调整单";
            this.Load += new System.EventHandler(this.FrmStockAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtbList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_StAdjustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtbEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spEdit.Panel1)).EndInit();
            this.spEdit.Panel1.ResumeLayout(false);
            this.spEdit.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spEdit.Panel2)).EndInit();
            this.spEdit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spEdit)).EndInit();
            this.spEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.de_CREATE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_CREATE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bg_Adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ListID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lep_Reason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_adjustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_StAdjustList_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_StAdjustList_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StAdjustList_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_oldcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newcount)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
    }
}
