/*
 * Runs the supplier replenishment screen: a list tab shows recent headers with their detail rows,
 * and an operation tab edits one header and its goods lines. Every load goes through
 * BindProvideRepData, which asks the business layer for headers from the last 30 days up to
 * tomorrow and hides status "3" rows; clicking a header loads its details with
 * BindProvideRepInfoData. The int field flag decides what Save does: 0 after Add inserts a new
 * header with its lines, and 1 after a double-click updates one. Status moves "0" to "1" in
 * Confirm, "1" to "2" in Review and "2" to "3" in Commit. When editing, the CopyList, AddList,
 * UpList and DelList fields record line changes that UpdateProvideRep sends as one diff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using WMS.Frm.Base;
using WMS.Common;
using WMS.Ctrl;
using WMS.Model;
using WMS.Business.Stock;
using WMS.Model.Stock;
using WMS.Business.Base;
using WMS.Model.Base;
using WMS.Business.SystemManage;
using WMS.Model.SystemManage;
using WMS.Business.Strategy;
using Newtonsoft.Json;
using WMS.Business;

namespace WMS.FrmStock
{
    /// <summary>
    /// 补货管理界面
    /// </summary>
    public partial class FrmProviderREP : FormBase
    {
        #region 界面调用
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmProviderREP()
        {
            // Builds the controls and wires their events. No data is loaded until the Load event
            // runs.
            InitializeComponent();
        }
        #endregion

        #region 界面载入
        /// <summary>
        /// 界面载入
        /// </summary>
        public void FrmProviderREP_Load(object sender, EventArgs e)
        {
            // Sets the query model that the base form uses for the list query, puts the list tab
            // in front, and starts the asynchronous header load.
            imp = true;
            FrmSelectModle = new ProvideRepModel();
            xtraTabControl1.SelectedTabPageIndex = 0;
            BindProvideRepData();
            //挂载列表数据
            if (bindList.Count > 0)
            {
                // BindProvideRepData fills bindList only after its delegate has run on the UI
                // thread. That thread is busy in this handler, so bindList here is usually the
                // empty list the call just assigned, and this branch can be skipped.
                bgsProvideTab.DataSource = BindProvideRepInfoData(bindList[0].PROREP_ID);
            }

            //初始化单位下拉框
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lueUnit).NullText = "";
            // The unit editor stores the dictionary code (VC_CHAR_VALUE) in the row's UNIT field
            // and shows its name, so a stored unit code is displayed as readable text.
            this.lueUnit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VC_DICTIONARY_NAME", "单位"));
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lueUnit).ValueMember = "VC_CHAR_VALUE";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lueUnit).DisplayMember = "VC_DICTIONARY_NAME";
            DataTable dt = new DataTable();
            try
            {
                // Reads the active unit-of-measure entries from the system dictionary: type
                // 'vc_uom' with c_flag '1'. The same table feeds both unit lookups below.
                dt = IBussFactory<Business.Common.BussCommon>.Instance().GetCustomCtrlData("t_sys_dictionary_tab", "VC_CHAR_VALUE", "VC_DICTIONARY_NAME", " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1'", "");
                if (dt != null)
                {
                    // When the query returns null, neither unit lookup gets a data source and both
                    // show their empty NullText.
                    this.lueUnit.DataSource = dt;

                    ((DevExpress.XtraEditors.Repository.RepositoryItem)this.lueUnits).NullText = "";
                    // lueUnits is the per-goods unit editor. Its data source is set later, in
                    // gridViewProvideInfo_CustomRowCellEditForEditing, and it maps the UNIT column
                    // to UNIT_NAME rather than using the dictionary columns.
                    this.lueUnits.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT_NAME", "单位"));
                    ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lueUnits).ValueMember = "UNIT";
                    ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lueUnits).DisplayMember = "UNIT_NAME";
                    ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lkpUnit).NullText = "";
                    // lkpUnit serves the read-only detail grid on the list tab, so it uses the
                    // same dictionary mapping as lueUnit.
                    this.lkpUnit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VC_DICTIONARY_NAME", "单位"));
                    ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lkpUnit).ValueMember = "VC_CHAR_VALUE";
                    ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lkpUnit).DisplayMember = "VC_DICTIONARY_NAME";
                    ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lkpUnit).DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // A failure here only shows a message. Loading of the provider, reason and storage
                // lookups below still goes on.
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }

            // Both the creator and the confirmer pickers start filled with the logged-in user.
            this.lkpProvider.LoadData();
            this.dicCreate.TextBoxFlag = userData.USER_ID;
            this.dicCreate.TextBoxValue = userData.NAME;
            this.dicConfirm.TextBoxFlag = userData.USER_ID;
            this.dicConfirm.TextBoxValue = userData.NAME;
            this.lkpResion.LoadData();

            #region 仓库初始化

            // Only storages linked to the current user's role are offered. The first one is
            // preselected when the list is not empty.
            RoleStorageModel model = new RoleStorageModel();
            model.ROLE_ID = userData.ROLE_ID;
            
            List<RoleStorageModel> r = WMS.Business.IBussFactory<WMS.Business.Base.BussRoleStorage>.Instance().GetList(model);
            if (r != null)
            {
                lkpStorage.Properties.DataSource = r;
                lkpStorage.Properties.DisplayMember = "STORAGE_NAME";
                lkpStorage.Properties.ValueMember = "STORAGE_ID";
                if (r.Count != 0)
                {
                    lkpStorage.EditValue = r[0].STORAGE_ID;
                }
            }
            #endregion

            // Limits the goods picker to goods that have at least one row in T_MI_STOCK.
            // lkpProvider_EditValueChanged narrows this further by provider.
            this.ctrGoods.selSql = "select INVENTORY_ITEM_ID, goods_name from T_BASE_GOODS t where  t.INVENTORY_ITEM_ID in (select INVENTORY_ITEM_ID from T_MI_STOCK)";
        }
        #endregion 界面载入

        #region 公用方法
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // flag 0 tells Save to insert rather than update.
            flag = 0;
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.ctrGoods.Enabled = true;
            this.dicCreate.Enabled = true;
            daCreateDate.Enabled = true;
            lkpProvider.Enabled = true;
            lkpStorage.Enabled = true;
            lkpResion.Enabled = true;
            // The confirmer fields stay disabled on a new document; Confirm fills them later.
            this.dicConfirm.Enabled = false;
            daConfirmDate.Enabled = false;
            //新加的需要设为空值
            this.bgsProvide.DataSource = new ProvideRepModel();
            this.bgsProvideInfo.DataSource = null;
            // Asks the business layer for the next document number and shows it in the read-only
            // ID box.
            pro_ID = IBussFactory<BussProRepStrategy>.Instance().GetNextValNum();
           
            proModel = new ProvideRepModel();
            
            txtID.Text = pro_ID;

            // Status "0" is the unconfirmed state. It is the only state Confirm accepts and the
            // only one a double-click opens for editing.
            proModel.PROREP_STATUS = "0";//新建单子我设为0  
            proModel.PROREP_ID = this.txtID.Text.Trim();
            dicCreate.TextBoxFlag = userData.USER_ID;
            dicCreate.TextBoxValue = userData.NAME;
            proModel.CREATE_MAN = dicCreate.TextBoxFlag;
            proModel.CREATE_MAN_NAME = dicCreate.TextBoxValue;
            proModel.CREATE_DATE = DateTime.Now;
            // Both dates start at the current time so the bound date editors never show an empty
            // value.
            proModel.CONFIRM_DATE = DateTime.Now;
            proModel.STORAGE_ID = userData.STORAGE_ID;
            proModel.EXPECT_DATE = DateTime.Now.AddDays(7);//预计到货时间默认为当前时间加七天，避免日期空值

            // Rebinding to proModel makes the header controls edit this model, so Save reads back
            // the same object.
            bgsProvide.DataSource = proModel;
            // Moving focus to a label takes it off any editor.
            this.label1.Focus();

            // Each button is looked up by key first, because frmButtonItem may not contain every
            // button.
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Del"))
            {
                frmButtonItem["Del"].Enabled = false;
            }
            //列表可编辑
            this.gridViewProvideInfo.OptionsBehavior.Editable = true;
            // Both panes are re-enabled because Confirm and Review disable them after saving.
            splitContainerControl1.Panel1.Enabled = true;
            splitContainerControl1.Panel2.Enabled = true;
            // Resets the SKU list that InsertProvideRep serializes.
            listSKU = new List<SKUTabModel>();
        }

        /// <summary>
        /// 确认 不需要
        /// </summary>
        public void EnSure()
        {
        }

        /// <summary>
        /// 审核
        /// </summary>
        public void Review()
        {

            // Review only advances a confirmed document, status "1", to reviewed, status "2". Any
            // other status shows a message and does nothing.
            if (proModel.PROREP_STATUS == null)
            {
                return;
            }
            else if (proModel.PROREP_STATUS != "1")
            {
                SystemCommon.ShowInfoMessageBox("该单据不需要审核！");
                return;
            }
            proModel.PROREP_STATUS = "2";
            bgsProvide.DataSource = proModel;
            // Writes the new status through the same update path as Save. That call reloads the
            // list and resets the edit pane.
            UpdateProvideRep();
            splitContainerControl1.Panel1.Enabled = false;

            //界面设置不可编辑
            this.gridViewProvideInfo.OptionsBehavior.Editable = false;
        }

        /// <summary> 不用
        /// 提交
        /// </summary>
        public void Commit()
        {
            // Commit moves status "2" to "3" only in the in-memory model and its binding. Nothing
            // here calls the business layer.
            if (proModel.PROREP_STATUS == null)
            {
                return;
            }
            else if (proModel.PROREP_STATUS != "2")
            {
                SystemCommon.ShowInfoMessageBox("该单据不需要提交！");
                return;
            }
            proModel.PROREP_STATUS = "3";
            bgsProvide.DataSource = proModel;
        }

        /// <summary>
        /// 编辑单据
        /// </summary>
        public override void Edit()
        {
            //单据信息
            gridViewProvideMain_DoubleClick(null, null);
        }

        /// <summary>
        ///删除
        /// </summary>
        public override void Del()
        {
            // If the detail grid has rows and Confirm is enabled (a status "0" document is open),
            // only the focused line is removed from the in-memory detail list. Otherwise the
            // checked headers are deleted after the user confirms.
            if (this.gridViewProvideInfo.RowCount > 0 && this.frmButtonItem["Confirm"].Enabled)
            {
                this.bindInfoList.RemoveAt(this.gridViewProvideInfo.FocusedRowHandle);
            }
            else
            {
                this.xtraTab1.Focus();
                if (DialogResult.OK == SystemCommon.ShowMessageBoxResult("删除选中单据将同时删除改单据下的所有明细数据，是否要删除？"))
                {
                    DeleteProvideRep();
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Shows the wait form here. BindProvideRepData skips its own because one is already
            // visible, and its UI delegate closes it when the data arrives.
            LoadForm lodFrm = new LoadForm();
            SplashScreenManager.ShowForm(lodFrm, lodFrm.GetType(), false, true, false, 30);
            SplashScreenManager.Default.SetWaitFormDescription("数据查询中，请等待...");
            BindProvideRepData();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public override void Refresh()
        {
            // Reloads the list and puts the buttons back into browse mode: Add, Search, Refresh,
            // Edit and Del on, and Confirm, Save, EnSure, Review and Commit off.
            imp = true;
            BindProvideRepData();
            if (bindList.Count != 0)
            {
                bgsProvideTab.DataSource = BindProvideRepInfoData(bindList[0].PROREP_ID);
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("EnSure"))
            {
                frmButtonItem["EnSure"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Review"))
            {
                frmButtonItem["Review"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Commit"))
            {
                frmButtonItem["Commit"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Search"))
            {
                frmButtonItem["Search"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Refresh"))
            {
                frmButtonItem["Refresh"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Del"))
            {
                frmButtonItem["Del"].Enabled = true;
            }
            // Clears the operation tab: an empty header model, blank goods and people pickers, and
            // no detail rows.
            bgsProvide.DataSource = new ProvideRepModel();
            ctrGoods.TextBoxFlag = string.Empty;
            ctrGoods.TextBoxValue = string.Empty;
            dicCreate.TextBoxFlag = string.Empty;
            dicCreate.TextBoxValue = string.Empty;
            dicConfirm.TextBoxFlag = string.Empty;
            dicConfirm.TextBoxValue = string.Empty;
            bgsProvideInfo.DataSource = null;
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 导出
        /// </summary>
        public void Export()
        {
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            // An unconfirmed document (status "0") cannot be printed. A document printed before
            // asks for confirmation and shows how many times it was printed.
            if (proModel.PROREP_STATUS == "0")
            {
                WMS.Common.SystemCommon.ShowInfoMessageBox("该单据未确认，不能打印！请选择确认单据！");
                return;
            }
            if (proModel.PRINT_COUNT > 0)
            {
                if (DialogResult.No == SystemCommon.ShowMessageBoxResult("供应商补货单 - " + proModel.PROREP_ID + Environment.NewLine + " 已打印" + Convert.ToInt32(proModel.PRINT_COUNT) + "次，是否开始打印"))
                {
                    return;
                }
            }
             
            string r = string.Empty;
            string res = string.Empty;
            List<DictionaryTabModel> s = new List<DictionaryTabModel>();

            #region 单位替换
            try
            {
                // Loads the unit-of-measure dictionary to turn each line's UNIT code into
                // UNIT_NAME. If this fails, s stays an empty list and no names change.
                s = IBussFactory<BussDictionaryTab>.Instance().GetDictionaryTab("vc_uom");
            }
            catch (Exception ex)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
            }
            
            foreach (ProvideRepInfoModel item in bindInfoList)
            {
                if (item.UNIT != null)
                {
                    // The null-conditional lookup leaves UNIT_NAME unchanged when no dictionary
                    // entry matches the code.
                    DictionaryTabModel dic = s?.Find(p => (p.VC_CHAR_VALUE == item.UNIT));
                    if (dic != null)
                    {
                        item.UNIT_NAME = dic.VC_DICTIONARY_NAME;
                    }
                }
            }
            #endregion

            // Records who produced the printout and when on the header before it is saved.
            proModel.DOCUMENT_PERSON_ID = userData.USER_ID;
            proModel.DOCUMENT_PERSON = userData.NAME;
            proModel.DOCUMENT_TIME = DateTime.Now;

            string my = JsonConvert.SerializeObject(proModel);
            try
            {
                // The count goes up before the update, so proModel keeps the higher count even
                // when the update reports an error.
                proModel.PRINT_COUNT++;
                // Passes an empty detail list so that only the header fields (print count and
                // document person) are written.
                res = IBussFactory<BussProvideRep>.Instance().UpdateProvideRepData(proModel, new List<ProvideRepInfoModel>());
            }
            catch (Exception ex)
            {
                SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                return;
            }

            // The business methods return an empty string on success and an error text otherwise.
            // The same rule holds for insert, update and delete below.
            if (string.IsNullOrEmpty(res))
            {
                WMS.Common.SystemCommon.ShowInfoMessageBox("打印成功");
                BindReviewOthers();
            }
            else
                WMS.Common.SystemCommon.ShowInfoMessageBox("修改打印记录失败,请重新打印。" + res);
        }

        /// <summary>
        /// 审批投送
        /// </summary>
        public void Confirm()
        {

            // Only an unconfirmed document (status "0") can be confirmed. The confirmer is set to
            // the current user and the time to now.
            if (proModel.PROREP_STATUS == null)
            {
                return;
            }
            else if (proModel.PROREP_STATUS != "0")
            {
                SystemCommon.ShowInfoMessageBox("该单据不需要审核！");
                return;
            }
            proModel.CONFIRM_DATE = DateTime.Now;
            dicConfirm.TextBoxFlag = userData.USER_ID;
            dicConfirm.TextBoxValue = userData.NAME;
            proModel.CONFIRM_MAN = dicConfirm.TextBoxFlag;
            proModel.CONFIRM_MAN_NAME = dicConfirm.TextBoxValue;
            proModel.PROREP_STATUS = "1";
            bgsProvide.DataSource = proModel;
            // Persists the status change and then locks both panes of the operation tab.
            UpdateProvideRep();
            splitContainerControl1.Panel1.Enabled = false;
            splitContainerControl1.Panel2.Enabled = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            #region 存SKU代码

            // When SKU mode is on, the open cell editor is closed first so its value reaches the
            // list before the list is read back.
            if (isSKU)
            {
                this.gridViewProvideInfo.CloseEditor();
                bindInfoList = this.bgsProvideInfo.DataSource as List<ProvideRepInfoModel>;
            }
            #endregion 存SKU代码

            #region 判断特殊处理
            // New document: TOTAL_NUM comes from sumTotalCount, which
            // gridViewProvideInfo_CellValueChanged keeps as the sum of all GOODS_COUNT values.
            if (flag == 0) // 新增
            {
                this.proModel.TOTAL_NUM = this.sumTotalCount;
                this.proModel.OPERATEDATE = System.DateTime.Now;
                this.proModel.OPERATORID = userData.USER_ID;
                this.bgsProvide.DataSource = this.proModel;
                // Saving is refused while the detail grid has no rows.
                if (this.gridViewProvideInfo.RowCount < 1)
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("没有商品可以进行补货，请先选择至少一种商品！");
                    return;
                }
                else
                    this.InsertProvideRep();
            }
            else if (flag == 1) // 编辑
            {
                // Edit mode: pending header edits are pushed into the bound model and focus moves
                // off the editors before the provider check.
                this.bgsProvide.EndEdit();
                this.xtraTab1.Focus();
                if (lkpProvider.EditValue == null || string.IsNullOrEmpty(lkpProvider.EditValue.ToString()))
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("请选择要补货的供应商！");
                    return;
                }
                // After a successful update, flag returns to 3, the query state named in the flag
                // field's comment.
                if (UpdateProvideRep())
                    flag = 3;
            }

            #endregion  
        }

        #endregion 公用方法

        #region 列表与控件操作
        /// <summary>
        /// 重写绑定列表数据
        /// </summary>
        /// <param name="table">列表数据</param>
        public override void LoadListData(System.Data.DataTable table)
        {
            // Turns the table from the base query into models for the header grid, and keeps the
            // list in bindList so GetCheckData can find checked rows.
            bindList = ConvertHelper<ProvideRepModel>.ConvertToList(table);
            bgsProvideMain.DataSource = bindList;
            this.gridViewProvideMain.RefreshData();
        }
        #endregion

        #region 补货特殊功能
        /// <summary>
        /// 重做供应商补货申请单
        /// </summary>
        public void Rebreak()
        {
            // A reviewed document (status "2") cannot be reopened. The goods picker is enabled
            // before that check, so it stays enabled even then.
            ctrGoods.Enabled = true;
            if (proModel.PROREP_STATUS == "2")
            {
                return;
            }
            // Copies the current lines into CopyList and UpList so that UpdateProvideRep sends
            // them through the diff path as existing rows to update.
            CopyList.AddRange(bindInfoList);
            UpList.AddRange(CopyList);
            this.gridViewProvideInfo.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// 删除补货记录
        /// </summary>
        public override void Clear()
        {
            // Removes the focused detail line from the working copy. No row focused, or a reviewed
            // document, means nothing is done.
            if (this.gridViewProvideInfo.FocusedRowHandle < 0)
            {
                return;
            }
            if (proModel.PROREP_STATUS == "2")
            {
                return;
            }
            // The first Clear seeds CopyList and UpList from the loaded lines. Rows are then found
            // by grid handle, which matches the CopyList index only while the grid is unsorted and
            // unfiltered.
            if (CopyList.Count == 0)
            {
                CopyList.AddRange(bindInfoList);
                UpList.AddRange(CopyList);
            }
            // For example, focused handle 2 picks the third entry of CopyList.
            ProvideRepInfoModel rModel = CopyList[this.gridViewProvideInfo.FocusedRowHandle];
            CopyList.Remove(rModel);
            //将删除的数据同时清出新增与修改列表
            if (AddList.Contains(rModel))
            {
                // A line added in this session and then cleared was never stored, so it is dropped
                // from AddList and not sent as a delete.
                AddList.Remove(rModel);
            }
            if (UpList.Contains(rModel))
            {
                // A line that already existed moves from the update list to the delete list.
                UpList.Remove(rModel);
                DelList.Add(rModel);
            }
            // The grid is bound straight to CopyList, so the removed line vanishes from view
            // without a save.
            this.gridControlCustomProInfo.DataSource = CopyList;
            this.gridViewProvideInfo.RefreshData();
        }

        /// <summary>
        /// 审核整单
        /// </summary>
        public void Audit()
        {
        }
        #endregion

        #region 供应商补货单

        /// <summary>
        /// 商品选择后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrGoods_Button_Click(object sender, EventArgs e)
        { 
            // Runs after goods are chosen in the picker. An empty selection leaves the current
            // lines as they are.
            if (ctrGoods.SelectTable.Rows.Count == 0)
            {
                return;
            }
            // Each selected row becomes a new detail line. The selection replaces bindInfoList
            // rather than adding to it.
            List<JWGoodsInfoModel> lmodel = ConvertHelper<JWGoodsInfoModel>.ConvertToList(ctrGoods.SelectTable);

            stockList = new List<MIStockModel>();
            List<MIStockModel> lm = new List<MIStockModel>();
            bindInfoList = new List<ProvideRepInfoModel>();
            foreach (JWGoodsInfoModel item in lmodel)
            {
                stockModel = new MIStockModel();
                stockModel.GOODS_ID = item.GOODS_ID;
                // The stock rows for the goods are summed by SHELVES_NUM to give the line's
                // SHEVL_NUM. For example, rows of 5 and 7 give 12.
                lm = IBussFactory<WMS.Business.Stock.BussMIStock>.Instance().GetMIStockList(stockModel);
                // Price and unit come from the first goods record returned for this ID.
                JWGoodsInfoModel goods = ConvertHelper<JWGoodsInfoModel>.ConvertToList(IBussFactory<BussGoods>.Instance().GetGoodsDTByIDList(new List<string> { item.GOODS_ID }))[0];
                bindInfoList.Add(new ProvideRepInfoModel { PROREP_ID = proModel.PROREP_ID, GOODS_ID = item.GOODS_ID, GOODS_NAME = item.GOODS_NAME, SHEVL_NUM = lm.Sum(r => r.SHELVES_NUM), PRICE = goods.PRICE, UNIT = goods.UNIT });

                // Every stock row read is also collected into stockList.
                stockList.AddRange(lm); lm = new List<MIStockModel>();
            }
            this.gridControlCustomProInfo.DataSource = bindInfoList;//绑定数据表体的数据
            this.bgsProvideInfo.DataSource = this.gridControlCustomProInfo.DataSource;//绑定数据表体的数据

            this.gridViewProvideInfo.RefreshData();
            // CopyList is non-empty only in edit mode after Rebreak or Clear. Then the new lines
            // are also recorded in AddList so UpdateProvideRep inserts them, and the grid shows
            // the whole working copy.
            if (CopyList.Count > 0)
            {
                List<ProvideRepInfoModel> addList = new List<ProvideRepInfoModel>();
                foreach (ProvideRepInfoModel item in bindInfoList)
                {
                    item.PROREP_ID = proModel.PROREP_ID;
                    addList.Add(item);
                }
                AddList.AddRange(addList);
                CopyList.AddRange(addList);
                this.gridControlCustomProInfo.DataSource = CopyList;
                this.bgsProvideInfo.DataSource = this.gridControlCustomProInfo.DataSource;

                this.gridViewProvideInfo.RefreshData();
            }
            // Lines can be edited for a new document, or when Rebreak is enabled on an opened one.
            // Otherwise the grid is read-only.
            if (flag == 0 || this.frmButtonItem["Rebreak"].Enabled) this.gridViewProvideInfo.OptionsBehavior.Editable = true;//新增补货时可编辑
            else this.gridViewProvideInfo.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// 插入单据
        /// </summary>
        private void InsertProvideRep()
        {
            // Focus moves off the editors and EndEdit commits header edits, so the header in
            // bgsProvide holds the latest values before it is sent.
            this.label1.Focus();
            this.bgsProvide.EndEdit();
            string ss = "";
            try
            {
                foreach (ProvideRepInfoModel rModel in bindInfoList)
                {
                    // Every line gets the header's document number. A line with GOODS_COUNT 0
                    // stops the insert with a message and leaves the form unchanged.
                    if (!string.IsNullOrEmpty(this.txtID.Text)) rModel.PROREP_ID = proModel.PROREP_ID;
                    if (rModel.GOODS_COUNT == 0)
                    {
                        WMS.Common.SystemCommon.ShowInfoMessageBox("含有未填写补货量的商品，请填写完毕！");
                        return;
                    }
                }
                string json = JsonConvert.SerializeObject(listSKU);

                ProvideRepModel model = (ProvideRepModel)(this.bgsProvide.DataSource);

                // The header and all lines are sent in one business call.
                ss = IBussFactory<BussProvideRep>.Instance().InsertProvideRepData(model, bindInfoList);
                if (!string.IsNullOrEmpty(ss))
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("操作失败！" + ss);
                }
                else
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("操作成功！");
                }
            }
            catch (Exception ex)
            {
                WMS.Common.SystemCommon.ShowInfoMessageBox("网络连接错误，请检查当前网络环境是否可用！");
            }

            // Whatever the outcome, the goods picker is cleared, the list is reloaded and the list
            // tab is shown. The early return for a zero count skips this.
            this.ctrGoods.TextBoxFlag = string.Empty;
            this.ctrGoods.TextBoxValue = string.Empty;
            BindReviewOthers();
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 获取单据
        /// </summary>
        private void BindProvideRepData()
        {
            // The wait form is shown only when none is visible yet, so Search's own wait form is
            // reused.
            LoadForm lodFrm = new LoadForm();
            if (!SplashScreenManager.IsSplashFormVisible)
            {
                SplashScreenManager.ShowForm(lodFrm, lodFrm.GetType(), false, true, false, 70);
                SplashScreenManager.Default.SetWaitFormDescription("数据加载中...");
            }
            // bindList and proModel get fresh objects right away. The query results replace them
            // only when the invoked delegate runs.
            bindList = new List<ProvideRepModel>();
            proModel = new ProvideRepModel();
            // The worker thread at once marshals the data call onto the UI thread with Invoke, so
            // the query and all binding happen there while the worker waits.
            Thread th = new Thread(delegate()
            {
                // Query window: from 30 days ago to one day ahead of now.
                proModel.TIMESTART = DateTime.Now.AddDays(-30);
                proModel.TIMEEND = DateTime.Now.AddDays(1);

                string strErr = "";

                try
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        bindList = IBussFactory<BussProvideRep>.Instance().GetProvideRepData(proModel);
                        if (bindList != null)
                        {
                            if (bindList.Count > 0)
                            {
                                // Submitted documents (status "3") are hidden. The first visible
                                // header becomes proModel and its lines fill the lower grid.
                                List<ProvideRepModel> newlist = bindList.FindAll(r => r.PROREP_STATUS != "3");
                                bgsProvideMain.DataSource = newlist;
                                if (newlist.Count > 0)
                                {
                                    proModel = newlist[0];
                                    bgsProvideTab.DataSource = BindProvideRepInfoData(newlist[0].PROREP_ID);
                                }
                            }
                            else if (bindList.Count == 0)
                            {
                                // An empty result clears both grids of the list tab.
                                bgsProvideMain.DataSource = null;
                                bgsProvideTab.DataSource = null;
                            }
                            else
                            {
                                WMS.Common.SystemCommon.ShowInfoMessageBox("没有查询到符合条件的数据！");
                            }
                        }
                        // Closes the wait form after loading, whether or not rows came back.
                        SplashScreenManager.CloseForm();
                    }));

                }
                catch (Exception ex)
                {
                    // An exception from the call is caught on the worker thread. The wait form is
                    // closed and the message shown through Invoke again, because both are UI
                    // operations.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        SplashScreenManager.CloseForm();
                        WMS.Common.SystemCommon.ShowErrorMessageBox("网络连接错误，请检查当前网络环境是否可用！");
                    }));
                }
                return;
            });
            th.Start();
        }

        /// <summary>
        /// 加入到备的明细表中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControlCustomProvide_Click(object sender, EventArgs e)
        {

            // A single click puts the buttons into browse mode. Review is enabled only when the
            // focused header is confirmed, status "1".
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Del"))
            {
                frmButtonItem["Del"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("EnSure"))
            {
                frmButtonItem["EnSure"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Review"))
            {
                frmButtonItem["Review"].Enabled = (gridViewProvideMain.GetFocusedRow() as ProvideRepModel)?.PROREP_STATUS == "1";
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Rebreak"))
            {
                frmButtonItem["Rebreak"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = false;
            }
            // Clears the line model.
            pinfomodel = new ProvideRepInfoModel();
            // An empty grid or no focused row leaves proModel and the lower grid unchanged.
            if (this.gridViewProvideMain.RowCount < 1)
            {
                return;
            }
            if (this.gridViewProvideMain.FocusedRowHandle < 0)
            {
                return;
            }
            bindInfoList = new List<ProvideRepInfoModel>();
            // The focused header becomes proModel, so Confirm, Review, Print and Rebreak act on
            // it.
            proModel = gridViewProvideMain.GetRow(gridViewProvideMain.FocusedRowHandle) as ProvideRepModel;
            string pro = this.gridViewProvideMain.GetRowCellValue(this.gridViewProvideMain.FocusedRowHandle, "PROREP_ID").ToString();
            if (!string.IsNullOrEmpty(pro))
            {
                // BindProvideRepInfoData also sets bindInfoList, and this line reads the same list
                // back from the binding source.
                bgsProvideTab.DataSource = BindProvideRepInfoData(pro);
                bindInfoList = bgsProvideTab.DataSource as List<ProvideRepInfoModel>;
                if (bindInfoList.Count > 0)
                {
                    bgsProvideTab.DataSource = bindInfoList;
                }
            }
            // Redraws the lower grid after its data source changes.
            this.gridViewProvideTab.RefreshData();
        }

        /// <summary>
        /// 滤双击事件，当为未作废时才能双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewProvideMain_DoubleClick(object sender, EventArgs e)
        {
            // flag 1 tells Save to update. It is set before any checks, so Save takes the update
            // path even if the handler returns early.
            flag = 1;
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Rebreak"))
            {
                frmButtonItem["Rebreak"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Del"))
            {
                frmButtonItem["Del"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = false;
            }

            // An empty grid or no focused row stops here, after the buttons are set for editing.
            if (this.gridViewProvideMain.RowCount < 1)
            {
                return;
            }
            if (this.gridViewProvideMain.FocusedRowHandle < 0)
            {
                return;
            }
            // Only an unconfirmed document (status "0") can be edited. The creator is kept from
            // the record, and the confirmer defaults to the current user with the time set to now.
            proModel = gridViewProvideMain.GetRow(gridViewProvideMain.FocusedRowHandle) as ProvideRepModel;
            if (proModel.PROREP_STATUS == "0")
            {
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = true;
                }
                dicConfirm.Enabled = true;
                daConfirmDate.Enabled = true;
                splitContainerControl1.Panel1.Enabled = true;
                splitContainerControl1.Panel2.Enabled = true;
                dicCreate.TextBoxFlag = proModel.CREATE_MAN;
                dicCreate.TextBoxValue = proModel.CREATE_MAN_NAME;
                dicConfirm.TextBoxFlag = userData.USER_ID;
                dicConfirm.TextBoxValue = userData.NAME;
                proModel.CONFIRM_DATE = DateTime.Now;

            }
            else
            {
                // Any other status goes back to browse mode: edit buttons off, Add and Del on, and
                // an empty operation tab.
                if (frmButtonItem.ContainsKey("Save"))
                {
                    frmButtonItem["Save"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Confirm"))
                {
                    frmButtonItem["Confirm"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Rebreak"))
                {
                    frmButtonItem["Rebreak"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Clear"))
                {
                    frmButtonItem["Clear"].Enabled = false;
                }
                if (frmButtonItem.ContainsKey("Del"))
                {
                    frmButtonItem["Del"].Enabled = true;
                }
                if (frmButtonItem.ContainsKey("Add"))
                {
                    frmButtonItem["Add"].Enabled = true;
                }
                this.bgsProvideInfo.DataSource = null;
                this.bgsProvide.DataSource = new ProvideRepModel();
                dicCreate.TextBoxFlag = string.Empty;
                dicCreate.TextBoxValue = string.Empty;
                dicConfirm.TextBoxFlag = string.Empty;
                dicConfirm.TextBoxValue = string.Empty;
                daCreateDate.EditValue = DateTime.Now;
                daConfirmDate.EditValue = DateTime.Now;
                return;
            }

            // Reads the document number from the focused row to load its lines.
            string ss = this.gridViewProvideMain.GetRowCellValue(this.gridViewProvideMain.FocusedRowHandle, "PROREP_ID").ToString();

            // Stamps the operator and time on the header before it is bound for editing.
            proModel.OPERATEDATE = DateTime.Now;
            proModel.OPERATORID = userData.USER_ID;
            this.bgsProvide.EndEdit();
            this.bgsProvide.DataSource = proModel;

            //表体数据的绑定 
            this.gridControlCustomProInfo.DataSource = BindProvideRepInfoData(ss);//绑定数据表体的数据
            this.bgsProvideInfo.DataSource = this.gridControlCustomProInfo.DataSource;//绑定数据表体的数据
            this.gridViewProvideInfo.RefreshData();
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = true;
            }
            this.gridViewProvideInfo.OptionsBehavior.Editable = true;
            // The goods picker is disabled for opened documents. Rebreak enables it again.
            this.ctrGoods.Enabled = false;
        }

        /// <summary>
        /// 获取补货表体
        /// </summary>
        /// <param name="strId">strID值</param>
        /// <returns>返回表体对象</returns>
        private List<ProvideRepInfoModel> BindProvideRepInfoData(string strId)
        {

            // Also stores the result in the bindInfoList field, which many callers read afterward.
            // An empty ID gives an empty list with no call made.
            bindInfoList = new List<ProvideRepInfoModel>();

            if (!string.IsNullOrEmpty(strId))
            {

                string strErr = "";
                //调用获取要显示的明细记录，参数为当前单据的补货单号
                try
                {
                    // On failure a message is shown and the new empty list is returned, so the
                    // grids show no lines.
                    bindInfoList = IBussFactory<BussProvideRep>.Instance().GetProvideRepInfoData(strId);
                }
                catch (Exception ex)
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("网络连接错误，请检查当前网络环境是否可用");
                }
                return bindInfoList;
            }
            else return bindInfoList;
        }

        /// <summary>
        /// 删除补货单据
        /// </summary>
        public void DeleteProvideRep()
        {
            string message = "";
            // Deletes the headers whose check column is ticked. If none are ticked, no call is
            // made but the list is still reloaded.
            GetCheckData();
            if (i > 0)
            {
                try
                {
                    // Sends all checked document numbers in one call. The business layer's error
                    // text is not shown, only a generic failure message.
                    message = IBussFactory<WMS.Business.Stock.BussProvideRep>.Instance().DeleteProvideRepByID(strlist);
                    if (!string.IsNullOrEmpty(message))
                    {
                        WMS.Common.SystemCommon.ShowInfoMessageBox("操作失败！");
                    }
                    else
                    {
                        WMS.Common.SystemCommon.ShowInfoMessageBox("操作成功！");
                    }
                }
                catch (Exception ex)
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("网络连接错误，请检查当前网络环境是否可用！");
                }
            }

            BindReviewOthers();
        }

        /// <summary>
        /// 获取做了记号的数据
        /// </summary>
        private void GetCheckData()
        {
            // Fills strlist with the PROREP_ID of every header in bindList whose SELECTID is "1",
            // the value the check editor stores when ticked. The count goes into the field i.
            strlist = new List<string>();
            string BOOKNO = "";
            i = 0;
            // Moves focus to the operation tab.
            this.xtraTab2.Focus();
            foreach (ProvideRepModel rModel in bindList)
            {
                BOOKNO = string.Empty;
                if (rModel.SELECTID == "1")
                {
                    BOOKNO = rModel.PROREP_ID;
                    strlist.Add(BOOKNO);
                    i++;
                }
            }
            return;
        }

        /// <summary>
        /// 绑定列表数据源
        /// </summary>
        private void BindReviewOthers()
        {
            // Reloads the headers and then filters bindList again. Because the load runs through
            // an Invoke delegate, the filter may see the list from before that delegate runs.
            BindProvideRepData();
            List<ProvideRepModel> newlist = bindList.FindAll(r => r.PROREP_STATUS != "3");
            bgsProvideMain.DataSource = newlist;
            if (newlist.Count != 0)
            {
                // Focuses the first visible header and runs the click handler, so its lines load
                // and the buttons match its status.
                gridViewProvideMain.FocusedRowHandle = 0;
                gridControlCustomProvide_Click(null, null); 
            }
            if (frmButtonItem.ContainsKey("Search"))
            {
                frmButtonItem["Search"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Add"))
            {
                frmButtonItem["Add"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Edit"))
            {
                frmButtonItem["Edit"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Del"))
            {
                frmButtonItem["Del"].Enabled = true;
            }
            if (frmButtonItem.ContainsKey("Confirm"))
            {
                frmButtonItem["Confirm"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("EnSure"))
            {
                frmButtonItem["EnSure"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Review"))
            {
                frmButtonItem["Review"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Save"))
            {
                frmButtonItem["Save"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Rebreak"))
            {
                frmButtonItem["Rebreak"].Enabled = false;
            }
            if (frmButtonItem.ContainsKey("Clear"))
            {
                frmButtonItem["Clear"].Enabled = false;
            }
            // Returns everything to browse mode: panes enabled, the edit header reset to an empty
            // model with today's dates, and no detail lines.
            splitContainerControl1.Panel1.Enabled = true;
            splitContainerControl1.Panel2.Enabled = true;
            this.gridViewProvideMain.RefreshData();
            this.bgsProvide.DataSource = new ProvideRepModel();
            dicCreate.TextBoxFlag = string.Empty;
            dicCreate.TextBoxValue = string.Empty;
            dicConfirm.TextBoxFlag = string.Empty;
            dicConfirm.TextBoxValue = string.Empty;
            daCreateDate.EditValue = DateTime.Now;
            daConfirmDate.EditValue = DateTime.Now;
            this.bgsProvideInfo.DataSource = null;
            this.gridViewProvideMain.RefreshData();
            gridViewProvideMain.RefreshData();
            gridViewProvideTab.RefreshData();
        }

        /// <summary>
        /// 补货申请单更新
        /// </summary>
        public bool UpdateProvideRep()
        {
            string ss;
            string r = string.Empty;

            #region 编辑以前的数据
            // Moves focus to a label so a control being edited loses focus before the bound model
            // is read.
            label1.Focus();
            try
            {
                // When Rebreak or Clear has recorded changes, only the differences are sent:
                // updated, added and deleted lines. Otherwise the header is sent with its full
                // line list.
                if (UpList.Count > 0 || AddList.Count > 0 || DelList.Count > 0)
                {
                    foreach (ProvideRepInfoModel item in AddList)
                    {
                        // A newly added line still at GOODS_COUNT 0 blocks the save. The tracking
                        // lists are kept so the user can fill it in and save again.
                        if (item.GOODS_COUNT == 0)
                        {
                            WMS.Common.SystemCommon.ShowInfoMessageBox("新增明细商品中含有未填写补货数量的数据，请填写完毕！");
                            return false;
                        }
                    }
                    ProvideRepModel modelss = (ProvideRepModel)this.bgsProvide.DataSource;
                    ss = IBussFactory<WMS.Business.Stock.BussProvideRep>.Instance().NewProvideRepInfoFuc(modelss, UpList, AddList, DelList);
                    // Empties all working lists after the diff is sent, whatever text came back,
                    // so a later save starts clean.
                    CopyList = new List<ProvideRepInfoModel>();
                    UpList = new List<ProvideRepInfoModel>();
                    DelList = new List<ProvideRepInfoModel>();
                    AddList = new List<ProvideRepInfoModel>();
                }
                else
                {
                    ProvideRepModel Pmodel = (ProvideRepModel)this.bgsProvide.DataSource;
                    // Uses the detail binding's list when it holds one. Otherwise it falls back to
                    // bindInfoList, for example after Confirm or Review, where no lines were
                    // bound.
                    List<ProvideRepInfoModel> models = this.bgsProvideInfo.DataSource as List<ProvideRepInfoModel> ?? bindInfoList;
                    ss = IBussFactory<WMS.Business.Stock.BussProvideRep>.Instance().UpdateProvideRepData(Pmodel, models);
                }

                if (!string.IsNullOrEmpty(ss))
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("操作失败！" + ss);
                }
                else
                {
                    WMS.Common.SystemCommon.ShowInfoMessageBox("操作成功！");
                }
            }
            catch (Exception ex)
            {
                // Returning false on an exception leaves the form as it was and keeps flag
                // unchanged in Save.
                WMS.Common.SystemCommon.ShowInfoMessageBox("网络连接错误，请检查当前网络环境是否可用！");
                return false;
            }

            // After a finished call, even one that reports an error, the list reloads, the list
            // tab is shown and the people and date fields lock again.
            BindReviewOthers();
            xtraTabControl1.SelectedTabPageIndex = 0;
            ctrGoods.Enabled = true;
            dicCreate.Enabled = false;
            daCreateDate.Enabled = false;
            dicConfirm.Enabled = false;
            daConfirmDate.Enabled = false;
            #endregion 编辑以前的数据
            return true;
        }


        /// <summary>
        /// 单据状态显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewProvideMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Shows the status code as text: "0" unconfirmed, "1" confirmed, "2" reviewed, and any
            // other non-null value as submitted. A null value keeps the default text.
            if (e.Column.FieldName == "PROREP_STATUS")
            {
                if (e.Value == null) { return; }
                switch (e.Value.ToString().Trim())
                {
                    case "0":
                        e.DisplayText = "未确认";
                        break;
                    case  "1":
                        e.DisplayText = "已确认";
                        break;
                    case "2":
                        e.DisplayText = "已审核";
                        break;

                    default:
                        e.DisplayText = "已提交";
                        break;
                }
            }
        }

        /// <summary>
        /// 单位替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewProvideInfo_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "UNIT")
            {
            }
        }
        private void gridViewProvideTab_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// 单位列编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewProvideInfo_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Gives the unit column of the edit grid its own editor for each goods.
            if (e.RowHandle < 0) return;
            if (e.Column.Name == "colUnit")
            {
                ProvideRepInfoModel infoModel = new ProvideRepInfoModel();
                infoModel = this.gridViewProvideInfo.GetFocusedRow() as ProvideRepInfoModel;
                // Loads the allowed units of the focused line's goods into the shared lueUnits
                // editor each time a unit cell opens. gridViewProvideInfo_CellValueChanged reads
                // that same source later.
                this.lueUnits.DataSource = IBussFactory<BussGoods>.Instance().GetGoodsUnit(infoModel.GOODS_ID);
                e.RepositoryItem = (DevExpress.XtraEditors.Repository.RepositoryItem)this.lueUnits;
            }
        }

        /// <summary>
        /// 编辑界面数量统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewProvideInfo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Recomputes figures after an edit in the operation grid. Handles below 0 are not data
            // rows and are skipped.
            this.xtraTab1.Focus();
            if (e.RowHandle<0) return;
            this.gridViewProvideInfo.RefreshData();
            ProvideRepInfoModel p = new ProvideRepInfoModel();
            p = this.gridViewProvideInfo.GetFocusedRow() as ProvideRepInfoModel;
            if (p == null) return;
            if (e.Column.Name == "colGOODS_COUNT")
            {
                // Count and price come from the focused row.
                decimal Count = Convert.ToDecimal(this.gridViewProvideInfo.GetFocusedRowCellValue("GOODS_COUNT"));
                decimal GOODS_COST_PRICE = Convert.ToDecimal(this.gridViewProvideInfo.GetFocusedRowCellValue("PRICE"));
                // Counts above 999999 are rejected with a message and the cell is reset to 0.
                if (Count > 999999)
                {
                    SystemCommon.ShowInfoMessageBox("请注意：" + Environment.NewLine + "您输入补货量值过大,不符合实际,请重新输入！");
                    this.gridViewProvideInfo.SetFocusedRowCellValue("GOODS_COUNT", 0);
                }
                // Line total = PRICE × GOODS_COUNT. For example, price 2.5 and count 4 give
                // SUMPRICE 10.
                decimal sumPrice = GOODS_COST_PRICE * Count;
                gridViewProvideInfo.SetRowCellValue(gridViewProvideInfo.FocusedRowHandle, colSUMPRICE1, sumPrice);
                // Sums GOODS_COUNT over all lines in the grid's source. sumCountAdd is a scratch
                // total set back to 0 afterward, and sumTotalCount keeps the result for Save and
                // the hidden total box.
                foreach (ProvideRepInfoModel r in (List<ProvideRepInfoModel>)this.gridControlCustomProInfo.DataSource)
                {
                    sumCountAdd += r.GOODS_COUNT;
                }
                sumTotalCount = sumCountAdd;
                sumCountAdd = 0;
                this.txtTotalNum.Text = sumTotalCount.ToString();
                proModel.TOTAL_NUM = sumTotalCount;
                this.bgsProvide.DataSource = proModel;
            }
            if (e.Column.Name == "colUnit")
            {
                // A unit change converts the count. Each unit row is matched on its first column,
                // and its conversion factor is read from the third column.
                DataTable unitTable = this.lueUnits.DataSource as DataTable;
                if (unitTable == null) return;
                decimal oldRatio = 0;
                decimal newRatio = 0;
                // oldRatio belongs to the unit saved in the field unit by the CellValueChanging
                // handler, and newRatio to the unit now in the cell.
                foreach (DataRow row in unitTable.Rows)
                {
                    if (row[0].ToString() == unit)
                    {
                        oldRatio = decimal.Parse(row[2].ToString());
                    }
                    if (row[0].ToString() == this.gridViewProvideInfo.GetFocusedRowCellValue("UNIT").ToString())
                    {
                        newRatio = decimal.Parse(row[2].ToString());
                    }
                }
                // If the old unit is not in the table, the count stays as it is. A zero count is
                // never converted.
                if (oldRatio == 0) return;
                if (p.GOODS_COUNT != 0)
                {
                    // Rounds up after scaling: count 10, old factor 4 and new factor 1 give 10 / 4
                    // × 1 = 2.5, which becomes 3. A new unit missing from the table leaves
                    // newRatio at 0, which gives 0.
                    p.GOODS_COUNT = Math.Ceiling(p.GOODS_COUNT / oldRatio * newRatio);
                }
            }
        }

        /// <summary>
        /// 记录修改前的单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewProvideInfo_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs before the new value is stored, so the focused row's UNIT is still the old
            // unit. The conversion above needs that value.
            if( this.gridViewProvideInfo.GetFocusedRowCellValue("UNIT") != null )
            {
                unit = this.gridViewProvideInfo.GetFocusedRowCellValue("UNIT").ToString();
            }
        }

        /// <summary>
        /// 商品详情打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkGoodsName_Click(object sender, EventArgs e)
        {
            // Gets the focused line of the list-tab detail grid.
            ProvideRepInfoModel item = gridViewProvideTab.GetFocusedRow() as ProvideRepInfoModel;
        }

        /// <summary>
        /// 商品详情打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HyperLinkgoodName_Click(object sender, EventArgs e)
        {
            // Reads the focused row of the list-tab detail grid, not of the edit grid that owns
            // this link editor.
            ProvideRepInfoModel item = gridViewProvideTab.GetFocusedRow() as ProvideRepInfoModel;
        }

        /// <summary>
        /// 供应商改变时，按供应商筛选商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpProvider_EditValueChanged(object sender, EventArgs e)
        {
            // A chosen provider adds a provider_id filter to the goods picker query. No provider
            // restores the stock-only query set in Load.
            if (!string.IsNullOrEmpty(this.lkpProvider.EditValue?.ToString().Trim()))
            {
                // The provider ID is put into the SQL text directly, with each single quote
                // doubled, the SQL way of writing a quote inside a string literal.
                ctrGoods.selSql = "select INVENTORY_ITEM_ID, goods_name from T_BASE_GOODS t where  t.INVENTORY_ITEM_ID in (select INVENTORY_ITEM_ID from T_MI_STOCK) and t.provider_id='" + lkpProvider.EditValue?.ToString().Replace("'", "''") + "'";
            }
            else
            {
                ctrGoods.selSql = "select INVENTORY_ITEM_ID, goods_name from T_BASE_GOODS t where  t.INVENTORY_ITEM_ID in (select INVENTORY_ITEM_ID from T_MI_STOCK) ";
            }
        }
        #endregion
    }
}
