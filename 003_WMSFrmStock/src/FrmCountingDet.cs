/*
 * Lets a user pick a stock-count sheet and record the counted quantity for each line, then save
 * the header and lines together. On load, the form either queries status "1" sheets for the
 * current month, or, when pdsheet is set, loads that one sheet and its lines. Double-clicking a
 * sheet, or calling Add, loads its lines into infoList and switches to the entry tab. Editing a
 * line's STO_NUM cell recalculates that line's STATUS and DIFF_NUM. Save sends countingModel and
 * infoList through FrmOperator. The workflag field, set by Add (0) or Edit (1), selects the save
 * branch.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTab.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WMS.Business;
using WMS.Business.Stock;
using WMS.Common;
using WMS.Ctrl;
using WMS.Frm;
using WMS.Frm.Base;
using WMS.FrmBaseData;
using WMS.Model;
using WMS.Model.Stock;

namespace WMS.FrmStock
{
    /// <summary>
    /// FrmCountingDet
    /// </summary>
    public partial class FrmCountingDet : FormBase
    {
        /// <summary>
        /// The sheet whose lines are open on the entry tab; it is replaced on each double-click and
        /// is written back by FrmOperator.
        /// </summary>
        private CountingModel countingModel = new CountingModel();
        private List<CountingModel> countList = new List<CountingModel>();
        /// <summary>
        /// Reused as the query filter for loading lines; only COUNT_ID is set on it before each
        /// query.
        /// </summary>
        private CountingInfoModel countingInfoModel = new CountingInfoModel();
        /// <summary>
        /// Lines of the open sheet; FrmOperator saves exactly this list.
        /// </summary>
        private List<CountingInfoModel> infoList = new List<CountingInfoModel>();
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string pdsheet = string.Empty;
        /// <summary>
        /// Save mode: 0 comes from Add and 1 from Edit. The starting value 3 matches neither branch
        /// in FrmOperator, so no update is sent until Add or Edit runs.
        /// </summary>
        private int workflag = 3;

        /// <summary>
        /// FrmCountingDet
        /// </summary>
        public FrmCountingDet()
        {
            InitializeComponent();
        }

        #region 加载方法
        /// <summary>
        ///     加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FrmCountingDet_Load(object sender, EventArgs e)
        {
            try
            {
                // Search hands this model to the selection dialog as its query template.
                this.FrmSelectModle = new CountingModel();
                DateTime dtime = DateTime.Now;
                if (string.IsNullOrEmpty(pdsheet))
                {
                    // Defaults the plan-date range to the current month. If today is day 17,
                    // AddDays(1 - 17) moves back 16 days to day 1; adding one month and
                    // subtracting one day gives the month's last day, for example 30 in a 30-day
                    // month.
                    BSCountingTab.DataSource = new CountingModel
                    {
                        PLAN_DATE_STAR = dtime.AddDays(1 - dtime.Day),
                        PLAN_DATE_END = dtime.AddDays(1 - dtime.Day).AddMonths(1).AddDays(-1)
                    };
                    // The entry tab stays locked until a sheet is picked, so no lines can be
                    // edited without a selected header.
                    PageInfo.PageEnabled = false;
                    // This must run after the binding source holds a CountingModel instance,
                    // because bindCountGrid casts DataSource to that type.
                    bindCountGrid();
                }
                else
                {
                    CountingModel dt = new CountingModel
                    {
                        COUNT_ID = pdsheet
                    };
                    // With a sheet number passed in, only that sheet is queried, and its lines are
                    // loaded at once without a double-click.
                    countList = IBussFactory<BussCounting>.Instance().GetCountingList(dt);
                    if (countList != null)
                    {
                        GCCounting.DataSource = countList;
                        GVCounting.RefreshData();
                        CountingInfoModel ctif = new CountingInfoModel
                        {
                            COUNT_ID = pdsheet
                        };
                        this.bindCountInfoGrid(ctif);
                        if (countList.Count > 0)
                        {
                            DateCount.EditValue = countList[0].COUNT_DATE;
                            noteData1.SelectedValue = countList[0].REMARK;
                            // TextBoxFlag holds the stored user ID and TextBoxValue holds the
                            // displayed name; FrmOperator reads only TextBoxFlag.
                            DicCountMan.TextBoxFlag = countList[0].COUNT_MAN; //存储值
                            DicCountMan.TextBoxValue = countList[0].COUNT_MAN_NAME; //显示值
                        }
                        xtraTabInfo.SelectedTabPage = PageCount;
                    }
                }
                // Save stays off until Add or Edit turns it on.
                frmButtonItem["Save"].Enabled = false;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Load
        /// <summary>
        ///  事件
        /// </summary>
        /// <param name="table"></param>
        public override void LoadListData(DataTable table)
        {
            // Receives the rows chosen in the FrmSelect dialog opened by Search and shows them in
            // place of the current list.
            countList = ConvertHelper<CountingModel>.ConvertToList(table);
            GCCounting.DataSource = countList;
            GVCounting.RefreshData();
        }
        #endregion

        #region 绑定盘点单
        /// <summary>
        /// 绑定盘点单
        /// </summary>
        private void bindCountGrid()
        {
            // Commits pending edits from bound controls into the model before it is used as the
            // query filter.
            BSCountingTab.EndEdit();
            CountingModel ct = BSCountingTab.DataSource as CountingModel;
            // Forces the query to status "1" sheets whatever the caller set, so this list shows
            // only that status.
            ct.COUNT_STATUS = "1";
            try
            {
                countList = IBussFactory<BussCounting>.Instance().GetCountingList(ct);
                if (countList != null)
                {
                    GCCounting.DataSource = countList;
                    GVCounting.RefreshData();
                }
            }
            catch (Exception)
            {
                SystemCommon.ShowErrorMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }
        }
        #endregion

        #region 绑定盘点单信息
        /// <summary>
        /// 绑定盘点单信息
        /// </summary>
        private void bindCountInfoGrid(CountingInfoModel model)
        {
            try
            {
                infoList = IBussFactory<BussCountingInfo>.Instance().GetList(model);
                if (infoList != null)
                {
                    // Lines are shown ordered by storage seat. A null result leaves the previous
                    // grid contents in place.
                    GCCountInfo.DataSource = infoList.OrderBy(r => r.STO_SEAT).ToList();
                    GVCountInfo.RefreshData();
                }
            }
            catch (Exception)
            {
                SystemCommon.ShowErrorMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }
        }
        #endregion

        #region GridContrl DoubleClick
        /// <summary>
        /// 查询结果表双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GCCounting_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid. Add
            // relies on this return when nothing is selected.
            if (GVCounting.FocusedRowHandle < 0) return;
            countingModel = GVCounting.GetFocusedRow() as CountingModel;
            countingInfoModel.COUNT_ID = countingModel.COUNT_ID;
            this.bindCountInfoGrid(countingInfoModel);
            PageInfo.PageEnabled = true;
            xtraTabInfo.SelectedTabPage = PageInfo;
            // The date and counter first default to now and the current user; the checks below
            // then replace them with values already recorded on the sheet.
            DateCount.EditValue = DateTime.Now;
            DicCountMan.TextBoxFlag = userData.USER_ID;
            DicCountMan.TextBoxValue = userData.NAME;
            if (!string.IsNullOrEmpty(countingModel.COUNT_MAN))
            {
                DicCountMan.TextBoxFlag = countingModel.COUNT_MAN;
            }
            else
            {
                DicCountMan.TextBoxFlag = userData.USER_ID;
            }
            // An unset DateTime formats as "00010101", so only a sheet that already has a count
            // date keeps it.
            if (countingModel.COUNT_DATE.ToString("yyyyMMdd") != "00010101")
            {
                DateCount.EditValue = countingModel.COUNT_DATE;
            }
            else
            {
                DateCount.EditValue = DateTime.Now;
            }
        }
        #endregion

        #region 绘制列字段
        /// <summary>
        /// CustomColumnDisplayText
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GVCounting_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Null cells keep their default text; only non-null codes are mapped.
            if (e.Value == null || e.Value == DBNull.Value) return;
            if (e.Column.FieldName == "COUNT_TYPE") //盘点类型
            {
                // Codes "0" to "2" get their own labels; any other value, after trimming, shows
                // the fallback label.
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
            else if (e.Column.FieldName == "COUNT_STATUS") //盘点状态
            {
                // Status codes "0" to "3" map to labels, and anything else gets the fallback.
                // FrmOperator writes "2" on save and bindCountGrid filters on "1".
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
                        e.DisplayText = "已复核";
                        break;
                    default:
                        e.DisplayText = "其它";
                        break;
                }
            }
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            workflag = 0;
            frmButtonItem["Save"].Enabled = true;
            frmButtonItem["Edit"].Enabled = false;
            // Reuses the double-click path with the focused row, so Add works only when a sheet
            // row is focused.
            GCCounting_DoubleClick(null, null);
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            FrmOperator(workflag);
        }
        #endregion

        #region 刪除
        /// <summary>
        /// del
        /// </summary>
        public override void Del()
        {
        }
        #endregion

        #region 编辑
        /// <summary>
        /// Edit
        /// </summary>
        public override void Edit()
        {
            // Only sheets already saved through FrmOperator carry status "2" in this form, so only
            // those can be re-edited.
            if (countingModel.COUNT_STATUS != "2")
            {
                SystemCommon.ShowInfoMessageBox("该盘点单不能修改!");
                return;
            }
            workflag = 1;
            frmButtonItem["Save"].Enabled = true;
        }
        #endregion

        #region RefreshData

        /// <summary>
        /// RefreshData
        /// </summary>
        public void RefreshDataButton()
        {
        }
        #endregion

        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        public void Confirm()
        {
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            FrmSelect frmSelect = new FrmSelect(this.FrmSelectModle);
            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                this.LoadListData(frmSelect.SelectData);
            }
        }
        #endregion

        #region 此操作暂无实现

        /// <summary>
        /// ExportDataButton
        /// </summary>
        public void ExportDataButton()
        {

        }

        /// <summary>
        /// PrintDataButton
        /// </summary>
        public void PrintDataButton()
        {
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <param name="fBase"></param>
        protected void NoteDataButton(FormBase fBase)
        {

        }

        /// <summary>
        /// 审核
        /// </summary>
        public void AuditDataButton()
        {

        }

        /// <summary>
        /// 反审核
        /// </summary>
        public void ReturnAuditDataButton()
        {

        }
        #endregion

        #region Common_Methuds
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <param name="flag"></param>
        private void FrmOperator(int flag)
        {
            try
            {
                // Ends any open cell edit and commits the row, so the last typed quantity, and the
                // STATUS and DIFF_NUM set from it, reach infoList before saving.
                GVCountInfo.CloseEditor();
                GVCountInfo.UpdateCurrentRow();
                string qrs = "";
                // Header fields are taken from the entry controls. If DateCount is empty,
                // Convert.ToDateTime(null) yields DateTime.MinValue.
                countingModel.COUNT_MAN = DicCountMan.TextBoxFlag;
                countingModel.COUNT_DATE = Convert.ToDateTime(DateCount.EditValue);
                if (!string.IsNullOrEmpty(countingModel.REMARK))
                {
                    // The note text is added after a ";" only when the sheet already has a remark.
                    countingModel.REMARK = countingModel.REMARK + ";" + noteData1.Text;
                }
                // Marks the sheet as counted, which is the status Edit requires.
                countingModel.COUNT_STATUS = "2";
                if (flag == 0)
                {
                    if (infoList.Count == 0)
                    {
                        SystemCommon.ShowInfoMessageBox("请先完善盘点信息!");
                        return;
                    }
                    // COUNT_BACK becomes "0" only if every line has STATUS "0" (counted equals
                    // book); one differing line makes it "1". An empty list has already returned
                    // above.
                    bool js = true;
                    foreach (var CountingInfoModel in infoList)
                    {
                        if (CountingInfoModel.STATUS != "0")
                        {
                            js = false;
                        }
                    }
                    if (js)
                    {
                        countingModel.COUNT_BACK = "0";
                    }
                    else
                    {
                        countingModel.COUNT_BACK = "1";
                    }
                    // An empty return string means success; any other text is shown as the error.
                    qrs = IBussFactory<BussCounting>.Instance().UpdateAndInfo(countingModel, infoList);
                }
                else if (flag == 1)
                {
                    if (infoList.Count == 0)
                    {
                        SystemCommon.ShowInfoMessageBox("请先完善盘点信息!");
                        return;
                    }
                    bool js = true;
                    foreach (var CountingInfoModel in infoList)
                    {
                        if (CountingInfoModel.STATUS != "0")
                        {
                            js = false;
                        }
                    }
                    if (js)
                    {
                        countingModel.COUNT_BACK = "0";
                    }
                    else
                    {
                        countingModel.COUNT_BACK = "1";
                    }
                    // The Edit branch validates and saves the same way as the Add branch.
                    qrs = IBussFactory<BussCounting>.Instance().UpdateAndInfo(countingModel, infoList);
                }
                if (!string.IsNullOrEmpty(qrs))
                {
                    SystemCommon.ShowErrorMessageBox(qrs);
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox("操作成功!");
                    frmButtonItem["Save"].Enabled = false;
                }
            }
            catch (Exception es)
            {
                // Shows any exception thrown during collection or saving as a message instead of
                // letting it escape the button handler.
                SystemCommon.ShowInfoMessageBox("您的操作出错:" + Environment.NewLine + es.Message);
            }
        }

        private void GVCountInfo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This matches the column's Name, not its FieldName, so renaming colSTO_NUM disables
            // the recalculation.
            if (e.Column.Name == "colSTO_NUM")
            {
                decimal stonum = 0;
                try
                {
                    // Text that cannot be converted leaves STATUS and DIFF_NUM unchanged after the
                    // message.
                    stonum = Convert.ToDecimal(e.Value);
                }
                catch
                {
                    SystemCommon.ShowInfoMessageBox("请输入有效数量!");
                    return;
                }
                CountingInfoModel selectmodel = GVCountInfo.GetFocusedRow() as CountingInfoModel;
                // The line is classified against its book quantity. With BOOK_NUM 10, an entry of
                // 12 gives STATUS "1" and DIFF_NUM 2, an entry of 7 gives "2" and -3, and an entry
                // of 10 gives "0" and 0.
                if (stonum == selectmodel.BOOK_NUM)
                {
                    selectmodel.STATUS = "0";
                }
                else if (stonum > selectmodel.BOOK_NUM)
                {
                    selectmodel.STATUS = "1";
                }
                else
                {
                    selectmodel.STATUS = "2";
                }
                selectmodel.DIFF_NUM = stonum - selectmodel.BOOK_NUM;
            }
        }
        #endregion

        /// <summary>
        /// 商品点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            CountingInfoModel selectmodel = GVCountInfo.GetFocusedRow() as CountingInfoModel;
            // Rows without a goods ID do nothing when clicked.
            if (selectmodel != null && !string.IsNullOrEmpty(selectmodel.GOODS_ID))
            {
                // Goods details are passed through static fields set before the form instance is
                // shown.
                FrmGoodsInfoDet.IFlag = 2;
                FrmGoodsInfoDet.StrGoodsID = selectmodel.GOODS_ID;
                LoadForm frm = new LoadForm();
                // Shows a wait form with a loading message while the goods form opens.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(frm, frm.GetType(), false, true, false, 0);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在读取商品信息....");
                FrmGoodsInfoDet.GetInstance().Show();
            }
        }
    }
}
