using WMS.Ctrl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WMS.Common;
using WMS.Business;
using WMS.Model;
using WMS.Frm.Base;

namespace WMS.FrmStock
{
    public partial class FrmProviderREP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProviderREP));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTab1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlCustomProvide = new WMS.Ctrl.GridControlCustom();
            this.bgsProvideMain = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProvideMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSELECTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPROREP_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPROREP_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRO_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRO_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAL_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATE_MAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_MAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPECT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESION_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIMESTART = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIMEEND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlCustomProvideTab = new WMS.Ctrl.GridControlCustom();
            this.bgsProvideTab = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProvideTab = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkGoodsName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSUMPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckS = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTab2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtRemark = new WMS.Ctrl.NoteData();
            this.bgsProvide = new System.Windows.Forms.BindingSource(this.components);
            this.dicConfirm = new WMS.Ctrl.CtrlDictonary();
            this.dicCreate = new WMS.Ctrl.CtrlDictonary();
            this.lblStorage = new System.Windows.Forms.Label();
            this.lkpStorage = new WMS.Ctrl.LookUpEditSystem();
            this.txtTotalNum = new WMS.Ctrl.WMSCtrlTextBox();
            this.lkpResion = new WMS.Ctrl.LookUpEditSystem();
            this.ctrGoods = new WMS.Ctrl.CtrlDictonary();
            this.lblGoods = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lkpProvider = new WMS.Ctrl.LookUpEditSystem();
            this.lblExpectDate = new System.Windows.Forms.Label();
            this.daArriveDate = new DevExpress.XtraEditors.DateEdit();
            this.txtID = new WMS.Ctrl.WMSCtrlTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblConfirmMan = new System.Windows.Forms.Label();
            this.lblCreateMan = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.daCreateDate = new DevExpress.XtraEditors.DateEdit();
            this.daConfirmDate = new DevExpress.XtraEditors.DateEdit();
            this.lblResion = new System.Windows.Forms.Label();
            this.lblConfirmDate = new System.Windows.Forms.Label();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.gridControlCustomProInfo = new WMS.Ctrl.GridControlCustom();
            this.bgsProvideInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProvideInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HyperLinkgoodName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGOODS_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSUMPRICE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProvideCount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.infoCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bgsMiStock = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvideMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvideMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomProvideTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvideTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvideTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGoodsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckS)).BeginInit();
            this.xtraTab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpResion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daArriveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daArriveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daConfirmDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daConfirmDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomProInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvideInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvideInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HyperLinkgoodName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvideCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsMiStock)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTab1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1224, 608);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {           this.xtraTab1,           this.xtraTab2});
            // 
            // xtraTab1
            // 
            this.xtraTab1.Controls.Add(this.splitContainerControl2);
            this.xtraTab1.Name = "xtraTab1";
            this.xtraTab1.Size = new System.Drawing.Size(1218, 579);
            this.xtraTab1.Text = "供应商补货单据";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControlCustomProvide);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControlCustomProvideTab);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1218, 579);
            this.splitContainerControl2.SplitterPosition = 203;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControlCustomProvide
            // 
            this.gridControlCustomProvide.ColorApprove = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorApproveValue = null;
            this.gridControlCustomProvide.ColorPass = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorPassValue = null;
            this.gridControlCustomProvide.ColorRepeal = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorRepealValue = null;
            this.gridControlCustomProvide.ColorReWork = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorReWorkValue = null;
            this.gridControlCustomProvide.ColorSelectedRow = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorShortage = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorShortageFlagColumn = null;
            this.gridControlCustomProvide.ColorShortageValue = null;
            this.gridControlCustomProvide.ColorUnExecute = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorUnExecuteValue = null;
            this.gridControlCustomProvide.ColorUnPass = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorUnPassValue = null;
            this.gridControlCustomProvide.ColorVerify = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorVerifyFlagColumn = null;
            this.gridControlCustomProvide.ColorVerifyValue = null;
            this.gridControlCustomProvide.ColorWarning = System.Drawing.Color.Empty;
            this.gridControlCustomProvide.ColorWarningValue = null;
            this.gridControlCustomProvide.DataSource = this.bgsProvideMain;
            this.gridControlCustomProvide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomProvide.EnableAppearanceEvenRow = true;
            this.gridControlCustomProvide.IndicatorWidth = 40;
            this.gridControlCustomProvide.Location = new System.Drawing.Point(0, 0);
            this.gridControlCustomProvide.MainView = this.gridViewProvideMain;
            this.gridControlCustomProvide.Name = "gridControlCustomProvide";
            this.gridControlCustomProvide.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {           this.CheckSelect});
            this.gridControlCustomProvide.ShowRowID = true;
            this.gridControlCustomProvide.Size = new System.Drawing.Size(1218, 203);
            this.gridControlCustomProvide.TabIndex = 0;
            this.gridControlCustomProvide.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {           this.gridViewProvideMain});
            this.gridControlCustomProvide.Click += new System.EventHandler(gridControlCustomProvide_Click);
            // 
            // bgsProvideMain
            // 
            this.bgsProvideMain.DataSource = typeof(WMS.Model.Stock.ProvideRepModel);
            // 
            // gridViewProvideMain
            // 
            this.gridViewProvideMain.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (250)))));
            this.gridViewProvideMain.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewProvideMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewProvideMain.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProvideMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProvideMain.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.gridViewProvideMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewProvideMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {           this.colSELECTID,           this.colPROREP_ID,           this.colPROREP_STATUS,           this.colPRO_ID,           this.colPRO_NAME,           this.colPRO_TYPE,           this.colTOTAL_NUM,           this.colCREATE_MAN_NAME,           this.colCONFIRM_MAN_NAME,           this.colCREATE_MAN,           this.colCONFIRM_MAN,           this.colCREATE_DATE,           this.colCONFIRM_DATE,           this.colEXPECT_DATE,           this.colRESION_NAME,           this.colRESION,           this.colREMARK,           this.colVERSION,           this.colTIMESTART,           this.colTIMEEND});
            this.gridViewProvideMain.GridControl = this.gridControlCustomProvide;
            this.gridViewProvideMain.IndicatorWidth = 34;
            this.gridViewProvideMain.Name = "gridViewProvideMain";
            this.gridViewProvideMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewProvideMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProvideMain.OptionsView.ShowDetailButtons = false;
            this.gridViewProvideMain.OptionsView.ShowFooter = true;
            this.gridViewProvideMain.OptionsView.ShowGroupPanel = false;
            this.gridViewProvideMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewProvideMain_CustomColumnDisplayText);
            this.gridViewProvideMain.DoubleClick += new System.EventHandler(gridViewProvideMain_DoubleClick);
            // 
            // colSELECTID
            // 
            this.colSELECTID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colSELECTID.AppearanceCell.Options.UseFont = true;
            this.colSELECTID.AppearanceHeader.Options.UseTextOptions = true;
            this.colSELECTID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSELECTID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSELECTID.Caption = " ";
            this.colSELECTID.ColumnEdit = this.CheckSelect;
            this.colSELECTID.FieldName = "SELECTID";
            this.colSELECTID.MaxWidth = 20;
            this.colSELECTID.Name = "colSELECTID";
            this.colSELECTID.OptionsColumn.AllowMove = false;
            this.colSELECTID.OptionsColumn.AllowSize = false;
            this.colSELECTID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSELECTID.Visible = true;
            this.colSELECTID.VisibleIndex = 0;
            this.colSELECTID.Width = 20;
            // 
            // CheckSelect
            // 
            this.CheckSelect.AutoHeight = false;
            this.CheckSelect.Caption = "Check";
            this.CheckSelect.Name = "CheckSelect";
            this.CheckSelect.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.CheckSelect.ValueChecked = "1";
            this.CheckSelect.ValueUnchecked = "0";
            // 
            // colPROREP_ID
            // 
            this.colPROREP_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colPROREP_ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPROREP_ID.AppearanceCell.Options.UseFont = true;
            this.colPROREP_ID.AppearanceCell.Options.UseForeColor = true;
            this.colPROREP_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPROREP_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPROREP_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPROREP_ID.Caption = "单据编号";
            this.colPROREP_ID.FieldName = "PROREP_ID";
            this.colPROREP_ID.Name = "colPROREP_ID";
            this.colPROREP_ID.OptionsColumn.AllowEdit = false;
            this.colPROREP_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPROREP_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROREP_ID", "记录行数统计：{0}")});
            this.colPROREP_ID.Visible = true;
            this.colPROREP_ID.VisibleIndex = 1;
            this.colPROREP_ID.Width = 113;
            // 
            // colPROREP_STATUS
            // 
            this.colPROREP_STATUS.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colPROREP_STATUS.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPROREP_STATUS.AppearanceCell.Options.UseFont = true;
            this.colPROREP_STATUS.AppearanceCell.Options.UseForeColor = true;
            this.colPROREP_STATUS.AppearanceCell.Options.UseTextOptions = true;
            this.colPROREP_STATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.colPROREP_STATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPROREP_STATUS.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPROREP_STATUS.Caption = "单据状态";
            this.colPROREP_STATUS.FieldName = "PROREP_STATUS";
            this.colPROREP_STATUS.Name = "colPROREP_STATUS";
            this.colPROREP_STATUS.OptionsColumn.AllowEdit = false;
            this.colPROREP_STATUS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPROREP_STATUS.Visible = true;
            this.colPROREP_STATUS.VisibleIndex = 2;
            this.colPROREP_STATUS.Width = 65;
            // 
            // colPRO_ID
            // 
            this.colPRO_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colPRO_ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPRO_ID.AppearanceCell.Options.UseFont = true;
            this.colPRO_ID.AppearanceCell.Options.UseForeColor = true;
            this.colPRO_ID.AppearanceCell.Options.UseTextOptions = true;
            this.colPRO_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRO_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRO_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPRO_ID.FieldName = "PRO_ID";
            this.colPRO_ID.Name = "colPRO_ID";
            this.colPRO_ID.OptionsColumn.AllowEdit = false;
            this.colPRO_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPRO_ID.Width = 120;
            // 
            // colPRO_NAME
            // 
            this.colPRO_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colPRO_NAME.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPRO_NAME.AppearanceCell.Options.UseFont = true;
            this.colPRO_NAME.AppearanceCell.Options.UseForeColor = true;
            this.colPRO_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.colPRO_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRO_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRO_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPRO_NAME.Caption = "供应商名称";
            this.colPRO_NAME.FieldName = "PRO_NAME";
            this.colPRO_NAME.Name = "colPRO_NAME";
            this.colPRO_NAME.OptionsColumn.AllowEdit = false;
            this.colPRO_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPRO_NAME.Visible = true;
            this.colPRO_NAME.VisibleIndex = 3;
            this.colPRO_NAME.Width = 244;
            // 
            // colPRO_TYPE
            // 
            this.colPRO_TYPE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colPRO_TYPE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPRO_TYPE.AppearanceCell.Options.UseFont = true;
            this.colPRO_TYPE.AppearanceCell.Options.UseForeColor = true;
            this.colPRO_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.colPRO_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.colPRO_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRO_TYPE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPRO_TYPE.FieldName = "PRO_TYPE";
            this.colPRO_TYPE.Name = "colPRO_TYPE";
            this.colPRO_TYPE.OptionsColumn.AllowEdit = false;
            this.colPRO_TYPE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPRO_TYPE.Width = 120;
            // 
            // colTOTAL_NUM
            // 
            this.colTOTAL_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colTOTAL_NUM.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTOTAL_NUM.AppearanceCell.Options.UseFont = true;
            this.colTOTAL_NUM.AppearanceCell.Options.UseForeColor = true;
            this.colTOTAL_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.colTOTAL_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTOTAL_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTOTAL_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTOTAL_NUM.Caption = "补货总量";
            this.colTOTAL_NUM.DisplayFormat.FormatString = "n4";
            this.colTOTAL_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAL_NUM.FieldName = "TOTAL_NUM";
            this.colTOTAL_NUM.Name = "colTOTAL_NUM";
            this.colTOTAL_NUM.OptionsColumn.AllowEdit = false;
            this.colTOTAL_NUM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTOTAL_NUM.Visible = true;
            this.colTOTAL_NUM.VisibleIndex = 4;
            this.colTOTAL_NUM.Width = 107;
            // 
            // colCREATE_MAN_NAME
            // 
            this.colCREATE_MAN_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colCREATE_MAN_NAME.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCREATE_MAN_NAME.AppearanceCell.Options.UseFont = true;
            this.colCREATE_MAN_NAME.AppearanceCell.Options.UseForeColor = true;
            this.colCREATE_MAN_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.colCREATE_MAN_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colCREATE_MAN_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCREATE_MAN_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCREATE_MAN_NAME.Caption = "创建人";
            this.colCREATE_MAN_NAME.FieldName = "CREATE_MAN_NAME";
            this.colCREATE_MAN_NAME.Name = "colCREATE_MAN_NAME";
            this.colCREATE_MAN_NAME.OptionsColumn.AllowEdit = false;
            this.colCREATE_MAN_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCREATE_MAN_NAME.Visible = true;
            this.colCREATE_MAN_NAME.VisibleIndex = 5;
            this.colCREATE_MAN_NAME.Width = 86;
            // 
            // colCONFIRM_MAN_NAME
            // 
            this.colCONFIRM_MAN_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colCONFIRM_MAN_NAME.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCONFIRM_MAN_NAME.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_MAN_NAME.AppearanceCell.Options.UseForeColor = true;
            this.colCONFIRM_MAN_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.colCONFIRM_MAN_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colCONFIRM_MAN_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_MAN_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCONFIRM_MAN_NAME.Caption = "审核人";
            this.colCONFIRM_MAN_NAME.FieldName = "CONFIRM_MAN_NAME";
            this.colCONFIRM_MAN_NAME.Name = "colCONFIRM_MAN_NAME";
            this.colCONFIRM_MAN_NAME.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_MAN_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCONFIRM_MAN_NAME.Visible = true;
            this.colCONFIRM_MAN_NAME.VisibleIndex = 6;
            this.colCONFIRM_MAN_NAME.Width = 84;
            // 
            // colCREATE_MAN
            // 
            this.colCREATE_MAN.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colCREATE_MAN.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCREATE_MAN.AppearanceCell.Options.UseFont = true;
            this.colCREATE_MAN.AppearanceCell.Options.UseForeColor = true;
            this.colCREATE_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.colCREATE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.colCREATE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCREATE_MAN.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCREATE_MAN.FieldName = "CREATE_MAN";
            this.colCREATE_MAN.Name = "colCREATE_MAN";
            this.colCREATE_MAN.OptionsColumn.AllowEdit = false;
            this.colCREATE_MAN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCREATE_MAN.Width = 120;
            // 
            // colCONFIRM_MAN
            // 
            this.colCONFIRM_MAN.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colCONFIRM_MAN.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCONFIRM_MAN.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_MAN.AppearanceCell.Options.UseForeColor = true;
            this.colCONFIRM_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.colCONFIRM_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.colCONFIRM_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_MAN.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCONFIRM_MAN.Caption = "审核人";
            this.colCONFIRM_MAN.FieldName = "CONFIRM_MAN";
            this.colCONFIRM_MAN.Name = "colCONFIRM_MAN";
            this.colCONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_MAN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCONFIRM_MAN.Width = 120;
            // 
            // colCREATE_DATE
            // 
            this.colCREATE_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colCREATE_DATE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCREATE_DATE.AppearanceCell.Options.UseFont = true;
            this.colCREATE_DATE.AppearanceCell.Options.UseForeColor = true;
            this.colCREATE_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.colCREATE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colCREATE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCREATE_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCREATE_DATE.Caption = "创建时间";
            this.colCREATE_DATE.FieldName = "CREATE_DATE";
            this.colCREATE_DATE.Name = "colCREATE_DATE";
            this.colCREATE_DATE.OptionsColumn.AllowEdit = false;
            this.colCREATE_DATE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCREATE_DATE.Visible = true;
            this.colCREATE_DATE.VisibleIndex = 7;
            this.colCREATE_DATE.Width = 120;
            // 
            // colCONFIRM_DATE
            // 
            this.colCONFIRM_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colCONFIRM_DATE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCONFIRM_DATE.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_DATE.AppearanceCell.Options.UseForeColor = true;
            this.colCONFIRM_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.colCONFIRM_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colCONFIRM_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCONFIRM_DATE.Caption = "审核时间";
            this.colCONFIRM_DATE.FieldName = "CONFIRM_DATE";
            this.colCONFIRM_DATE.Name = "colCONFIRM_DATE";
            this.colCONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_DATE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCONFIRM_DATE.Visible = true;
            this.colCONFIRM_DATE.VisibleIndex = 8;
            this.colCONFIRM_DATE.Width = 120;
            // 
            // colEXPECT_DATE
            // 
            this.colEXPECT_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colEXPECT_DATE.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colEXPECT_DATE.AppearanceCell.Options.UseFont = true;
            this.colEXPECT_DATE.AppearanceCell.Options.UseForeColor = true;
            this.colEXPECT_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.colEXPECT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.colEXPECT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEXPECT_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEXPECT_DATE.Caption = "预计到货时间";
            this.colEXPECT_DATE.FieldName = "EXPECT_DATE";
            this.colEXPECT_DATE.Name = "colEXPECT_DATE";
            this.colEXPECT_DATE.OptionsColumn.AllowEdit = false;
            this.colEXPECT_DATE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEXPECT_DATE.Visible = true;
            this.colEXPECT_DATE.VisibleIndex = 9;
            this.colEXPECT_DATE.Width = 136;
            // 
            // colRESION_NAME
            // 
            this.colRESION_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colRESION_NAME.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colRESION_NAME.AppearanceCell.Options.UseFont = true;
            this.colRESION_NAME.AppearanceCell.Options.UseForeColor = true;
            this.colRESION_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.colRESION_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.colRESION_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRESION_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRESION_NAME.Caption = "补货原因";
            this.colRESION_NAME.FieldName = "RESION_NAME";
            this.colRESION_NAME.Name = "colRESION_NAME";
            this.colRESION_NAME.OptionsColumn.AllowEdit = false;
            this.colRESION_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRESION_NAME.Visible = true;
            this.colRESION_NAME.VisibleIndex = 10;
            this.colRESION_NAME.Width = 81;
            // 
            // colRESION
            // 
            this.colRESION.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colRESION.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colRESION.AppearanceCell.Options.UseFont = true;
            this.colRESION.AppearanceCell.Options.UseForeColor = true;
            this.colRESION.AppearanceCell.Options.UseTextOptions = true;
            this.colRESION.AppearanceHeader.Options.UseTextOptions = true;
            this.colRESION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRESION.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRESION.Caption = "补货原因";
            this.colRESION.FieldName = "RESION";
            this.colRESION.Name = "colRESION";
            this.colRESION.OptionsColumn.AllowEdit = false;
            this.colRESION.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRESION.Width = 120;
            // 
            // colREMARK
            // 
            this.colREMARK.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colREMARK.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colREMARK.AppearanceCell.Options.UseFont = true;
            this.colREMARK.AppearanceCell.Options.UseForeColor = true;
            this.colREMARK.AppearanceCell.Options.UseTextOptions = true;
            this.colREMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.colREMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREMARK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colREMARK.Caption = "备注";
            this.colREMARK.FieldName = "REMARK";
            this.colREMARK.Name = "colREMARK";
            this.colREMARK.OptionsColumn.AllowEdit = false;
            this.colREMARK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colREMARK.Visible = true;
            this.colREMARK.VisibleIndex = 11;
            this.colREMARK.Width = 120;
            // 
            // colVERSION
            // 
            this.colVERSION.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colVERSION.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colVERSION.AppearanceCell.Options.UseFont = true;
            this.colVERSION.AppearanceCell.Options.UseForeColor = true;
            this.colVERSION.AppearanceCell.Options.UseTextOptions = true;
            this.colVERSION.AppearanceHeader.Options.UseTextOptions = true;
            this.colVERSION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVERSION.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVERSION.FieldName = "VERSION";
            this.colVERSION.Name = "colVERSION";
            this.colVERSION.OptionsColumn.AllowEdit = false;
            this.colVERSION.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colVERSION.Width = 120;
            // 
            // colTIMESTART
            // 
            this.colTIMESTART.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colTIMESTART.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTIMESTART.AppearanceCell.Options.UseFont = true;
            this.colTIMESTART.AppearanceCell.Options.UseForeColor = true;
            this.colTIMESTART.AppearanceCell.Options.UseTextOptions = true;
            this.colTIMESTART.FieldName = "TIMESTART";
            this.colTIMESTART.Name = "colTIMESTART";
            this.colTIMESTART.OptionsColumn.AllowEdit = false;
            this.colTIMESTART.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colTIMEEND
            // 
            this.colTIMEEND.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colTIMEEND.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTIMEEND.AppearanceCell.Options.UseFont = true;
            this.colTIMEEND.AppearanceCell.Options.UseForeColor = true;
            this.colTIMEEND.AppearanceCell.Options.UseTextOptions = true;
            this.colTIMEEND.FieldName = "TIMEEND";
            this.colTIMEEND.Name = "colTIMEEND";
            this.colTIMEEND.OptionsColumn.AllowEdit = false;
            this.colTIMEEND.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridControlCustomProvideTab
            // 
            this.gridControlCustomProvideTab.ColorApprove = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorApproveValue = null;
            this.gridControlCustomProvideTab.ColorPass = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorPassValue = null;
            this.gridControlCustomProvideTab.ColorRepeal = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorRepealValue = null;
            this.gridControlCustomProvideTab.ColorReWork = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorReWorkValue = null;
            this.gridControlCustomProvideTab.ColorSelectedRow = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorShortage = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorShortageFlagColumn = null;
            this.gridControlCustomProvideTab.ColorShortageValue = null;
            this.gridControlCustomProvideTab.ColorUnExecute = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorUnExecuteValue = null;
            this.gridControlCustomProvideTab.ColorUnPass = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorUnPassValue = null;
            this.gridControlCustomProvideTab.ColorVerify = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorVerifyFlagColumn = null;
            this.gridControlCustomProvideTab.ColorVerifyValue = null;
            this.gridControlCustomProvideTab.ColorWarning = System.Drawing.Color.Empty;
            this.gridControlCustomProvideTab.ColorWarningValue = null;
            this.gridControlCustomProvideTab.DataSource = this.bgsProvideTab;
            this.gridControlCustomProvideTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomProvideTab.EnableAppearanceEvenRow = true;
            this.gridControlCustomProvideTab.IndicatorWidth = 40;
            this.gridControlCustomProvideTab.Location = new System.Drawing.Point(0, 0);
            this.gridControlCustomProvideTab.MainView = this.gridViewProvideTab;
            this.gridControlCustomProvideTab.Name = "gridControlCustomProvideTab";
            this.gridControlCustomProvideTab.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {           this.CheckS,           this.linkGoodsName,           this.lkpUnit});
            this.gridControlCustomProvideTab.ShowRowID = true;
            this.gridControlCustomProvideTab.Size = new System.Drawing.Size(1218, 371);
            this.gridControlCustomProvideTab.TabIndex = 1;
            this.gridControlCustomProvideTab.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {           this.gridViewProvideTab});
            // 
            // bgsProvideTab
            // 
            this.bgsProvideTab.DataSource = typeof(WMS.Model.Stock.ProvideRepInfoModel);
            // 
            // gridViewProvideTab
            // 
            this.gridViewProvideTab.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (250)))));
            this.gridViewProvideTab.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProvideTab.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewProvideTab.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewProvideTab.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProvideTab.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProvideTab.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {           this.gridColumn1,           this.gridColumn2,           this.gridColumn3,           this.gridColumn4,           this.gridColumn10,           this.gridColumn5,           this.gridColumn6,           this.gridColumn7,           this.gridColumn11,           this.gridColumn8,           this.gridColumn9,           this.colSUMPRICE});
            this.gridViewProvideTab.GridControl = this.gridControlCustomProvideTab;
            this.gridViewProvideTab.IndicatorWidth = 34;
            this.gridViewProvideTab.Name = "gridViewProvideTab";
            this.gridViewProvideTab.OptionsSelection.MultiSelect = true;
            this.gridViewProvideTab.OptionsView.ColumnAutoWidth = false;
            this.gridViewProvideTab.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProvideTab.OptionsView.ShowFooter = true;
            this.gridViewProvideTab.OptionsView.ShowGroupPanel = false;
            this.gridViewProvideTab.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewProvideTab_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.FieldName = "SELECTID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.FieldName = "PROREP_ID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "商品编号";
            this.gridColumn3.FieldName = "GOODS_ID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GOODS_ID", "记录行数合计：{0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "商品名称";
            this.gridColumn4.ColumnEdit = this.linkGoodsName;
            this.gridColumn4.FieldName = "GOODS_NAME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 289;
            // 
            // linkGoodsName
            // 
            this.linkGoodsName.AutoHeight = false;
            this.linkGoodsName.Name = "linkGoodsName";
            this.linkGoodsName.Click += new System.EventHandler(this.linkGoodsName_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "标准金额";
            this.gridColumn10.DisplayFormat.FormatString = "n4";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "PRICE";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "PRICE",           "{0:N4}")});
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 128;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "库存量";
            this.gridColumn5.DisplayFormat.FormatString = "n4";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "SHEVL_NUM";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "SHEVL_NUM",           "{0:N4}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 161;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.FieldName = "PRO_ID";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.Caption = "补货量";
            this.gridColumn7.DisplayFormat.FormatString = "n4";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "GOODS_COUNT";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "GOODS_COUNT",           "{0:N4}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 172;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.Caption = "单位";
            this.gridColumn11.ColumnEdit = this.lkpUnit;
            this.gridColumn11.FieldName = "UNIT";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 118;
            // 
            // lkpUnit
            // 
            this.lkpUnit.AutoHeight = false;
            this.lkpUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpUnit.Name = "lkpUnit";
            this.lkpUnit.NullText = "";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.FieldName = "REMARK";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn8.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.FieldName = "VERSION";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn9.Width = 120;
            // 
            // colSUMPRICE
            // 
            this.colSUMPRICE.Caption = "总金额";
            this.colSUMPRICE.FieldName = "SUMPRICE";
            this.colSUMPRICE.Name = "colSUMPRICE";
            this.colSUMPRICE.OptionsColumn.AllowEdit = false;
            this.colSUMPRICE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "SUMPRICE",           "{0:N4}")});
            this.colSUMPRICE.Visible = true;
            this.colSUMPRICE.VisibleIndex = 6;
            this.colSUMPRICE.Width = 180;
            // 
            // CheckS
            // 
            this.CheckS.AutoHeight = false;
            this.CheckS.Caption = "Check";
            this.CheckS.Name = "CheckS";
            this.CheckS.ValueChecked = "1";
            this.CheckS.ValueUnchecked = "0";
            // 
            // xtraTab2
            // 
            this.xtraTab2.Controls.Add(this.splitContainerControl1);
            this.xtraTab2.Name = "xtraTab2";
            this.xtraTab2.Size = new System.Drawing.Size(1218, 579);
            this.xtraTab2.Text = "单据操作";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.txtRemark);
            this.splitContainerControl1.Panel1.Controls.Add(this.dicConfirm);
            this.splitContainerControl1.Panel1.Controls.Add(this.dicCreate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblStorage);
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpStorage);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtTotalNum);
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpResion);
            this.splitContainerControl1.Panel1.Controls.Add(this.ctrGoods);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblGoods);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblRemark);
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpProvider);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblExpectDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.daArriveDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtID);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblConfirmMan);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblCreateMan);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblProvider);
            this.splitContainerControl1.Panel1.Controls.Add(this.daCreateDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.daConfirmDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblResion);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblConfirmDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblCreateDate);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlCustomProInfo);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1218, 579);
            this.splitContainerControl1.SplitterPosition = 112;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bgsProvide, "REMARK", true));
            this.txtRemark.DisplayMember = "CONTENT";
            this.txtRemark.Font = new System.Drawing.Font("华文宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.txtRemark.FormattingEnabled = true;
            this.txtRemark.Location = new System.Drawing.Point(66, 83);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.NoteTypes = WMS.Ctrl.DateType.库存备注;
            this.txtRemark.Size = new System.Drawing.Size(1059, 22);
            this.txtRemark.TabIndex = 1368;
            this.txtRemark.ValueMember = "CONTENT";
            // 
            // bgsProvide
            // 
            this.bgsProvide.DataSource = typeof(WMS.Model.Stock.ProvideRepModel);
            // 
            // dicConfirm
            // 
            this.dicConfirm.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.dicConfirm.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.dicConfirm.IsSqlWhere = false;
            this.dicConfirm.Location = new System.Drawing.Point(347, 31);
            this.dicConfirm.Name = "dicConfirm";
            this.dicConfirm.Number = 0;
            this.dicConfirm.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.dicConfirm.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {           ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicConfirm.ShowColumns"))),           ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicConfirm.ShowColumns1")))});
            this.dicConfirm.Size = new System.Drawing.Size(213, 22);
            this.dicConfirm.SqlStr = null;
            this.dicConfirm.TabIndex = 1366;
            this.dicConfirm.TextBoxFlag = "";
            this.dicConfirm.TextBoxValue = "";
            // 
            // dicCreate
            // 
            this.dicCreate.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.dicCreate.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.dicCreate.IsSqlWhere = false;
            this.dicCreate.Location = new System.Drawing.Point(66, 32);
            this.dicCreate.Name = "dicCreate";
            this.dicCreate.Number = 0;
            this.dicCreate.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.dicCreate.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {           ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicCreate.ShowColumns"))),           ((WMS.Ctrl.ColumnsItem)(resources.GetObject("dicCreate.ShowColumns1")))});
            this.dicCreate.Size = new System.Drawing.Size(213, 22);
            this.dicCreate.SqlStr = null;
            this.dicCreate.TabIndex = 1365;
            this.dicCreate.TextBoxFlag = "";
            this.dicCreate.TextBoxValue = "";
            // 
            // lblStorage
            // 
            this.lblStorage.AutoSize = true;
            this.lblStorage.Font = new System.Drawing.Font("宋体", 10F);
            this.lblStorage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStorage.Location = new System.Drawing.Point(849, 10);
            this.lblStorage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStorage.Name = "lblStorage";
            this.lblStorage.Size = new System.Drawing.Size(63, 14);
            this.lblStorage.TabIndex = 16;
            this.lblStorage.Text = "所属仓库";
            // 
            // lkpStorage
            // 
            this.lkpStorage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "STORAGE_ID", true));
            this.lkpStorage.Location = new System.Drawing.Point(912, 6);
            this.lkpStorage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lkpStorage.Name = "lkpStorage";
            this.lkpStorage.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lkpStorage.Properties.Appearance.Options.UseFont = true;
            this.lkpStorage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkpStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpStorage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_NAME", "名称"),
    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STORAGE_ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkpStorage.Properties.NullText = "";
            this.lkpStorage.Size = new System.Drawing.Size(213, 22);
            this.lkpStorage.TabIndex = 17;
            // 
            // txtTotalNum
            // 
            this.txtTotalNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "TOTAL_NUM", true));
            this.txtTotalNum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bgsProvide, "TOTAL_NUM", true));
            this.txtTotalNum.FrmSelect = false;
            this.txtTotalNum.Location = new System.Drawing.Point(1132, 48);
            this.txtTotalNum.MustText = false;
            this.txtTotalNum.Name = "txtTotalNum";
            this.txtTotalNum.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalNum.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtTotalNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalNum.Properties.Appearance.Options.UseFont = true;
            this.txtTotalNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtTotalNum.Size = new System.Drawing.Size(92, 22);
            this.txtTotalNum.StrLen = 0;
            this.txtTotalNum.TabIndex = 12;
            this.txtTotalNum.Valatt = WMS.Ctrl.ValidationAttribute.无;
            this.txtTotalNum.Visible = false;
            // 
            // lkpResion
            // 
            this.lkpResion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "RESION", true));
            this.lkpResion.Location = new System.Drawing.Point(631, 31);
            this.lkpResion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lkpResion.Name = "lkpResion";
            this.lkpResion.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lkpResion.Properties.Appearance.Options.UseFont = true;
            this.lkpResion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkpResion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpResion.Properties.NullText = "";
            this.lkpResion.Size = new System.Drawing.Size(213, 22);
            this.lkpResion.TabIndex = 6;
            // 
            // ctrGoods
            // 
            this.ctrGoods.DictonaryTableName = WMS.Ctrl.DictonaryType.商品资料t_Base_Goods;
            this.ctrGoods.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.ctrGoods.IsSqlWhere = false;
            this.ctrGoods.Location = new System.Drawing.Point(66, 6);
            this.ctrGoods.Name = "ctrGoods";
            this.ctrGoods.Number = 0;
            this.ctrGoods.SelectType = WMS.Ctrl.DataSlectType.MultiSelect;
            this.ctrGoods.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {           ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrGoods.ShowColumns"))),           ((WMS.Ctrl.ColumnsItem)(resources.GetObject("ctrGoods.ShowColumns1")))});
            this.ctrGoods.Size = new System.Drawing.Size(213, 22);
            this.ctrGoods.SqlStr = null;
            this.ctrGoods.TabIndex = 0;
            this.ctrGoods.TextBoxFlag = "";
            this.ctrGoods.TextBoxValue = "";
            this.ctrGoods.Button_Click += new System.EventHandler(this.ctrGoods_Button_Click);
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.Font = new System.Drawing.Font("宋体", 10F);
            this.lblGoods.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoods.Location = new System.Drawing.Point(6, 9);
            this.lblGoods.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(63, 14);
            this.lblGoods.TabIndex = 13;
            this.lblGoods.Text = "商品名称";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRemark.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemark.Location = new System.Drawing.Point(6, 87);
            this.lblRemark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(63, 14);
            this.lblRemark.TabIndex = 26;
            this.lblRemark.Text = "备    注";
            // 
            // lkpProvider
            // 
            this.lkpProvider.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "PRO_ID", true));
            this.lkpProvider.Location = new System.Drawing.Point(631, 6);
            this.lkpProvider.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lkpProvider.Name = "lkpProvider";
            this.lkpProvider.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lkpProvider.Properties.Appearance.Options.UseFont = true;
            this.lkpProvider.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lkpProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpProvider.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVIDER_NAME", "供应商"),
    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVIDER_ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lkpProvider.Properties.NullText = "";
            this.lkpProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lkpProvider.Size = new System.Drawing.Size(213, 22);
            this.lkpProvider.TabIndex = 2;
            this.lkpProvider.EditValueChanged += new System.EventHandler(this.lkpProvider_EditValueChanged);
            // 
            // lblExpectDate
            // 
            this.lblExpectDate.AutoSize = true;
            this.lblExpectDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblExpectDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExpectDate.Location = new System.Drawing.Point(568, 60);
            this.lblExpectDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpectDate.Name = "lblExpectDate";
            this.lblExpectDate.Size = new System.Drawing.Size(63, 14);
            this.lblExpectDate.TabIndex = 25;
            this.lblExpectDate.Text = "预计时间";
            // 
            // daArriveDate
            // 
            this.daArriveDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "EXPECT_DATE", true));
            this.daArriveDate.EditValue = new System.DateTime(2014, 1, 9, 10, 45, 14, 0);
            this.daArriveDate.Location = new System.Drawing.Point(631, 57);
            this.daArriveDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.daArriveDate.Name = "daArriveDate";
            this.daArriveDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.daArriveDate.Properties.Appearance.Options.UseFont = true;
            this.daArriveDate.Properties.AutoHeight = false;
            this.daArriveDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.daArriveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daArriveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daArriveDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.daArriveDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.daArriveDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.daArriveDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daArriveDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.daArriveDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daArriveDate.Properties.NullDate = "";
            this.daArriveDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.daArriveDate.Size = new System.Drawing.Size(213, 22);
            this.daArriveDate.TabIndex = 10;
            // 
            // txtID
            // 
            this.txtID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "PROREP_ID", true));
            this.txtID.Enabled = false;
            this.txtID.FrmSelect = true;
            this.txtID.Location = new System.Drawing.Point(347, 6);
            this.txtID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtID.MustText = true;
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.txtID.Properties.Appearance.Options.UseBackColor = true;
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtID.Properties.MaxLength = 1111;
            this.txtID.Size = new System.Drawing.Size(213, 22);
            this.txtID.StrLen = 50;
            this.txtID.TabIndex = 1;
            this.txtID.Valatt = WMS.Ctrl.ValidationAttribute.无;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(287, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "补货单号";
            // 
            // lblConfirmMan
            // 
            this.lblConfirmMan.AutoSize = true;
            this.lblConfirmMan.Font = new System.Drawing.Font("宋体", 10F);
            this.lblConfirmMan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConfirmMan.Location = new System.Drawing.Point(287, 35);
            this.lblConfirmMan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfirmMan.Name = "lblConfirmMan";
            this.lblConfirmMan.Size = new System.Drawing.Size(63, 14);
            this.lblConfirmMan.TabIndex = 19;
            this.lblConfirmMan.Text = "审 核 人";
            // 
            // lblCreateMan
            // 
            this.lblCreateMan.AutoSize = true;
            this.lblCreateMan.Font = new System.Drawing.Font("宋体", 10F);
            this.lblCreateMan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreateMan.Location = new System.Drawing.Point(6, 34);
            this.lblCreateMan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreateMan.Name = "lblCreateMan";
            this.lblCreateMan.Size = new System.Drawing.Size(63, 14);
            this.lblCreateMan.TabIndex = 18;
            this.lblCreateMan.Text = "创 建 人";
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Font = new System.Drawing.Font("宋体", 10F);
            this.lblProvider.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProvider.Location = new System.Drawing.Point(568, 9);
            this.lblProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(63, 14);
            this.lblProvider.TabIndex = 15;
            this.lblProvider.Text = "供 应 商";
            // 
            // daCreateDate
            // 
            this.daCreateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "CREATE_DATE", true));
            this.daCreateDate.EditValue = new System.DateTime(2014, 1, 9, 10, 43, 17, 0);
            this.daCreateDate.Location = new System.Drawing.Point(66, 58);
            this.daCreateDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.daCreateDate.Name = "daCreateDate";
            this.daCreateDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.daCreateDate.Properties.Appearance.Options.UseFont = true;
            this.daCreateDate.Properties.AutoHeight = false;
            this.daCreateDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.daCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daCreateDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.daCreateDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.daCreateDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.daCreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daCreateDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.daCreateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daCreateDate.Properties.NullDate = "";
            this.daCreateDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.daCreateDate.Size = new System.Drawing.Size(213, 22);
            this.daCreateDate.TabIndex = 7;
            // 
            // daConfirmDate
            // 
            this.daConfirmDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bgsProvide, "CONFIRM_DATE", true));
            this.daConfirmDate.EditValue = new System.DateTime(2014, 1, 9, 10, 44, 7, 0);
            this.daConfirmDate.Location = new System.Drawing.Point(347, 58);
            this.daConfirmDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.daConfirmDate.Name = "daConfirmDate";
            this.daConfirmDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.daConfirmDate.Properties.Appearance.Options.UseFont = true;
            this.daConfirmDate.Properties.AutoHeight = false;
            this.daConfirmDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.daConfirmDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daConfirmDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.daConfirmDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.daConfirmDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.daConfirmDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.daConfirmDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daConfirmDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.daConfirmDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.daConfirmDate.Properties.NullDate = "";
            this.daConfirmDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.daConfirmDate.Size = new System.Drawing.Size(213, 22);
            this.daConfirmDate.TabIndex = 8;
            // 
            // lblResion
            // 
            this.lblResion.AutoSize = true;
            this.lblResion.Font = new System.Drawing.Font("宋体", 10F);
            this.lblResion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResion.Location = new System.Drawing.Point(568, 34);
            this.lblResion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResion.Name = "lblResion";
            this.lblResion.Size = new System.Drawing.Size(63, 14);
            this.lblResion.TabIndex = 21;
            this.lblResion.Text = "补货原因";
            // 
            // lblConfirmDate
            // 
            this.lblConfirmDate.AutoSize = true;
            this.lblConfirmDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblConfirmDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConfirmDate.Location = new System.Drawing.Point(287, 61);
            this.lblConfirmDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfirmDate.Name = "lblConfirmDate";
            this.lblConfirmDate.Size = new System.Drawing.Size(63, 14);
            this.lblConfirmDate.TabIndex = 23;
            this.lblConfirmDate.Text = "审核时间";
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblCreateDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCreateDate.Location = new System.Drawing.Point(6, 60);
            this.lblCreateDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(63, 14);
            this.lblCreateDate.TabIndex = 22;
            this.lblCreateDate.Text = "创建时间";
            // 
            // gridControlCustomProInfo
            // 
            this.gridControlCustomProInfo.ColorApprove = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorApproveValue = null;
            this.gridControlCustomProInfo.ColorPass = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorPassValue = null;
            this.gridControlCustomProInfo.ColorRepeal = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorRepealValue = null;
            this.gridControlCustomProInfo.ColorReWork = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorReWorkValue = null;
            this.gridControlCustomProInfo.ColorSelectedRow = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorShortage = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorShortageFlagColumn = null;
            this.gridControlCustomProInfo.ColorShortageValue = null;
            this.gridControlCustomProInfo.ColorUnExecute = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorUnExecuteValue = null;
            this.gridControlCustomProInfo.ColorUnPass = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorUnPassValue = null;
            this.gridControlCustomProInfo.ColorVerify = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorVerifyFlagColumn = null;
            this.gridControlCustomProInfo.ColorVerifyValue = null;
            this.gridControlCustomProInfo.ColorWarning = System.Drawing.Color.Empty;
            this.gridControlCustomProInfo.ColorWarningValue = null;
            this.gridControlCustomProInfo.DataSource = this.bgsProvideInfo;
            this.gridControlCustomProInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCustomProInfo.EnableAppearanceEvenRow = true;
            this.gridControlCustomProInfo.IndicatorWidth = 40;
            this.gridControlCustomProInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlCustomProInfo.MainView = this.gridViewProvideInfo;
            this.gridControlCustomProInfo.Name = "gridControlCustomProInfo";
            this.gridControlCustomProInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {           this.txtProvideCount,           this.infoCheck,           this.lueUnit,           this.HyperLinkgoodName});
            this.gridControlCustomProInfo.ShowRowID = true;
            this.gridControlCustomProInfo.Size = new System.Drawing.Size(1218, 462);
            this.gridControlCustomProInfo.TabIndex = 0;
            this.gridControlCustomProInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {           this.gridViewProvideInfo});
            // 
            // bgsProvideInfo
            // 
            this.bgsProvideInfo.DataSource = typeof(WMS.Model.Stock.ProvideRepInfoModel);
            // 
            // gridViewProvideInfo
            // 
            this.gridViewProvideInfo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (250)))));
            this.gridViewProvideInfo.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProvideInfo.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewProvideInfo.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewProvideInfo.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewProvideInfo.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewProvideInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {           this.gridColumn12,           this.gridColumn13,           this.gridColumn14,           this.gridColumn15,           this.gridColumn16,           this.gridColumn18,           this.gridColumn19,           this.colGOODS_COUNT,           this.colUnit,           this.gridColumn21,           this.gridColumn22,           this.colSUMPRICE1});
            this.gridViewProvideInfo.GridControl = this.gridControlCustomProInfo;
            this.gridViewProvideInfo.IndicatorWidth = 34;
            this.gridViewProvideInfo.Name = "gridViewProvideInfo";
            this.gridViewProvideInfo.OptionsBehavior.Editable = false;
            this.gridViewProvideInfo.OptionsSelection.MultiSelect = true;
            this.gridViewProvideInfo.OptionsView.ColumnAutoWidth = false;
            this.gridViewProvideInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProvideInfo.OptionsView.ShowFooter = true;
            this.gridViewProvideInfo.OptionsView.ShowGroupPanel = false;
            this.gridViewProvideInfo.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(gridViewProvideInfo_CustomRowCellEditForEditing);
            this.gridViewProvideInfo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewProvideInfo_CellValueChanged);
            this.gridViewProvideInfo.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewProvideInfo_CellValueChanging);
            this.gridViewProvideInfo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewProvideInfo_CustomColumnDisplayText);
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.FieldName = "SELECTID";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn12.Width = 120;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.FieldName = "PROREP_ID";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn14.AppearanceCell.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn14.Caption = "商品编号";
            this.gridColumn14.FieldName = "GOODS_ID";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GOODS_ID", "记录行数合计：{0}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 103;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn15.Caption = "商品名称";
            this.gridColumn15.ColumnEdit = this.HyperLinkgoodName;
            this.gridColumn15.FieldName = "GOODS_NAME";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 289;
            // 
            // HyperLinkgoodName
            // 
            this.HyperLinkgoodName.AutoHeight = false;
            this.HyperLinkgoodName.Name = "HyperLinkgoodName";
            this.HyperLinkgoodName.Click += new System.EventHandler(this.HyperLinkgoodName_Click);
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.Caption = "标准金额";
            this.gridColumn16.DisplayFormat.FormatString = "n4";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "PRICE";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "PRICE",           "{0:N4}")});
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 155;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.Caption = "库存量";
            this.gridColumn18.DisplayFormat.FormatString = "n4";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "SHEVL_NUM";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "SHEVL_NUM",           "{0:N4}")});
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 162;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.FieldName = "PRO_ID";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn19.Width = 120;
            // 
            // colGOODS_COUNT
            // 
            this.colGOODS_COUNT.AppearanceCell.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colGOODS_COUNT.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colGOODS_COUNT.AppearanceCell.Options.UseFont = true;
            this.colGOODS_COUNT.AppearanceCell.Options.UseForeColor = true;
            this.colGOODS_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.colGOODS_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGOODS_COUNT.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colGOODS_COUNT.Caption = "补货量";
            this.colGOODS_COUNT.DisplayFormat.FormatString = "n4";
            this.colGOODS_COUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGOODS_COUNT.FieldName = "GOODS_COUNT";
            this.colGOODS_COUNT.Name = "colGOODS_COUNT";
            this.colGOODS_COUNT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colGOODS_COUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "GOODS_COUNT",           "{0:N4}")});
            this.colGOODS_COUNT.Visible = true;
            this.colGOODS_COUNT.VisibleIndex = 4;
            this.colGOODS_COUNT.Width = 153;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colUnit.AppearanceCell.Options.UseFont = true;
            this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnit.Caption = "单位";
            this.colUnit.ColumnEdit = this.lueUnit;
            this.colUnit.FieldName = "UNIT";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 5;
            this.colUnit.Width = 87;
            // 
            // lueUnit
            // 
            this.lueUnit.AutoHeight = false;
            this.lueUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lueUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUnit.Name = "lueUnit";
            this.lueUnit.NullText = "";
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn21.AppearanceCell.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn21.FieldName = "REMARK";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn21.Width = 120;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.gridColumn22.AppearanceCell.Options.UseFont = true;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn22.FieldName = "VERSION";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn22.Width = 120;
            // 
            // colSUMPRICE1
            // 
            this.colSUMPRICE1.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.colSUMPRICE1.AppearanceCell.Options.UseFont = true;
            this.colSUMPRICE1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSUMPRICE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSUMPRICE1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSUMPRICE1.Caption = "总金额";
            this.colSUMPRICE1.DisplayFormat.FormatString = "n4";
            this.colSUMPRICE1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSUMPRICE1.FieldName = "SUMPRICE";
            this.colSUMPRICE1.Name = "colSUMPRICE1";
            this.colSUMPRICE1.OptionsColumn.AllowEdit = false;
            this.colSUMPRICE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {           new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,                                "SUMPRICE",           "{0:N4}")});
            this.colSUMPRICE1.Visible = true;
            this.colSUMPRICE1.VisibleIndex = 6;
            this.colSUMPRICE1.Width = 200;
            // 
            // txtProvideCount
            // 
            this.txtProvideCount.AutoHeight = false;
            this.txtProvideCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtProvideCount.Mask.EditMask = "d0";
            this.txtProvideCount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProvideCount.Name = "txtProvideCount";
            // 
            // infoCheck
            // 
            this.infoCheck.AutoHeight = false;
            this.infoCheck.Caption = "Check";
            this.infoCheck.Name = "infoCheck";
            this.infoCheck.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.infoCheck.ValueChecked = "1";
            this.infoCheck.ValueUnchecked = "0";
            // 
            // bgsMiStock
            // 
            this.bgsMiStock.DataSource = typeof(WMS.Model.Stock.MIStockModel);
            // 
            // FrmProviderREP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 608);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmProviderREP";
            this.Text = "供应商补货管理";
            this.Load += new System.EventHandler(this.FrmProviderREP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvideMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvideMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomProvideTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvideTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvideTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGoodsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckS)).EndInit();
            this.xtraTab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpResion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daArriveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daArriveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daConfirmDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daConfirmDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomProInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsProvideInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvideInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HyperLinkgoodName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvideCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgsMiStock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public WMS.Model.Stock.ProvideRepModel proModel = new WMS.Model.Stock.ProvideRepModel();
        public WMS.Model.Stock.ProvideRepInfoModel infoInsertModel = new WMS.Model.Stock.ProvideRepInfoModel();

        private List<WMS.Model.Base.SKUTabModel> listSKU = new List<WMS.Model.Base.SKUTabModel>();
        bool isSKU = false;
        public List<WMS.Model.Stock.MIStockModel> stockList = new List<WMS.Model.Stock.MIStockModel>();
        public WMS.Model.Stock.MIStockModel stockModel = new WMS.Model.Stock.MIStockModel();
        List<WMS.Model.Stock.ProvideRepInfoModel> CopyList = new List<WMS.Model.Stock.ProvideRepInfoModel>();
        List<WMS.Model.Stock.ProvideRepInfoModel> AddList = new List<WMS.Model.Stock.ProvideRepInfoModel>();
        List<WMS.Model.Stock.ProvideRepInfoModel> UpList = new List<WMS.Model.Stock.ProvideRepInfoModel>();
        List<WMS.Model.Stock.ProvideRepInfoModel> DelList = new List<WMS.Model.Stock.ProvideRepInfoModel>();
        List<WMS.Model.Stock.ProvideRepModel> bindList;
        private WMS.Model.Stock.ProvideRepModel pmodel;
        List<WMS.Model.Stock.ProvideRepInfoModel> bindInfoList;
        private WMS.Model.Stock.ProvideRepInfoModel pinfomodel;
        private List<string> strlist = new List<string>();
        private int i = 0;
        decimal sumTotalCount = 0;
        decimal sumCountAdd = 0;
        private string pro_ID = "";
        /// <summary>
        /// 状态flag0:新增1：编辑2：删除3：查询
        /// </summary>
        private int flag = 3;
        private bool imp = true;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTab2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTab1;
        private System.Windows.Forms.Label lblExpectDate;
        private DevExpress.XtraEditors.DateEdit daArriveDate;
        private WMSCtrlTextBox txtID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblConfirmMan;
        private System.Windows.Forms.Label lblCreateMan;
        private System.Windows.Forms.Label lblProvider;
        private DevExpress.XtraEditors.DateEdit daCreateDate;
        private DevExpress.XtraEditors.DateEdit daConfirmDate;
        private System.Windows.Forms.Label lblResion;
        private System.Windows.Forms.Label lblConfirmDate;
        private System.Windows.Forms.Label lblCreateDate;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private WMS.Ctrl.GridControlCustom gridControlCustomProvide;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProvideMain;
        private WMS.Ctrl.GridControlCustom gridControlCustomProvideTab;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProvideTab;
        private WMS.Ctrl.GridControlCustom gridControlCustomProInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProvideInfo;
        private LookUpEditSystem lkpProvider;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.BindingSource bgsProvide;
        private System.Windows.Forms.BindingSource bgsProvideMain;
        private DevExpress.XtraGrid.Columns.GridColumn colPROREP_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colPRO_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colPRO_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTAL_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATE_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPECT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colPROREP_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colRESION;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK;
        private DevExpress.XtraGrid.Columns.GridColumn colVERSION;
        private DevExpress.XtraGrid.Columns.GridColumn colSELECTID;
        private System.Windows.Forms.BindingSource bgsProvideTab;
        private System.Windows.Forms.BindingSource bgsProvideInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CheckSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProvideCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CheckS;
        private System.Windows.Forms.BindingSource bgsMiStock;
        private WMS.Ctrl.CtrlDictonary ctrGoods;
        private System.Windows.Forms.Label lblGoods;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit infoCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colPRO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATE_MAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_MAN_NAME;
        private LookUpEditSystem lkpResion;
        private DevExpress.XtraGrid.Columns.GridColumn colRESION_NAME;
        private WMS.Ctrl.WMSCtrlTextBox txtTotalNum;
        private System.Windows.Forms.Label lblStorage;
        private LookUpEditSystem lkpStorage;
        private DevExpress.XtraGrid.Columns.GridColumn colTIMESTART;
        private DevExpress.XtraGrid.Columns.GridColumn colTIMEEND;
        private WMS.Ctrl.CtrlDictonary dicCreate;
        private WMS.Ctrl.CtrlDictonary dicConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn colSUMPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colSUMPRICE1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueUnit;
        string unit = string.Empty;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkGoodsName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HyperLinkgoodName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpUnit;
        private NoteData txtRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueUnits = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    }
}
