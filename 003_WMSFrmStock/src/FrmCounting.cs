/*
 * Drives the stock-count order form across a query tab and a work tab. The query tab lists orders
 * whose plan date falls in a range, and shows the lines of the focused order. The work tab edits
 * one order header through BSCountingWork and its lines. Add, Edit and Del set workflag, and Save
 * passes it to FrmOperator, which makes the matching add, update or delete call on BussCounting.
 * Confirm, Count, Audit and Adjust check COUNT_STATUS and COUNT_BACK before changing the order or
 * opening FrmCountingDet or FrmStockAdjust. Most actions read countingSelModel and selList, which
 * GCCounting_Click sets, so an order must be focused first; bindgoods rebuilds infoList, the work
 * lines that Save sends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WMS.Common;
using WMS.Ctrl;
using WMS.Model;
using WMS.Business;
using WMS.Business.Base;
using WMS.Business.Stock;
using WMS.FrmBaseData;
using WMS.Model.Base;
using DevExpress.XtraEditors.Repository;
using WMS.Model.Stock;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using WMS.Frm;
using WMS.Frm.Base;

namespace WMS.FrmStock
{
    /// <summary>
    /// 库存盘点
    /// </summary>
    public partial class FrmCounting : FormBase
    {
        /// <summary>
        /// 已选择单据Model
        /// </summary>
        private CountingModel countingSelModel = new CountingModel();  
        /// <summary>
        /// 工作界面使用Model
        /// </summary>
        private CountingModel countingWorkModel = new CountingModel();
        /// <summary>
        /// 已选择信息Model
        /// </summary>
        private CountingInfoModel countingInfoSelModel = new CountingInfoModel();
        /// <summary>
        /// 工作界面使用Model
        /// </summary>
        private CountingInfoModel countingInfoWorkModel = new CountingInfoModel();
        /// <summary>
        /// TABGRID数据集
        /// </summary>
        private List<CountingModel> countingModelList = new List<CountingModel>();
        /// <summary>
        /// 信息GRID数据集
        /// </summary>
        private List<CountingInfoModel> infoList = new List<CountingInfoModel>();
        /// <summary>
        /// 信息GRID已选数据集
        /// </summary>
        private List<CountingInfoModel> selList = new List<CountingInfoModel>();
        /// <summary>
        /// 物料信息Modle
        /// </summary>
        private MIStockModel miModel = new MIStockModel();
        /// <summary>
        /// 物料信息List
        /// </summary>
        private List<MIStockModel> miList = new List<MIStockModel>();
        /// <summary>
        /// 符合物料信息
        /// </summary>
        private List<MIStockModel> miCkList = new List<MIStockModel>();
        /// <summary>
        /// 工作情况
        /// </summary>
        int workflag = 3;
        /// <summary>
        /// 查询进入操作状态
        /// </summary>
        bool m_status = false;
        public FrmCounting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL string literal, e.g.
        /// a'b becomes a''b; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void FrmCounting_Load(object sender, EventArgs e)
        {
            // The three lookups fill their own item lists; the count-type and warehouse lookups
            // must be filled before their EditValueChanged handlers can see a value.
            LEPCountType.LoadData();
            LEPCreateType.LoadData();
            LEPStoWork.LoadData();
            // Search hands this empty model to FrmSelect as its filter template.
            this.FrmSelectModle = new CountingModel();
            // Restricts the people pickers to users of the logged-in user's company, with the
            // company id quoted through SqlText.
            this.DicConfirmMan.selSql = string.Format("select user_id,name  from t_base_userinfo \r\n                                         where COM_ID = '" + SqlText(userData.COM_ID) + "'");
            this.DicPlanMan.selSql = string.Format("select user_id,name  from t_base_userinfo \r\n                                         where COM_ID = '" + SqlText(userData.COM_ID) + "'");

            this.DicPlanMan.selSql = string.Format("select user_id,name  from t_base_userinfo \r\n                                         where COM_ID = '" + SqlText(userData.COM_ID) + "'");
            // The create type is only set by code: "0" in Add and "1" on the recount order built
            // in Audit.
            LEPCreateType.Enabled = false;
            DateTime dt = DateTime.Now;
            // Query range is the current month. If today is day 15 of a 31-day month at 10:00,
            // AddDays(1 - 15) gives day 1 at 10:00, and adding a month and then subtracting a day
            // gives day 31 at 10:00; the time of day is kept.
            this.BSCountingTab.DataSource = new CountingModel() { PLAN_DATE_STAR = dt.AddDays(1 - dt.Day), PLAN_DATE_END = dt.AddDays(1 - dt.Day).AddMonths(1).AddDays(-1) };
            // bindCountGrid reads its filter from BSCountingTab itself, so the range set just
            // above is what gets queried.
            bindCountGrid(this.BSCountingTab.DataSource as CountingModel);
            // The work tab stays locked until Add or Edit enables it, and FrmOperator locks it
            // again after a successful save.
            this.PageWork.PageEnabled = false;
        }


        /// <summary>
        /// Fills the order grid from the DataTable returned by the search dialog. No row is focused
        /// here, so countingSelModel changes only when the user clicks an order.
        /// </summary>
        public override void LoadListData(DataTable table)
        {
            this.countingModelList = ConvertHelper<CountingModel>.ConvertToList(table);
            this.GCCounting.DataSource = countingModelList;
            this.GVCounting.RefreshData();
        }

        /// <summary>
        /// Loads every goods record into the lookup editor, which stores GOODS_ID and displays
        /// GOODS_NAME; on any exception it only shows a message and the editor keeps its previous
        /// list.
        /// </summary>
        private void bindLEP()
        {
            try
            {
                List<JWGoodsInfoModel> goodsList = IBussFactory<BussGoods>.Instance().GetGoodsList("",
                                            "", "", "");
                this.repositoryItemLookUpEdit1.DataSource = goodsList;
                this.repositoryItemLookUpEdit1.DisplayMember = "GOODS_NAME";
                this.repositoryItemLookUpEdit1.ValueMember = "GOODS_ID";
            }
            catch (Exception)
            {
                SystemCommon.ShowErrorMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们");
            }


        }

        /// <summary>
        /// Queries orders with the filter held by BSCountingTab; the model argument is not read.
        /// When rows come back, it focuses the first row and runs the click handler so the line
        /// grid and buttons match it.
        /// </summary>
        private void bindCountGrid( CountingModel model)
        {
            // Commits pending edits in the query fields into the bound CountingModel before it is
            // read.
            BSCountingTab.EndEdit();
            CountingModel chaxun = this.BSCountingTab.DataSource as CountingModel;
            // Moves the end date one day later on the shared filter object itself, so the query
            // sees a later end than the one stored before the call; the change stays on
            // BSCountingTab's model.
            chaxun.PLAN_DATE_END = chaxun.PLAN_DATE_END.AddDays(1);
            string msg = "";
            try
            {
                // If the call throws, countingModelList keeps whatever it held before, and the
                // grid below is rebound from that.
                countingModelList = IBussFactory<BussCounting>.Instance().GetCountingList(chaxun);
            }
            catch (Exception)
            {
                SystemCommon.ShowErrorMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们");
            }
            if (countingModelList.Count > 0)
            {
                // The grid gets a new list sorted by plan date, newest first, so row 0 is the
                // latest planned order, while countingModelList keeps the service order.
                GCCounting.DataSource = countingModelList.OrderByDescending(r => r.PLAN_DATE).ToList();
                GVCounting.RefreshData();
                GVCounting.FocusedRowHandle = 0;
                countingSelModel = GVCounting.GetFocusedRow() as CountingModel;
                CountingInfoModel countingInfoModel = new CountingInfoModel();
                countingInfoModel.COUNT_ID = countingSelModel.COUNT_ID;
                // Called with null arguments. The handler reads only the focused row, so this
                // loads the first order's lines and sets the status buttons.
                GCCounting_Click(null, null);
            }
            else
            {
                this.GCCounting.DataSource = countingModelList;
                this.GVCounting.RefreshData();
            }
        }

        /// <summary>
        /// Fetches the lines of one order, selected by the COUNT_ID in model, into selList. Edit,
        /// Del, Confirm, Audit and Print all copy or read these lines.
        /// </summary>
        private void bindInfoGrid(CountingInfoModel model)
        {
             try
             {
                 // On failure, selList keeps the previous order's lines, and those are rebound.
                 selList = IBussFactory<BussCountingInfo>.Instance().GetList(model);
             }
             catch (Exception)
             {
                 SystemCommon.ShowErrorMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们");
             }
             this.GCCountingInfo.DataSource = selList;
             this.GVCountingInfo.RefreshData();
            
        }

        /// <summary>
        /// Makes the focused row the current order and loads its lines. It then enables only the
        /// action its status allows: "0" enables Confirm, "1" enables Count, and "2" enables Audit
        /// and Adjust. For any other status the four buttons keep their previous state.
        /// </summary>
        private void GCCounting_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused (an empty grid or a group row), so
            // nothing is loaded.
            if (GVCounting.FocusedRowHandle < 0)
                return;
            
            countingSelModel = GVCounting.GetFocusedRow() as CountingModel;
            CountingInfoModel infomodel = new CountingInfoModel();
            infomodel.COUNT_ID = countingSelModel.COUNT_ID;
            bindInfoGrid(infomodel);
            switch (countingSelModel.COUNT_STATUS)
            {
                case "0":
                    frmButtonItem["Confirm"].Enabled = true;
                    frmButtonItem["Audit"].Enabled = false;
                    frmButtonItem["Adjust"].Enabled = false;
                    frmButtonItem["Count"].Enabled = false;
                    break;
                case "2":
                    frmButtonItem["Audit"].Enabled = true;
                    frmButtonItem["Adjust"].Enabled = true;
                    frmButtonItem["Count"].Enabled = false;
                    frmButtonItem["Confirm"].Enabled = false;
                    break;
                case "1":
                    frmButtonItem["Count"].Enabled = true;
                    frmButtonItem["Audit"].Enabled = false;
                    frmButtonItem["Adjust"].Enabled = false;
                    frmButtonItem["Confirm"].Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns stored codes into text for the order grid. The COUNT_TYPE codes 0, 1 and 2 are the
        /// same ones bindgoods uses to choose how lines are built.
        /// </summary>
        private void GVCounting_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Null and DBNull cells keep their default text.
            if (e.Value == null || e.Value == DBNull.Value)
                return;

            if (e.Column.FieldName == "COUNT_TYPE")
            {
                switch (e.Value.ToString().Trim())
                {
                    case "0":
                        e.DisplayText = "全盘";
                        break;
                    case "1":
                        e.DisplayText = "动盘";
                        break;
                    case "2":
                        e.DisplayText = "自定义";
                        break;
                    default:
                        e.DisplayText = "其它";
                        break;
                }
            }
            else if (e.Column.FieldName == "COUNT_STATUS")
            {
                switch (e.Value.ToString().Trim())
                {
                    case "0":
                        e.DisplayText = "未确认";
                        break;
                    case "1":
                        e.DisplayText = "已确认";
                        break;
                    case "2":
                        e.DisplayText = "已盘点";
                        break;
                    case "3":
                        e.DisplayText = "已复盘";
                        break;
                    case "4":
                        e.DisplayText = "已审核";
                        break;
                    case "5":
                        e.DisplayText = "已调整";
                        break;
                    case "6":
                        e.DisplayText = "已作废";
                        break;
                    default:
                        e.DisplayText = "其它";
                        break;
                }
            }
        }

        /// <summary>
        /// Turns line status codes into text. A null value returns at once, so the inner null test
        /// below only catches DBNull.
        /// </summary>
        private void GVCountingInfo_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
                return;
            if (e.Column.FieldName == "STATUS")
            {
                if (e.Value == null || e.Value == DBNull.Value)
                {
                    e.DisplayText = "未盘点";
                }
                else
                {
                    switch (e.Value.ToString().Trim())
                    {
                        case "0":
                            e.DisplayText = "正常";
                            break;
                        case "1":
                            e.DisplayText = "盈";
                            break;
                        case "2":
                            e.DisplayText = "亏";
                            break;
                        default:
                            e.DisplayText = "未盘点";
                            break;
                    }
                }
                return;
            }
            else if (e.Column.FieldName == "COUNT_STATUS")
            {
                // In this grid COUNT_STATUS "2" is shown as 已审核, while the order grid shows the
                // same code as 已盘点.
                switch (e.Value.ToString().Trim())
                {
                    case "0":
                        e.DisplayText = "未确认";
                        break;
                    case "1":
                        e.DisplayText = "已确认";
                        break;
                    case "2":
                        e.DisplayText = "已审核";
                        break;
                    default:
                        e.DisplayText = "其它";
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the work tab on a new order that defaults to the current user, the user's
        /// warehouse and the current time. workflag 0 makes Save create the order.
        /// </summary>
        public override void Add()
        {
            this.PageWork.PageEnabled = true;
            this.xtraTabCounting.SelectedTabPage = PageWork;
            // COUNT_TYPE is left unset, so the warehouse and count-type change handlers return
            // early and no lines are built until a count type is picked.
            this.BSCountingWork.DataSource = new CountingModel() { PLAN_DATE = System.DateTime.Now,CONFIRM_DATE=System.DateTime.Now,COUNT_DATE = System.DateTime.Now, STO_ID = userData.STORAGE_ID, PLAN_MAN = userData.USER_ID, COUNT_MAN = userData.USER_ID, CREATE_TYPE = "0" };
            this.DicPlanMan.TextBoxFlag = userData.USER_ID;
            this.DicPlanMan.TextBoxValue = userData.NAME;
            this.DicCount.TextBoxFlag = userData.USER_ID;
            this.DicCount.TextBoxValue = userData.NAME;
            // The only action buttons left on are Save and Refresh, so no other action can change
            // workflag before Save or Refresh.
            workflag = 0;
            frmButtonItem["Save"].Enabled = true;
            frmButtonItem["Refresh"].Enabled = true;
            frmButtonItem["Edit"].Enabled = false;
            frmButtonItem["Del"].Enabled = false;
            frmButtonItem["Confirm"].Enabled = false;
            frmButtonItem["Count"].Enabled = false;
            frmButtonItem["Adjust"].Enabled = false;
            frmButtonItem["Audit"].Enabled = false;
            // The confirm date and confirmer are locked for a new order; FrmOperator unlocks them
            // after a successful save.
            this.DateConfirm.Enabled = false;
            this.DicConfirmMan.Enabled = false;
        }

        /// <summary>
        /// Runs the operation chosen by the last Add, Edit or Del. Refresh and the initial state
        /// set workflag to 3, which matches none of FrmOperator's branches.
        /// </summary>
        public override void Save()
        {
            FrmOperator(workflag);
        }

        /// <summary>
        /// Refuses counted ("2") and rechecked ("3") orders. Otherwise it shows the selected order
        /// on the work tab; the delete itself and its confirmation prompt happen when Save runs
        /// FrmOperator with flag 2.
        /// </summary>
        public override void Del()
        {
            if (countingSelModel.COUNT_STATUS == "2")
            {
                SystemCommon.ShowInfoMessageBox("该单据已盘点无法删除!");
                return;
            }
            if (countingSelModel.COUNT_STATUS == "3")
            {
                SystemCommon.ShowInfoMessageBox("该单据已复核无法删除!");
                return;
            }         
            this.xtraTabCounting.SelectedTabPage = PageWork;
            this.BSCountingWork.DataSource = countingSelModel;
            // infoList becomes a new list holding the same line objects as selList, so clearing it
            // does not empty selList.
            GCCountInfoWork.DataSource = infoList = new List<CountingInfoModel>(selList);
            GVCountInfoWork.RefreshData();
            workflag = 2;
            frmButtonItem["Save"].Enabled = true;
            frmButtonItem["Refresh"].Enabled = true;
            frmButtonItem["Edit"].Enabled = false;
            frmButtonItem["Del"].Enabled = false;
            frmButtonItem["Confirm"].Enabled = false;
            frmButtonItem["Count"].Enabled = false;
            frmButtonItem["Adjust"].Enabled = false;
            frmButtonItem["Audit"].Enabled = false;
        }

        /// <summary>
        /// Refuses the same statuses as Del, then loads the selected order and its lines into the
        /// work tab for an update on Save. The people pickers are filled by hand because
        /// FrmOperator reads their TextBoxFlag values, not the bound model.
        /// </summary>
        public override void Edit()
        {
            if (countingSelModel.COUNT_STATUS == "2")
            {
                SystemCommon.ShowInfoMessageBox("该单据已盘点无法修改!");
                return;
            }
            if (countingSelModel.COUNT_STATUS == "3")
            {
                SystemCommon.ShowInfoMessageBox("该单据已复核无法修改!");
                return;
            }
            this.PageWork.PageEnabled = true;
            this.xtraTabCounting.SelectedTabPage = PageWork;     
            this.BSCountingWork.DataSource = countingSelModel;
            this.DicPlanMan.TextBoxFlag = countingSelModel.PLAN_MAN;
            this.DicPlanMan.TextBoxValue = countingSelModel.PLAN_MAN_NAME;
            this.DicCount.TextBoxFlag = countingSelModel.COUNT_MAN;
            this.DicCount.TextBoxValue = countingSelModel.COUNT_MAN_NAME;
            // Lines are not rebuilt here; the work grid shows a copy of selList until the
            // warehouse or count type changes and bindgoods replaces it.
            GCCountInfoWork.DataSource = infoList = new List<CountingInfoModel>(selList);
            GVCountInfoWork.RefreshData();            
            workflag = 1;
            frmButtonItem["Save"].Enabled = true;
            frmButtonItem["Refresh"].Enabled = true;
            frmButtonItem["Edit"].Enabled = false;
            frmButtonItem["Del"].Enabled = false;
            frmButtonItem["Confirm"].Enabled = false;
            frmButtonItem["Count"].Enabled = false;
            frmButtonItem["Adjust"].Enabled = false;
            frmButtonItem["Audit"].Enabled = false;
        }

        /// <summary>
        /// After the user confirms, resets the query range to the current month and requeries. It
        /// also clears the work order and lines and sets workflag to 3, so Save has no branch to
        /// run.
        /// </summary>
        public override void Refresh()
        {
            if (SystemCommon.ShowMessageBoxResult("是否确定刷新数据?") == DialogResult.OK)
            {
                
                DateTime dt = DateTime.Now;
                this.BSCountingTab.DataSource = new CountingModel() { PLAN_DATE_STAR = dt.AddDays(1 - dt.Day), PLAN_DATE_END = dt.AddDays(1 - dt.Day).AddMonths(1).AddDays(-1) };
                bindCountGrid(this.BSCountingTab.DataSource as CountingModel);               
                this.BSCountingWork.DataSource = new CountingModel() { PLAN_DATE = DateTime.Now};
                this.DicPlanMan.TextBoxFlag = userData.USER_ID;
                this.DicPlanMan.TextBoxValue = userData.NAME;
                frmButtonItem["Save"].Enabled = false;
                frmButtonItem["Refresh"].Enabled = false;
                frmButtonItem["Add"].Enabled = true;
                frmButtonItem["Edit"].Enabled = true;
                frmButtonItem["Del"].Enabled = true;
                frmButtonItem["Confirm"].Enabled = true;
                // Empties the shared work-line list; objects that selList also holds stay in
                // selList.
                infoList.Clear();
                GVCountInfoWork.RefreshData();
                workflag = 3;
            }
        }

        /// <summary>
        /// Moves an unconfirmed ("0") order to confirmed ("1") by updating the selected order in
        /// place and saving it through the update path of FrmOperator.
        /// </summary>
        public void Confirm()
        {
            if (countingSelModel.COUNT_STATUS != "0")
            {
                SystemCommon.ShowInfoMessageBox("该单据不需要确认!");
                return;
            }
            // These changes are made on the selected grid row's object, so the grid shows them
            // even if the update below fails.
            countingSelModel.CONFIRM_DATE = DateTime.Now;
            countingSelModel.CONFIRM_MAN = userData.USER_ID;
            countingSelModel.COUNT_STATUS = "1";//已确认
            this.BSCountingWork.DataSource = countingSelModel;
            // The update sends the order's existing lines unchanged.
            infoList = new List<CountingInfoModel>(selList);
            this.DicConfirmMan.TextBoxFlag = userData.USER_ID;
            this.DicConfirmMan.TextBoxValue = userData.NAME;
            // FrmOperator takes PLAN_MAN and COUNT_MAN from the pickers, so they are set from the
            // order first to keep its stored people.
            this.DicPlanMan.TextBoxFlag = countingSelModel.PLAN_MAN;
            this.DicPlanMan.TextBoxValue = countingSelModel.PLAN_MAN_NAME;
            this.DicCount.TextBoxFlag = countingSelModel.COUNT_MAN;
            this.DicCount.TextBoxValue = countingSelModel.COUNT_MAN_NAME;
            workflag = 1;
            // Runs the save right away, without using Save; on success FrmOperator locks the work
            // tab and requeries the list.
            FrmOperator(workflag);
            frmButtonItem["Confirm"].Enabled = false;
        }

        /// <summary>
        /// Opens the generic search dialog, and when it closes with OK, replaces the order grid
        /// with the returned table.
        /// </summary>
        public override void Search()
        {
            FrmSelect frmselect = new FrmSelect(FrmSelectModle);
            if (frmselect.ShowDialog()==DialogResult.OK)
            {              
                LoadListData(frmselect.SelectData);               
            }
        }

        public void ExportDataButton()
        {
        }

        /// <summary>
        /// Builds the count report from the selected order and its lines as JSON, shows a modal
        /// preview, and then records a print entry.
        /// </summary>
        public override void Print()
        {
           
            LoadForm loadform = new LoadForm();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loadform, loadform.GetType(), false, true, false, 50);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在加载打印数据,请稍等....");
            // The report receives JSON strings and not the model objects themselves.
            string jsonstr = JsonConvert.SerializeObject(countingSelModel);
            string infostr = JsonConvert.SerializeObject(selList);
            WMS.FrmStock.ReportCount report = new ReportCount(jsonstr, infostr);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            // The preview is modal, so the print record below is written only after the preview
            // closes.
            report.ShowPreviewDialog();
            // The print record names the selected order and the current user, with a count of 1
            // and the current time.
            PrintInfoModel info = new PrintInfoModel();
            info.Print_count = 1;
            info.PRINT_DATE = System.DateTime.Now;
            info.Order_id = countingSelModel.COUNT_ID;
            info.PRINT_PER = userData.USER_ID;
            info.PRINT_TYPE = "4";
            try
            {
                string ss = IBussFactory<BussPrintInfo>.Instance().InsOrUpdPrint(info, 0);
                if (!string.IsNullOrEmpty(ss))
                {
                    SystemCommon.ShowErrorMessageBox(ss);
                    return;
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("打印成功!");
                }
                
            }
            catch (Exception)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }
             

        }
        protected void NoteDataButton(FormBase fBase)
        {
        }

        /// <summary>
        /// Opens the detail count form for the selected order. Unconfirmed ("0") and counted ("2")
        /// orders are refused; every other status opens it.
        /// </summary>
        public void Count()
        {
            if (countingSelModel.COUNT_STATUS == "0")
            {
                SystemCommon.ShowInfoMessageBox("该单据还未确认!");
                return;
            }
            else if (countingSelModel.COUNT_STATUS == "2")
            {
                SystemCommon.ShowInfoMessageBox("该单据已完成盘点!");
                return;
            }
            else
            {
                // OpenFrmTable can return null, and then no form is opened, but the Count button
                // is still switched off below.
                FormBase tFormBase = base.OpenFrmTable("WMS.FrmStock", "FrmCountingDet");
                if (tFormBase != null)
                {
                    FrmCountingDet frm = tFormBase as FrmCountingDet;
                    frm.pdsheet = countingSelModel.COUNT_ID;
                    // The order id goes in pdsheet before the tab is added. When OpenTabAddFrm
                    // returns false, the load handler is run directly so the form loads that id.
                    if (!base.OpenTabAddFrm("1001", "FrmCountingDet", "库存盘点-" + countingSelModel.COUNT_ID))
                    {
                        frm.FrmCountingDet_Load(null,null);
                    }
                }
                frmButtonItem["Count"].Enabled = false;
            }
        }

        /// <summary>
        /// Starts a recount: it builds a new order whose id begins "FP", copies the selected
        /// order's lines with DIFF_NUM reset to 0, and marks the original as rechecked ("3"). All
        /// of this is sent in one ReCount call, and the new order is then opened for counting.
        /// </summary>
        public void Audit()
        {
            if (countingSelModel == null || string.IsNullOrEmpty(countingSelModel.COUNT_ID))
                return;

            // COUNT_BACK "1" marks an order with differences. For any other value the user is
            // asked, and only a No answer stops the recount.
            if (countingSelModel.COUNT_BACK != "1")
            {
                if (SystemCommon.ShowMessageBoxResult("该单据无差异，是否还要申请复盘？") == DialogResult.No)
                    return;
            }
            CountingModel count = new CountingModel();
            count.CONFIRM_DATE = DateTime.Now;
            count.CONFIRM_MAN = userData.USER_ID;
            // The new id is "FP", the current day as eight digits and a serial number from the
            // service; with serial 0007 it is FP, the day digits and 0007.
            count.COUNT_ID = "FP" + DateTime.Now.ToString("yyyyMMdd") + IBussFactory<BussCounting>.Instance().GetSerialNum();
            count.COUNT_STATUS = "1";
            count.COUNT_TYPE = countingSelModel.COUNT_TYPE;
            count.CREATE_TYPE = "1";
            count.PLAN_DATE = DateTime.Now;
            count.PLAN_MAN = userData.USER_ID;
            count.REMARK = "自动生成复盘单";
            count.STO_ID = countingSelModel.STO_ID;
            count.ORI_ID = countingSelModel.COUNT_ID;
            List<CountingInfoModel> countInfoList = new List<CountingInfoModel>();
            // Copies only book quantity, goods, area and seat into each new line, and every line
            // gets the new order id.
            foreach (CountingInfoModel info in selList)
            {
                CountingInfoModel info2 = new CountingInfoModel();
                info2.BOOK_NUM = info.BOOK_NUM;
                info2.COUNT_ID = count.COUNT_ID;
                info2.DIFF_NUM = 0;
                info2.GOODS_ID = info.GOODS_ID;
                info2.STO_AREA = info.STO_AREA;
                info2.STO_SEAT = info.STO_SEAT;
                countInfoList.Add(info2);
            }
            // The status is set on the selected grid row's object before the call, so the row
            // carries "3" whatever ReCount returns.
            countingSelModel.COUNT_STATUS = "3";
            string msg = IBussFactory<BussCounting>.Instance().ReCount(countingSelModel, count, countInfoList);
            // A non-empty message from ReCount is treated as failure and shown; an empty one means
            // success.
            if (!string.IsNullOrEmpty(msg.Trim()))
            {
                SystemCommon.ShowInfoMessageBox("申请复盘失败:" + msg);
            }
            else
            {
                frmButtonItem["Audit"].Enabled = false;
                SystemCommon.ShowInfoMessageBox("申请复盘成功!" + Environment.NewLine + "新盘点单号为：" + count.COUNT_ID);
                // Opens the detail count form on the new recount order, using the same
                // open-or-reload pattern as Count.
                FormBase tFormBase = base.OpenFrmTable("WMS.FrmStock", "FrmCountingDet");
                if (tFormBase != null)
                {
                    FrmCountingDet frm = tFormBase as FrmCountingDet;
                    frm.pdsheet = count.COUNT_ID;
                    if (!base.OpenTabAddFrm("1001", "FrmCountingDet", "盘点确认-" + count.COUNT_ID))
                    {
                        frm.FrmCountingDet_Load(null,null);
                    }
                }
            }
        }

        /// <summary>
        /// Opens stock adjustment for the selected order. It requires differences (COUNT_BACK "1")
        /// and refuses orders already replaced by a recount ("3"), whose recount order is adjusted
        /// instead.
        /// </summary>
        public void Adjust()
        {
            if (countingSelModel == null || string.IsNullOrEmpty(countingSelModel.COUNT_ID))
                return;
            if (countingSelModel.COUNT_BACK != "1")
            {
                SystemCommon.ShowInfoMessageBox("该单据无差异不需库存调整！");
                return;
            }
            if (countingSelModel.COUNT_STATUS == "3")
            {
                SystemCommon.ShowInfoMessageBox("该单据已生成复盘单，请根据复盘单调整库存！");
                return;
            }
            frmButtonItem["Adjust"].Enabled = false;
            FormBase tFormBase = base.OpenFrmTable("WMS.FrmStock", "FrmStockAdjust");
            FrmStockAdjust frmold = tFormBase as FrmStockAdjust;
            frmold.pdsheet = countingSelModel.COUNT_ID;
            // Like Count, when OpenTabAddFrm returns false the adjustment form's load handler runs
            // directly with the pdsheet just set.
            if (!base.OpenTabAddFrm("1002", "FrmStockAdjust", "库存调整-" + countingSelModel.COUNT_ID))
            {
                frmold.FrmStockAdjust_Load(null,null);
            }
        }

        /// <summary>
        /// Rebuilds the work lines on demand. It has the same guards as the change handlers, so it
        /// does nothing until both warehouse and count type have values.
        /// </summary>
        public void Goods()
        {
            if (LEPStoWork.EditValue == System.DBNull.Value || this.LEPCountType.EditValue == System.DBNull.Value)
                return;
            if (LEPStoWork.EditValue == null || this.LEPCountType.EditValue == null)
                return;
            bindgoods();
        }

        /// <summary>
        /// 运行相应持久操作
        /// </summary>
        /// <param name="flag">运行方式:0添加,1更新,2删除</param>
        private void FrmOperator(int flag)
        {
            // Pushes pending edits into the models, then runs the add (0), update (1) or delete
            // (2) call with a wait form shown. An empty message means success: buttons are reset,
            // the work tab is locked and the order list is requeried. Every early return closes
            // the wait form first.
            try
            {                
                string msg = "";
                // ValidateChildren, EndEdit, CloseEditor and UpdateCurrentRow push field and
                // grid-cell edits into the bound objects, so the values read below include the
                // last keystrokes.
                this.ValidateChildren();
                this.BSCountingWork.EndEdit();
                this.GVCountInfoWork.CloseEditor();
                this.GVCountInfoWork.UpdateCurrentRow();
                countingWorkModel = BSCountingWork.DataSource as CountingModel;
                LoadForm loadform = new LoadForm();
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loadform, loadform.GetType(), false, true, false, 50);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在处理数据,请稍等....");
                if (flag == 0)
                {
                    // An order cannot be created without lines; with no lines the save stops
                    // before a serial number is requested.
                    if (infoList.Count == 0)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        SystemCommon.ShowInfoMessageBox("请指定需要盘点的库存!");
                        return;
                    }
                    string num = IBussFactory<BussCounting>.Instance().GetSerialNum();
                    // The id is "PD", the current day as eight digits and the service serial.
                    // COUNT_STATUS "0" puts the new order at the start of the flow that Confirm,
                    // Count, Audit and Adjust check.
                    countingWorkModel.COUNT_ID = "PD" + DateTime.Now.ToString("yyyyMMdd") + num;
                    countingWorkModel.COUNT_STATUS = "0"; //未确认
                    // The people are taken from the pickers' flag values, which Add set to the
                    // current user unless changed.
                    countingWorkModel.PLAN_MAN = this.DicPlanMan.TextBoxFlag;
                    countingWorkModel.COUNT_MAN = this.DicCount.TextBoxFlag;
                    // Every line gets the new order id before the header and lines are sent
                    // together.
                    foreach (CountingInfoModel info in infoList)
                    {
                        info.COUNT_ID = countingWorkModel.COUNT_ID;
                    }
                    msg = IBussFactory<BussCounting>.Instance().AddAndInfo(countingWorkModel, infoList);
                }
                else if (flag == 1)
                {                    
                    countingWorkModel.PLAN_MAN = this.DicPlanMan.TextBoxFlag;
                    countingWorkModel.COUNT_MAN = this.DicCount.TextBoxFlag;
                    // The update sends the header together with the whole current infoList.
                    msg = IBussFactory<BussCounting>.Instance().UpdateAndInfo(countingWorkModel, infoList);
                }
                else if (flag == 2)
                {                    
                    // When the order has no id, the method returns quietly after closing the wait
                    // form.
                    if (!string.IsNullOrEmpty(countingWorkModel.COUNT_ID))
                    {
                        if (SystemCommon.ShowMessageBoxResult("确定要删除盘点任务:" + countingWorkModel.COUNT_ID) == DialogResult.OK)
                        {                            
                            msg = IBussFactory<BussCounting>.Instance().DeleteAndInfo(countingWorkModel);
                        }
                    }
                    else
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                        return;
                    }
                }
                // The wait form is closed before any message, so the message box is not hidden
                // behind it.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                if (!string.IsNullOrEmpty(msg))
                {
                    SystemCommon.ShowErrorMessageBox(msg);
                    return;
                }
                else
                {
                    // Success puts the form back in browse state, with the work tab locked and the
                    // query tab shown again.
                    SystemCommon.ShowInfoMessageBox("操作成功!");
                    frmButtonItem["Save"].Enabled = false;
                    frmButtonItem["Refresh"].Enabled = false;
                    frmButtonItem["Add"].Enabled = true;
                    frmButtonItem["Edit"].Enabled = true;
                    frmButtonItem["Del"].Enabled = true;
                    this.DateConfirm.Enabled = true;
                    this.DicConfirmMan.Enabled = true;
                    this.PageWork.PageEnabled = false;
                    this.xtraTabCounting.SelectedTabPage = PageSelect;
                    // The new model passed here is not read; bindCountGrid requeries with the
                    // range held by BSCountingTab and focuses the newest order.
                    bindCountGrid( new CountingModel());
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above closes the wait form and shows the exception
                // message; the work tab stays open with its edits.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                SystemCommon.ShowInfoMessageBox("您的操作出错:" + Environment.NewLine + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Rebuilds the work lines when the count type changes. The Goods button is enabled only
        /// for custom counts ("2"), where lines come from a selection dialog.
        /// </summary>
        private void LEPCountType_EditValueChanged(object sender, EventArgs e)
        {
            if (LEPStoWork.EditValue == System.DBNull.Value || this.LEPCountType.EditValue == System.DBNull.Value)
                return;
            if (LEPStoWork.EditValue == null || this.LEPCountType.EditValue == null)
                return;
            // For type "2", bindgoods below opens the goods selection dialog right away.
            if (this.LEPCountType.EditValue.ToString() == "2")
            {
                frmButtonItem["Goods"].Enabled = true;
            }
            else
            {
                frmButtonItem["Goods"].Enabled = false;
            }
            bindgoods();
        }

        /// <summary>
        /// Rebuilds the work lines for the new warehouse once both warehouse and count type have
        /// values.
        /// </summary>
        private void LEPStoWork_EditValueChanged(object sender, EventArgs e)
        {
            if (LEPStoWork.EditValue == System.DBNull.Value || this.LEPCountType.EditValue == System.DBNull.Value)
                return;
            if (LEPStoWork.EditValue == null || this.LEPCountType.EditValue == null)
                return;

            bindgoods();
        }

        /// <summary>
        /// Rebuilds infoList from the chosen warehouse, according to the count type: "0" uses all
        /// stock, "1" uses stock records dated today, and "2" uses goods the user picks. Rows with
        /// the same goods, area and seat are merged into one line whose book quantity is their sum.
        /// </summary>
        private void bindgoods()
        {
            string msg = "";
            try
            {
                // Clearing first means each call replaces the lines; it never adds to them.
                infoList.Clear();
                this.GVCountInfoWork.RefreshData();
                if (this.LEPCountType.EditValue.ToString() == "0")//全盘
                {
                    MIStockModel mistock = new MIStockModel();
                    mistock.STORAGE_ID = this.LEPStoWork.EditValue.ToString();
                    // A local list is used here; the miList field is not changed.
                    List<MIStockModel> miList = IBussFactory<BussMIStock>.Instance().GetMIStockList(mistock);
                    if (miList != null && miList.Count > 0)
                    {
                        foreach (MIStockModel mi in miList)
                        {
                            // Duplicate key example: two stock rows for one goods item at the same
                            // area and seat, with 5 and 3 shelved, give one line with BOOK_NUM 8.
                            if (infoList.Count(r => r.GOODS_ID == mi.GOODS_ID && r.STO_AREA == mi.AREA_ID && r.STO_SEAT == mi.LOCATION_ID) > 0)
                            {
                                infoList.Find(r => r.GOODS_ID == mi.GOODS_ID && r.STO_AREA == mi.AREA_ID && r.STO_SEAT == mi.LOCATION_ID).BOOK_NUM = infoList.Find(r => r.GOODS_ID == mi.GOODS_ID && r.STO_AREA == mi.AREA_ID && r.STO_SEAT == mi.LOCATION_ID).BOOK_NUM + mi.SHELVES_NUM;
                            }
                            else
                            {
                                CountingInfoModel info = new CountingInfoModel();
                                info.BOOK_NUM = mi.SHELVES_NUM;
                                info.GOODS_ID = mi.GOODS_ID;
                                info.GOODS_NAME = mi.GOODS_NAME;
                                info.STO_AREA = mi.AREA_ID;
                                info.STO_AREA_NAME =mi.AREA_NAME;
                                info.STO_SEAT = mi.LOCATION_ID;
                                infoList.Add(info);
                            }
                        }
                        if (infoList.Count > 0)
                        {
                            // The grid shows a new list sorted by area, but it holds the same line
                            // objects as infoList, so cell edits reach the lines that Save sends.
                            this.GCCountInfoWork.DataSource = infoList.OrderBy(r => r.STO_AREA).ToList();
                            this.GVCountInfoWork.RefreshData();
                        }
                    }
                }
                else if (this.LEPCountType.EditValue.ToString() == "1")
                {

                    MIStockBackModel mistock = new MIStockBackModel();
                    mistock.STORAGE_ID = this.LEPStoWork.EditValue.ToString();
                    List<MIStockBackModel> miList = IBussFactory<BussMIStockBack>.Instance().GetList(mistock);
                    if (miList != null && miList.Count > 0)
                    {
                        // Keeps only records whose operation date is today, comparing the dates as
                        // yyyy-MM-dd text so the time of day is ignored.
                        miList = miList.FindAll(r => r.OPERATOR_DATE.ToString("yyyy-MM-dd") == DateTime.Now.ToString("yyyy-MM-dd"));
                        foreach (MIStockBackModel mi in miList)
                        {
                            if (infoList.Count(r => r.GOODS_ID == mi.GOODS_ID && r.STO_AREA == mi.AREA_ID && r.STO_SEAT == mi.LOCATION_ID) > 0)
                            {
                                infoList.Find(r => r.GOODS_ID == mi.GOODS_ID && r.STO_AREA == mi.AREA_ID && r.STO_SEAT == mi.LOCATION_ID).BOOK_NUM = infoList.Find(r => r.GOODS_ID == mi.GOODS_ID && r.STO_AREA == mi.AREA_ID && r.STO_SEAT == mi.LOCATION_ID).BOOK_NUM + mi.GOODS_NUM;
                            }
                            else
                            {
                                CountingInfoModel info = new CountingInfoModel();
                                info.BOOK_NUM = mi.GOODS_NUM;
                                info.GOODS_ID = mi.GOODS_ID;
                                info.GOODS_NAME = mi.GOODS_NAME;
                                info.STO_AREA = mi.AREA_ID;
                                info.STO_AREA_NAME = mi.AREA_NAME;
                                info.STO_SEAT = mi.LOCATION_ID;
                                infoList.Add(info);
                            }
                        }
                        if (infoList.Count > 0)
                        {
                            this.GCCountInfoWork.DataSource = infoList.OrderBy(r => r.STO_AREA).ToList();
                            this.GVCountInfoWork.RefreshData();
                        }
                    }
                }
                else if (this.LEPCountType.EditValue.ToString() == "2")
                {
                    FrmGoodsSelect goodsSelect = new FrmGoodsSelect(this.LEPStoWork.EditValue.ToString());
                    // A cancelled dialog or an empty selection leaves infoList empty, because it
                    // was cleared above.
                    if (goodsSelect.ShowDialog() == DialogResult.OK && goodsSelect.miStockModelList.Count > 0)
                    {
                        foreach (MIStockModel mmodel in goodsSelect.miStockModelList)
                        {
                            if (infoList.Count(r => r.GOODS_ID == mmodel.GOODS_ID && r.STO_AREA == mmodel.AREA_ID && r.STO_SEAT == mmodel.LOCATION_ID) > 0)
                            {
                                infoList.Find(r => r.GOODS_ID == mmodel.GOODS_ID && r.STO_AREA == mmodel.AREA_ID && r.STO_SEAT == mmodel.LOCATION_ID).BOOK_NUM = infoList.Find(r => r.GOODS_ID == mmodel.GOODS_ID && r.STO_AREA == mmodel.AREA_ID && r.STO_SEAT == mmodel.LOCATION_ID).BOOK_NUM + mmodel.SHELVES_NUM;
                            }
                            else
                            {
                                CountingInfoModel info = new CountingInfoModel();
                                info.BOOK_NUM = mmodel.SHELVES_NUM;
                                info.GOODS_ID = mmodel.GOODS_ID;
                                info.STO_AREA = mmodel.AREA_ID;
                                info.STO_SEAT = mmodel.LOCATION_ID;
                                info.STO_AREA_NAME = mmodel.AREA_NAME;
                                info.GOODS_NAME = mmodel.GOODS_NAME;
                                infoList.Add(info);
                            }
                        }
                    }
                    // When nothing was added, the grid keeps its previous data source even though
                    // infoList is now empty.
                    if (infoList.Count > 0)
                    {
                        this.GCCountInfoWork.DataSource = infoList.OrderBy(r => r.STO_AREA).ToList();
                        this.GVCountInfoWork.RefreshData();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure during lookup or merging shows the exception message, and infoList
                // keeps whatever was built so far.
                SystemCommon.ShowErrorMessageBox("库存查询失败!" + e.Message);
                return;
            }
        }

        /// <summary>
        /// Shows book quantities in the work grid as "**" whatever their value; only the display
        /// text changes, and the stored BOOK_NUM is still saved.
        /// </summary>
        private void GVCountInfoWork_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "BOOK_NUM")
            {
                e.DisplayText = "**";
            }
        }

        /// <summary>
        /// Shows the selected order and its lines on the work tab without changing workflag or the
        /// enabled state of the work tab.
        /// </summary>
        private void GCCounting_DoubleClick(object sender, EventArgs e)
        {
            xtraTabCounting.SelectedTabPage = PageWork;
            this.BSCountingWork.DataSource = countingSelModel;
            this.DicPlanMan.TextBoxFlag = countingSelModel.PLAN_MAN;
            this.DicPlanMan.TextBoxValue = countingSelModel.PLAN_MAN_NAME;
            this.DicConfirmMan.TextBoxFlag = countingSelModel.CONFIRM_MAN;
            this.DicConfirmMan.TextBoxValue = countingSelModel.CONFIRM_MAN_NAME;
            this.DicCount.TextBoxFlag = countingSelModel.COUNT_MAN;
            this.DicCount.TextBoxValue = countingSelModel.COUNT_MAN_NAME;
            // The work grid is bound straight to selList, not to a copy.
            GCCountInfoWork.DataSource = selList;
            GVCountInfoWork.RefreshData();
        }

        /// <summary>
        /// Same as the order-grid double-click: shows the selected order and its lines on the work
        /// tab.
        /// </summary>
        private void GCCountingInfo_DoubleClick(object sender, EventArgs e)
        {
            xtraTabCounting.SelectedTabPage = PageWork;
            this.BSCountingWork.DataSource = countingSelModel;
            this.DicPlanMan.TextBoxFlag = countingSelModel.PLAN_MAN;
            this.DicPlanMan.TextBoxValue = countingSelModel.PLAN_MAN_NAME;
            this.DicConfirmMan.TextBoxFlag = countingSelModel.CONFIRM_MAN;
            this.DicConfirmMan.TextBoxValue = countingSelModel.CONFIRM_MAN_NAME;
            this.DicCount.TextBoxFlag = countingSelModel.COUNT_MAN;
            this.DicCount.TextBoxValue = countingSelModel.COUNT_MAN_NAME;
            GCCountInfoWork.DataSource = selList;
            GVCountInfoWork.RefreshData();
        }

        /// <summary>
        /// Opens goods details for the focused line of the query tab's line grid. Rows with no
        /// goods id are ignored.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            CountingInfoModel model = GVCountingInfo.GetFocusedRow() as CountingInfoModel;
            if (model != null && !string.IsNullOrEmpty(model.GOODS_ID))
            {
                // The details form reads these static fields when it loads, so they must be set
                // before GetInstance().Show().
                FrmGoodsInfoDet.IFlag = 2;
                FrmGoodsInfoDet.StrGoodsID = model.GOODS_ID;
                LoadForm loadform = new LoadForm();
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loadform, loadform.GetType(), false, true, false, 0);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在读取商品信息....");
                FrmGoodsInfoDet.GetInstance().Show();
            }
        }

        /// <summary>
        /// Same as the query-tab handlers, but reads the focused line of the work grid.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            CountingInfoModel model = GVCountInfoWork.GetFocusedRow() as CountingInfoModel;
            if (model != null && !string.IsNullOrEmpty(model.GOODS_ID))
            {
                FrmGoodsInfoDet.IFlag = 2;
                FrmGoodsInfoDet.StrGoodsID = model.GOODS_ID;
                LoadForm loadform = new LoadForm();
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loadform, loadform.GetType(), false, true, false, 0);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在读取商品信息....");
                FrmGoodsInfoDet.GetInstance().Show();
            }
        }

        private void repositoryItemHyperLinkEdit3_Click(object sender, EventArgs e)
        {
            CountingInfoModel model = GVCountInfoWork.GetFocusedRow() as CountingInfoModel;
            if (model != null && !string.IsNullOrEmpty(model.GOODS_ID))
            {
                FrmGoodsInfoDet.IFlag = 2;
                FrmGoodsInfoDet.StrGoodsID = model.GOODS_ID;
                LoadForm loadform = new LoadForm();
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loadform, loadform.GetType(), false, true, false, 0);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在读取商品信息....");
                FrmGoodsInfoDet.GetInstance().Show();
            }
        }

        /// <summary>
        /// Second link column of the query tab's line grid; it reads the same focused line as the
        /// handler above.
        /// </summary>
        private void repositoryItemHyperLinkEdit4_Click(object sender, EventArgs e)
        {
            CountingInfoModel model = GVCountingInfo.GetFocusedRow() as CountingInfoModel;
            if (model != null && !string.IsNullOrEmpty(model.GOODS_ID))
            {
                FrmGoodsInfoDet.IFlag = 2;
                FrmGoodsInfoDet.StrGoodsID = model.GOODS_ID;
                LoadForm loadform = new LoadForm();
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(loadform, loadform.GetType(), false, true, false, 0);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在读取商品信息....");
                FrmGoodsInfoDet.GetInstance().Show();
            }
        }
       
    }
}
