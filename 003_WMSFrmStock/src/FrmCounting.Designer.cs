namespace WMS.FrmStock
{
    partial class FrmCounting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCounting));
            this.xtraTabCounting = new DevExpress.XtraTab.XtraTabControl();
            this.PageSelect = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.GCCounting = new WMS.Ctrl.GridControlCustom();
            this.BSCountingView = new System.Windows.Forms.BindingSource();
            this.GVCounting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOUNT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_MAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_MAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLAN_MAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREVIEW_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREVIEW_MAN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREVIEW_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_BACK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOUNT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChecKRec = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GCCountingInfo = new WMS.Ctrl.GridControlCustom();
            this.BSCountingInfo = new System.Windows.Forms.BindingSource();
            this.GVCountingInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOUNT_ID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGOODS_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colGOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colSTO_AREA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_AREA_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_SEAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOOK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDIFF_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSparklineEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            this.PageWork = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.GCCountInfoWork = new WMS.Ctrl.GridControlCustom();
            this.BSCountingInfoWork = new System.Windows.Forms.BindingSource();
            this.GVCountInfoWork = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOUNT_ID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGOODS_ID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colGOODS_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colSTO_AREA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_SEAT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOOK_NUM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTO_NUM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDIFF_NUM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.DicCount = new WMS.Ctrl.CtrlDictonary();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.DateCount = new DevExpress.XtraEditors.DateEdit();
            this.BSCountingWork = new System.Windows.Forms.BindingSource();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.noteData1 = new WMS.Ctrl.NoteData();
            this.DateConfirm = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DicConfirmMan = new WMS.Ctrl.CtrlDictonary();
            this.DicPlanMan = new WMS.Ctrl.CtrlDictonary();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.DatePlan = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LEPCreateType = new WMS.Ctrl.LookUpEditSystem();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LEPStoWork = new WMS.Ctrl.LookUpEditSystem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LEPCountType = new WMS.Ctrl.LookUpEditSystem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCountID = new WMS.Ctrl.WMSCtrlTextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BSCountingTab = new System.Windows.Forms.BindingSource();
            this.BSMIView = new System.Windows.Forms.BindingSource();
            this.BSMITab = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCounting)).BeginInit();
            this.xtraTabCounting.SuspendLayout();
            this.PageSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCCounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVCounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChecKRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCCountingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVCountingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEdit1)).BeginInit();
            this.PageWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCCountInfoWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingInfoWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVCountInfoWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateCount.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateConfirm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePlan.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEPCreateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEPStoWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEPCountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMIView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMITab)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabCounting
            // 
            this.xtraTabCounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabCounting.Location = new System.Drawing.Point(0, 0);
            this.xtraTabCounting.Name = "xtraTabCounting";
            this.xtraTabCounting.SelectedTabPage = this.PageSelect;
            this.xtraTabCounting.Size = new System.Drawing.Size(979, 604);
            this.xtraTabCounting.TabIndex = 0;
            this.xtraTabCounting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PageSelect,
            this.PageWork});
            // 
            // PageSelect
            // 
            this.PageSelect.Controls.Add(this.splitContainerControl1);
            this.PageSelect.Name = "PageSelect";
            this.PageSelect.Size = new System.Drawing.Size(973, 575);
            this.PageSelect.Text = "盘点计划查询";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.splitContainerControl1.Panel2.Controls.Add(this.GCCountingInfo);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(973, 575);
            this.splitContainerControl1.SplitterPosition = 217;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.GCCounting);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(969, 213);
            this.panelControl2.TabIndex = 4;
            // 
            // GCCounting
            // 
            this.GCCounting.ColorApprove = System.Drawing.Color.Empty;
            this.GCCounting.ColorApproveValue = null;
            this.GCCounting.ColorPass = System.Drawing.Color.Empty;
            this.GCCounting.ColorPassValue = null;
            this.GCCounting.ColorRepeal = System.Drawing.Color.Empty;
            this.GCCounting.ColorRepealValue = null;
            this.GCCounting.ColorReWork = System.Drawing.Color.Empty;
            this.GCCounting.ColorReWorkValue = null;
            this.GCCounting.ColorSelectedRow = System.Drawing.Color.Empty;
            this.GCCounting.ColorShortage = System.Drawing.Color.Empty;
            this.GCCounting.ColorShortageFlagColumn = null;
            this.GCCounting.ColorShortageValue = null;
            this.GCCounting.ColorUnExecute = System.Drawing.Color.Empty;
            this.GCCounting.ColorUnExecuteValue = null;
            this.GCCounting.ColorUnPass = System.Drawing.Color.Empty;
            this.GCCounting.ColorUnPassValue = null;
            this.GCCounting.ColorVerify = System.Drawing.Color.Empty;
            this.GCCounting.ColorVerifyFlagColumn = null;
            this.GCCounting.ColorVerifyValue = null;
            this.GCCounting.ColorWarning = System.Drawing.Color.Empty;
            this.GCCounting.ColorWarningValue = null;
            this.GCCounting.DataSource = this.BSCountingView;
            this.GCCounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCCounting.EnableAppearanceEvenRow = true;
            this.GCCounting.IndicatorWidth = 40;
            this.GCCounting.Location = new System.Drawing.Point(2, 2);
            this.GCCounting.MainView = this.GVCounting;
            this.GCCounting.Name = "GCCounting";
            this.GCCounting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ChecKRec,
            this.repositoryItemCheckEdit2});
            this.GCCounting.ShowRowID = true;
            this.GCCounting.Size = new System.Drawing.Size(965, 209);
            this.GCCounting.TabIndex = 3;
            this.GCCounting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVCounting});
            this.GCCounting.Click += new System.EventHandler(this.GCCounting_Click);
            this.GCCounting.DoubleClick += new System.EventHandler(this.GCCounting_DoubleClick);
            // 
            // BSCountingView
            // 
            this.BSCountingView.DataSource = typeof(WMS.Model.Stock.CountingModel);
            // 
            // GVCounting
            // 
            this.GVCounting.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
            this.GVCounting.Appearance.EvenRow.Options.UseBackColor = true;
            this.GVCounting.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GVCounting.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GVCounting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOUNT_ID,
            this.colCOUNT_DATE,
            this.colCOUNT_MAN,
            this.colCOUNT_MAN_NAME,
            this.colCONFIRM_MAN,
            this.colCONFIRM_MAN_NAME,
            this.colCONFIRM_DATE,
            this.colPLAN_MAN,
            this.colPLAN_MAN_NAME,
            this.colPLAN_DATE,
            this.colREVIEW_MAN,
            this.colREVIEW_MAN_NAME,
            this.colREVIEW_DATE,
            this.colSTO_ID,
            this.colSTO_NAME,
            this.colCOUNT_TYPE,
            this.colREMARK,
            this.colCOUNT_BACK,
            this.colCOUNT_STATUS,
            this.colCREATE_TYPE});
            this.GVCounting.GridControl = this.GCCounting;
            this.GVCounting.IndicatorWidth = 34;
            this.GVCounting.Name = "GVCounting";
            this.GVCounting.OptionsBehavior.AutoExpandAllGroups = true;
            this.GVCounting.OptionsView.ColumnAutoWidth = false;
            this.GVCounting.OptionsView.EnableAppearanceEvenRow = true;
            this.GVCounting.OptionsView.ShowGroupPanel = false;
            this.GVCounting.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GVCounting_CustomColumnDisplayText);
            // 
            // colCOUNT_ID
            // 
            this.colCOUNT_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_ID.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_ID.FieldName = "COUNT_ID";
            this.colCOUNT_ID.Name = "colCOUNT_ID";
            this.colCOUNT_ID.OptionsColumn.AllowEdit = false;
            this.colCOUNT_ID.Visible = true;
            this.colCOUNT_ID.VisibleIndex = 0;
            this.colCOUNT_ID.Width = 158;
            // 
            // colCOUNT_DATE
            // 
            this.colCOUNT_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_DATE.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_DATE.FieldName = "COUNT_DATE";
            this.colCOUNT_DATE.Name = "colCOUNT_DATE";
            this.colCOUNT_DATE.OptionsColumn.AllowEdit = false;
            this.colCOUNT_DATE.Visible = true;
            this.colCOUNT_DATE.VisibleIndex = 5;
            this.colCOUNT_DATE.Width = 122;
            // 
            // colCOUNT_MAN
            // 
            this.colCOUNT_MAN.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_MAN.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_MAN.FieldName = "COUNT_MAN";
            this.colCOUNT_MAN.Name = "colCOUNT_MAN";
            this.colCOUNT_MAN.OptionsColumn.AllowEdit = false;
            // 
            // colCOUNT_MAN_NAME
            // 
            this.colCOUNT_MAN_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_MAN_NAME.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_MAN_NAME.FieldName = "COUNT_MAN_NAME";
            this.colCOUNT_MAN_NAME.Name = "colCOUNT_MAN_NAME";
            this.colCOUNT_MAN_NAME.OptionsColumn.AllowEdit = false;
            this.colCOUNT_MAN_NAME.Visible = true;
            this.colCOUNT_MAN_NAME.VisibleIndex = 6;
            this.colCOUNT_MAN_NAME.Width = 123;
            // 
            // colCONFIRM_MAN
            // 
            this.colCONFIRM_MAN.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCONFIRM_MAN.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_MAN.FieldName = "CONFIRM_MAN";
            this.colCONFIRM_MAN.Name = "colCONFIRM_MAN";
            this.colCONFIRM_MAN.OptionsColumn.AllowEdit = false;
            // 
            // colCONFIRM_MAN_NAME
            // 
            this.colCONFIRM_MAN_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCONFIRM_MAN_NAME.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_MAN_NAME.FieldName = "CONFIRM_MAN_NAME";
            this.colCONFIRM_MAN_NAME.Name = "colCONFIRM_MAN_NAME";
            this.colCONFIRM_MAN_NAME.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_MAN_NAME.Visible = true;
            this.colCONFIRM_MAN_NAME.VisibleIndex = 3;
            this.colCONFIRM_MAN_NAME.Width = 106;
            // 
            // colCONFIRM_DATE
            // 
            this.colCONFIRM_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCONFIRM_DATE.AppearanceCell.Options.UseFont = true;
            this.colCONFIRM_DATE.FieldName = "CONFIRM_DATE";
            this.colCONFIRM_DATE.Name = "colCONFIRM_DATE";
            this.colCONFIRM_DATE.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_DATE.Visible = true;
            this.colCONFIRM_DATE.VisibleIndex = 4;
            this.colCONFIRM_DATE.Width = 123;
            // 
            // colPLAN_MAN
            // 
            this.colPLAN_MAN.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPLAN_MAN.AppearanceCell.Options.UseFont = true;
            this.colPLAN_MAN.FieldName = "PLAN_MAN";
            this.colPLAN_MAN.Name = "colPLAN_MAN";
            this.colPLAN_MAN.OptionsColumn.AllowEdit = false;
            // 
            // colPLAN_MAN_NAME
            // 
            this.colPLAN_MAN_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPLAN_MAN_NAME.AppearanceCell.Options.UseFont = true;
            this.colPLAN_MAN_NAME.FieldName = "PLAN_MAN_NAME";
            this.colPLAN_MAN_NAME.Name = "colPLAN_MAN_NAME";
            this.colPLAN_MAN_NAME.OptionsColumn.AllowEdit = false;
            this.colPLAN_MAN_NAME.Visible = true;
            this.colPLAN_MAN_NAME.VisibleIndex = 1;
            this.colPLAN_MAN_NAME.Width = 131;
            // 
            // colPLAN_DATE
            // 
            this.colPLAN_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colPLAN_DATE.AppearanceCell.Options.UseFont = true;
            this.colPLAN_DATE.FieldName = "PLAN_DATE";
            this.colPLAN_DATE.Name = "colPLAN_DATE";
            this.colPLAN_DATE.OptionsColumn.AllowEdit = false;
            this.colPLAN_DATE.Visible = true;
            this.colPLAN_DATE.VisibleIndex = 2;
            this.colPLAN_DATE.Width = 116;
            // 
            // colREVIEW_MAN
            // 
            this.colREVIEW_MAN.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colREVIEW_MAN.AppearanceCell.Options.UseFont = true;
            this.colREVIEW_MAN.FieldName = "REVIEW_MAN";
            this.colREVIEW_MAN.Name = "colREVIEW_MAN";
            this.colREVIEW_MAN.OptionsColumn.AllowEdit = false;
            // 
            // colREVIEW_MAN_NAME
            // 
            this.colREVIEW_MAN_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colREVIEW_MAN_NAME.AppearanceCell.Options.UseFont = true;
            this.colREVIEW_MAN_NAME.FieldName = "REVIEW_MAN_NAME";
            this.colREVIEW_MAN_NAME.Name = "colREVIEW_MAN_NAME";
            this.colREVIEW_MAN_NAME.OptionsColumn.AllowEdit = false;
            // 
            // colREVIEW_DATE
            // 
            this.colREVIEW_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colREVIEW_DATE.AppearanceCell.Options.UseFont = true;
            this.colREVIEW_DATE.FieldName = "REVIEW_DATE";
            this.colREVIEW_DATE.Name = "colREVIEW_DATE";
            this.colREVIEW_DATE.OptionsColumn.AllowEdit = false;
            // 
            // colSTO_ID
            // 
            this.colSTO_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colSTO_ID.AppearanceCell.Options.UseFont = true;
            this.colSTO_ID.FieldName = "STO_ID";
            this.colSTO_ID.Name = "colSTO_ID";
            this.colSTO_ID.OptionsColumn.AllowEdit = false;
            // 
            // colSTO_NAME
            // 
            this.colSTO_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colSTO_NAME.AppearanceCell.Options.UseFont = true;
            this.colSTO_NAME.FieldName = "STO_NAME";
            this.colSTO_NAME.Name = "colSTO_NAME";
            this.colSTO_NAME.OptionsColumn.AllowEdit = false;
            this.colSTO_NAME.Visible = true;
            this.colSTO_NAME.VisibleIndex = 7;
            this.colSTO_NAME.Width = 94;
            // 
            // colCOUNT_TYPE
            // 
            this.colCOUNT_TYPE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_TYPE.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_TYPE.FieldName = "COUNT_TYPE";
            this.colCOUNT_TYPE.Name = "colCOUNT_TYPE";
            this.colCOUNT_TYPE.OptionsColumn.AllowEdit = false;
            this.colCOUNT_TYPE.Visible = true;
            this.colCOUNT_TYPE.VisibleIndex = 8;
            // 
            // colREMARK
            // 
            this.colREMARK.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colREMARK.AppearanceCell.Options.UseFont = true;
            this.colREMARK.FieldName = "REMARK";
            this.colREMARK.Name = "colREMARK";
            this.colREMARK.OptionsColumn.AllowEdit = false;
            // 
            // colCOUNT_BACK
            // 
            this.colCOUNT_BACK.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_BACK.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_BACK.FieldName = "COUNT_BACK";
            this.colCOUNT_BACK.Name = "colCOUNT_BACK";
            this.colCOUNT_BACK.OptionsColumn.AllowEdit = false;
            // 
            // colCOUNT_STATUS
            // 
            this.colCOUNT_STATUS.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCOUNT_STATUS.AppearanceCell.Options.UseFont = true;
            this.colCOUNT_STATUS.FieldName = "COUNT_STATUS";
            this.colCOUNT_STATUS.Name = "colCOUNT_STATUS";
            this.colCOUNT_STATUS.OptionsColumn.AllowEdit = false;
            this.colCOUNT_STATUS.Visible = true;
            this.colCOUNT_STATUS.VisibleIndex = 9;
            this.colCOUNT_STATUS.Width = 105;
            // 
            // colCREATE_TYPE
            // 
            this.colCREATE_TYPE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            this.colCREATE_TYPE.AppearanceCell.Options.UseFont = true;
            this.colCREATE_TYPE.FieldName = "CREATE_TYPE";
            this.colCREATE_TYPE.Name = "colCREATE_TYPE";
            this.colCREATE_TYPE.OptionsColumn.AllowEdit = false;
            // 
            // ChecKRec
            // 
            this.ChecKRec.AutoHeight = false;
            this.ChecKRec.Caption = "Check";
            this.ChecKRec.Name = "ChecKRec";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // GCCountingInfo
            // 
            this.GCCountingInfo.ColorApprove = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorApproveValue = null;
            this.GCCountingInfo.ColorPass = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorPassValue = null;
            this.GCCountingInfo.ColorRepeal = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorRepealValue = null;
            this.GCCountingInfo.ColorReWork = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorReWorkValue = null;
            this.GCCountingInfo.ColorSelectedRow = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorShortage = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorShortageFlagColumn = null;
            this.GCCountingInfo.ColorShortageValue = null;
            this.GCCountingInfo.ColorUnExecute = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorUnExecuteValue = null;
            this.GCCountingInfo.ColorUnPass = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorUnPassValue = null;
            this.GCCountingInfo.ColorVerify = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorVerifyFlagColumn = null;
            this.GCCountingInfo.ColorVerifyValue = null;
            this.GCCountingInfo.ColorWarning = System.Drawing.Color.Empty;
            this.GCCountingInfo.ColorWarningValue = null;
            this.GCCountingInfo.DataSource = this.BSCountingInfo;
            this.GCCountingInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCCountingInfo.EnableAppearanceEvenRow = true;
            this.GCCountingInfo.IndicatorWidth = 40;
            this.GCCountingInfo.Location = new System.Drawing.Point(0, 0);
            this.GCCountingInfo.MainView = this.GVCountingInfo;
            this.GCCountingInfo.Name = "GCCountingInfo";
            this.GCCountingInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSparklineEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit4});
            this.GCCountingInfo.ShowRowID = true;
            this.GCCountingInfo.Size = new System.Drawing.Size(969, 348);
            this.GCCountingInfo.TabIndex = 3;
            this.GCCountingInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVCountingInfo});
            this.GCCountingInfo.DoubleClick += new System.EventHandler(this.GCCountingInfo_DoubleClick);
            // 
            // BSCountingInfo
            // 
            this.BSCountingInfo.DataSource = typeof(WMS.Model.Stock.CountingInfoModel);
            // 
            // GVCountingInfo
            // 
            this.GVCountingInfo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
            this.GVCountingInfo.Appearance.EvenRow.Options.UseBackColor = true;
            this.GVCountingInfo.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.GVCountingInfo.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GVCountingInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GVCountingInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GVCountingInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOUNT_ID1,
            this.colGOODS_ID,
            this.colGOODS_NAME,
            this.colSTO_AREA,
            this.colSTO_AREA_NAME1,
            this.colSTO_SEAT,
            this.colBOOK_NUM,
            this.colSTO_NUM,
            this.colSTATUS,
            this.colDIFF_NUM});
            this.GVCountingInfo.GridControl = this.GCCountingInfo;
            this.GVCountingInfo.GroupFormat = "{0:F2}: [#image]{1} {2}";
            this.GVCountingInfo.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DIFF_NUM", this.colDIFF_NUM, "差异合计:{0:N4}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STO_NUM", this.colSTO_NUM, "实物合计:{0:N4}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOOK_NUM", this.colBOOK_NUM, "账面合计:{0:N4}")});
            this.GVCountingInfo.IndicatorWidth = 34;
            this.GVCountingInfo.Name = "GVCountingInfo";
            this.GVCountingInfo.OptionsBehavior.AutoExpandAllGroups = true;
            this.GVCountingInfo.OptionsView.ColumnAutoWidth = false;
            this.GVCountingInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.GVCountingInfo.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.GVCountingInfo.OptionsView.ShowFooter = true;
            this.GVCountingInfo.OptionsView.ShowGroupPanel = false;
            this.GVCountingInfo.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GVCountingInfo_CustomColumnDisplayText);
            // 
            // colCOUNT_ID1
            // 
            this.colCOUNT_ID1.FieldName = "COUNT_ID";
            this.colCOUNT_ID1.Name = "colCOUNT_ID1";
            // 
            // colGOODS_ID
            // 
            this.colGOODS_ID.ColumnEdit = this.repositoryItemHyperLinkEdit4;
            this.colGOODS_ID.FieldName = "GOODS_ID";
            this.colGOODS_ID.Name = "colGOODS_ID";
            this.colGOODS_ID.Visible = true;
            this.colGOODS_ID.VisibleIndex = 0;
            this.colGOODS_ID.Width = 132;
            // 
            // repositoryItemHyperLinkEdit4
            // 
            this.repositoryItemHyperLinkEdit4.AutoHeight = false;
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            this.repositoryItemHyperLinkEdit4.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit4_Click);
            // 
            // colGOODS_NAME
            // 
            this.colGOODS_NAME.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colGOODS_NAME.FieldName = "GOODS_NAME";
            this.colGOODS_NAME.Name = "colGOODS_NAME";
            this.colGOODS_NAME.Visible = true;
            this.colGOODS_NAME.VisibleIndex = 1;
            this.colGOODS_NAME.Width = 214;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // colSTO_AREA
            // 
            this.colSTO_AREA.FieldName = "STO_AREA";
            this.colSTO_AREA.Name = "colSTO_AREA";
            // 
            // colSTO_AREA_NAME1
            // 
            this.colSTO_AREA_NAME1.FieldName = "STO_AREA_NAME";
            this.colSTO_AREA_NAME1.Name = "colSTO_AREA_NAME1";
            this.colSTO_AREA_NAME1.Visible = true;
            this.colSTO_AREA_NAME1.VisibleIndex = 2;
            this.colSTO_AREA_NAME1.Width = 112;
            // 
            // colSTO_SEAT
            // 
            this.colSTO_SEAT.FieldName = "STO_SEAT";
            this.colSTO_SEAT.Name = "colSTO_SEAT";
            this.colSTO_SEAT.Visible = true;
            this.colSTO_SEAT.VisibleIndex = 3;
            this.colSTO_SEAT.Width = 190;
            // 
            // colBOOK_NUM
            // 
            this.colBOOK_NUM.DisplayFormat.FormatString = "{0:N4}";
            this.colBOOK_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBOOK_NUM.FieldName = "BOOK_NUM";
            this.colBOOK_NUM.Name = "colBOOK_NUM";
            this.colBOOK_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BOOK_NUM", "{0:N4}")});
            this.colBOOK_NUM.Visible = true;
            this.colBOOK_NUM.VisibleIndex = 4;
            this.colBOOK_NUM.Width = 126;
            // 
            // colSTO_NUM
            // 
            this.colSTO_NUM.DisplayFormat.FormatString = "{0:N4}";
            this.colSTO_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSTO_NUM.FieldName = "STO_NUM";
            this.colSTO_NUM.Name = "colSTO_NUM";
            this.colSTO_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STO_NUM", "{0:N4}")});
            this.colSTO_NUM.Visible = true;
            this.colSTO_NUM.VisibleIndex = 5;
            this.colSTO_NUM.Width = 96;
            // 
            // colSTATUS
            // 
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.Name = "colSTATUS";
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 6;
            this.colSTATUS.Width = 76;
            // 
            // colDIFF_NUM
            // 
            this.colDIFF_NUM.DisplayFormat.FormatString = "{0:N4}";
            this.colDIFF_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDIFF_NUM.FieldName = "DIFF_NUM";
            this.colDIFF_NUM.Name = "colDIFF_NUM";
            this.colDIFF_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DIFF_NUM", "{0:N4}")});
            this.colDIFF_NUM.Visible = true;
            this.colDIFF_NUM.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemSparklineEdit1
            // 
            this.repositoryItemSparklineEdit1.Name = "repositoryItemSparklineEdit1";
            this.repositoryItemSparklineEdit1.View = lineSparklineView1;
            // 
            // PageWork
            // 
            this.PageWork.Controls.Add(this.panelControl4);
            this.PageWork.Controls.Add(this.panelControl3);
            this.PageWork.Name = "PageWork";
            this.PageWork.Size = new System.Drawing.Size(973, 575);
            this.PageWork.Text = "盘点计划";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.GCCountInfoWork);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 182);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(973, 393);
            this.panelControl4.TabIndex = 1;
            // 
            // GCCountInfoWork
            // 
            this.GCCountInfoWork.ColorApprove = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorApproveValue = null;
            this.GCCountInfoWork.ColorPass = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorPassValue = null;
            this.GCCountInfoWork.ColorRepeal = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorRepealValue = null;
            this.GCCountInfoWork.ColorReWork = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorReWorkValue = null;
            this.GCCountInfoWork.ColorSelectedRow = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorShortage = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorShortageFlagColumn = null;
            this.GCCountInfoWork.ColorShortageValue = null;
            this.GCCountInfoWork.ColorUnExecute = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorUnExecuteValue = null;
            this.GCCountInfoWork.ColorUnPass = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorUnPassValue = null;
            this.GCCountInfoWork.ColorVerify = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorVerifyFlagColumn = null;
            this.GCCountInfoWork.ColorVerifyValue = null;
            this.GCCountInfoWork.ColorWarning = System.Drawing.Color.Empty;
            this.GCCountInfoWork.ColorWarningValue = null;
            this.GCCountInfoWork.DataSource = this.BSCountingInfoWork;
            this.GCCountInfoWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCCountInfoWork.EnableAppearanceEvenRow = true;
            this.GCCountInfoWork.IndicatorWidth = 40;
            this.GCCountInfoWork.Location = new System.Drawing.Point(2, 2);
            this.GCCountInfoWork.MainView = this.GVCountInfoWork;
            this.GCCountInfoWork.Name = "GCCountInfoWork";
            this.GCCountInfoWork.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemHyperLinkEdit3});
            this.GCCountInfoWork.ShowRowID = true;
            this.GCCountInfoWork.Size = new System.Drawing.Size(969, 389);
            this.GCCountInfoWork.TabIndex = 4;
            this.GCCountInfoWork.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVCountInfoWork});
            // 
            // BSCountingInfoWork
            // 
            this.BSCountingInfoWork.DataSource = typeof(WMS.Model.Stock.CountingInfoModel);
            // 
            // GVCountInfoWork
            // 
            this.GVCountInfoWork.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
            this.GVCountInfoWork.Appearance.EvenRow.Options.UseBackColor = true;
            this.GVCountInfoWork.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.GVCountInfoWork.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GVCountInfoWork.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GVCountInfoWork.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GVCountInfoWork.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOUNT_ID2,
            this.colGOODS_ID1,
            this.colGOODS_NAME1,
            this.colSTO_AREA1,
            this.colSTO_AREA_NAME,
            this.colSTO_SEAT1,
            this.colBOOK_NUM1,
            this.colSTO_NUM1,
            this.colSTATUS1,
            this.colDIFF_NUM1});
            this.GVCountInfoWork.GridControl = this.GCCountInfoWork;
            this.GVCountInfoWork.IndicatorWidth = 34;
            this.GVCountInfoWork.Name = "GVCountInfoWork";
            this.GVCountInfoWork.OptionsBehavior.AutoExpandAllGroups = true;
            this.GVCountInfoWork.OptionsView.ColumnAutoWidth = false;
            this.GVCountInfoWork.OptionsView.EnableAppearanceEvenRow = true;
            this.GVCountInfoWork.OptionsView.ShowFooter = true;
            this.GVCountInfoWork.OptionsView.ShowGroupPanel = false;
            this.GVCountInfoWork.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GVCountInfoWork_CustomColumnDisplayText);
            // 
            // colCOUNT_ID2
            // 
            this.colCOUNT_ID2.FieldName = "COUNT_ID";
            this.colCOUNT_ID2.Name = "colCOUNT_ID2";
            this.colCOUNT_ID2.OptionsColumn.AllowEdit = false;
            // 
            // colGOODS_ID1
            // 
            this.colGOODS_ID1.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colGOODS_ID1.FieldName = "GOODS_ID";
            this.colGOODS_ID1.Name = "colGOODS_ID1";
            this.colGOODS_ID1.Visible = true;
            this.colGOODS_ID1.VisibleIndex = 2;
            this.colGOODS_ID1.Width = 154;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
            // 
            // colGOODS_NAME1
            // 
            this.colGOODS_NAME1.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.colGOODS_NAME1.FieldName = "GOODS_NAME";
            this.colGOODS_NAME1.Name = "colGOODS_NAME1";
            this.colGOODS_NAME1.Visible = true;
            this.colGOODS_NAME1.VisibleIndex = 3;
            this.colGOODS_NAME1.Width = 236;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit3_Click);
            // 
            // colSTO_AREA1
            // 
            this.colSTO_AREA1.FieldName = "STO_AREA";
            this.colSTO_AREA1.Name = "colSTO_AREA1";
            this.colSTO_AREA1.OptionsColumn.AllowEdit = false;
            // 
            // colSTO_AREA_NAME
            // 
            this.colSTO_AREA_NAME.FieldName = "STO_AREA_NAME";
            this.colSTO_AREA_NAME.Name = "colSTO_AREA_NAME";
            this.colSTO_AREA_NAME.OptionsColumn.AllowEdit = false;
            this.colSTO_AREA_NAME.Visible = true;
            this.colSTO_AREA_NAME.VisibleIndex = 0;
            this.colSTO_AREA_NAME.Width = 161;
            // 
            // colSTO_SEAT1
            // 
            this.colSTO_SEAT1.FieldName = "STO_SEAT";
            this.colSTO_SEAT1.Name = "colSTO_SEAT1";
            this.colSTO_SEAT1.OptionsColumn.AllowEdit = false;
            this.colSTO_SEAT1.Visible = true;
            this.colSTO_SEAT1.VisibleIndex = 1;
            this.colSTO_SEAT1.Width = 144;
            // 
            // colBOOK_NUM1
            // 
            this.colBOOK_NUM1.FieldName = "BOOK_NUM";
            this.colBOOK_NUM1.Name = "colBOOK_NUM1";
            this.colBOOK_NUM1.OptionsColumn.AllowEdit = false;
            // 
            // colSTO_NUM1
            // 
            this.colSTO_NUM1.FieldName = "STO_NUM";
            this.colSTO_NUM1.Name = "colSTO_NUM1";
            this.colSTO_NUM1.OptionsColumn.AllowEdit = false;
            this.colSTO_NUM1.Visible = true;
            this.colSTO_NUM1.VisibleIndex = 4;
            this.colSTO_NUM1.Width = 173;
            // 
            // colSTATUS1
            // 
            this.colSTATUS1.FieldName = "STATUS";
            this.colSTATUS1.Name = "colSTATUS1";
            this.colSTATUS1.OptionsColumn.AllowEdit = false;
            // 
            // colDIFF_NUM1
            // 
            this.colDIFF_NUM1.FieldName = "DIFF_NUM";
            this.colDIFF_NUM1.Name = "colDIFF_NUM1";
            this.colDIFF_NUM1.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = "1";
            this.repositoryItemCheckEdit5.ValueUnchecked = "0";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GOODS_ID", "商品编号"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GOODS_NAME", "商品名称")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.DicCount);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.DateCount);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.noteData1);
            this.panelControl3.Controls.Add(this.DateConfirm);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.DicConfirmMan);
            this.panelControl3.Controls.Add(this.DicPlanMan);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.DatePlan);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.LEPCreateType);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.LEPStoWork);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.LEPCountType);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.txtCountID);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(973, 182);
            this.panelControl3.TabIndex = 0;
            // 
            // DicCount
            // 
            this.DicCount.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.DicCount.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DicCount.IsSqlWhere = false;
            this.DicCount.Location = new System.Drawing.Point(358, 121);
            this.DicCount.Name = "DicCount";
            this.DicCount.Number = 0;
            this.DicCount.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.DicCount.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("DicCount.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("DicCount.ShowColumns1")))});
            this.DicCount.Size = new System.Drawing.Size(213, 22);
            this.DicCount.SqlStr = null;
            this.DicCount.TabIndex = 163;
            this.DicCount.TextBoxFlag = "";
            this.DicCount.TextBoxValue = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl9.Location = new System.Drawing.Point(301, 123);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 14);
            this.labelControl9.TabIndex = 164;
            this.labelControl9.Text = "盘 点 人";
            // 
            // DateCount
            // 
            this.DateCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "COUNT_DATE", true));
            this.DateCount.EditValue = new System.DateTime(2014, 1, 9, 10, 52, 59, 0);
            this.DateCount.Location = new System.Drawing.Point(78, 121);
            this.DateCount.Name = "DateCount";
            this.DateCount.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DateCount.Properties.Appearance.Options.UseFont = true;
            this.DateCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.DateCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateCount.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateCount.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.DateCount.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.DateCount.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateCount.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DateCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateCount.Properties.NullDate = "";
            this.DateCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DateCount.Size = new System.Drawing.Size(213, 22);
            this.DateCount.TabIndex = 161;
            // 
            // BSCountingWork
            // 
            this.BSCountingWork.DataSource = typeof(WMS.Model.Stock.CountingModel);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl6.Location = new System.Drawing.Point(21, 124);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 14);
            this.labelControl6.TabIndex = 162;
            this.labelControl6.Text = "盘点时间";
            // 
            // noteData1
            // 
            this.noteData1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSCountingWork, "REMARK", true));
            this.noteData1.DisplayMember = "CONTENT";
            this.noteData1.FormattingEnabled = true;
            this.noteData1.Location = new System.Drawing.Point(78, 147);
            this.noteData1.Name = "noteData1";
            this.noteData1.NoteTypes = WMS.Ctrl.DateType.库存备注;
            this.noteData1.Size = new System.Drawing.Size(493, 22);
            this.noteData1.TabIndex = 160;
            this.noteData1.ValueMember = "CONTENT";
            // 
            // DateConfirm
            // 
            this.DateConfirm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "CONFIRM_DATE", true));
            this.DateConfirm.EditValue = new System.DateTime(2014, 1, 9, 10, 52, 59, 0);
            this.DateConfirm.Location = new System.Drawing.Point(78, 94);
            this.DateConfirm.Name = "DateConfirm";
            this.DateConfirm.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DateConfirm.Properties.Appearance.Options.UseFont = true;
            this.DateConfirm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.DateConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateConfirm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateConfirm.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.DateConfirm.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.DateConfirm.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateConfirm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateConfirm.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DateConfirm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DateConfirm.Properties.NullDate = "";
            this.DateConfirm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DateConfirm.Size = new System.Drawing.Size(213, 22);
            this.DateConfirm.TabIndex = 158;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl2.Location = new System.Drawing.Point(21, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 14);
            this.labelControl2.TabIndex = 159;
            this.labelControl2.Text = "确认时间";
            // 
            // DicConfirmMan
            // 
            this.DicConfirmMan.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.DicConfirmMan.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DicConfirmMan.IsSqlWhere = false;
            this.DicConfirmMan.Location = new System.Drawing.Point(358, 94);
            this.DicConfirmMan.Name = "DicConfirmMan";
            this.DicConfirmMan.Number = 0;
            this.DicConfirmMan.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.DicConfirmMan.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("DicConfirmMan.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("DicConfirmMan.ShowColumns1")))});
            this.DicConfirmMan.Size = new System.Drawing.Size(213, 22);
            this.DicConfirmMan.SqlStr = null;
            this.DicConfirmMan.TabIndex = 154;
            this.DicConfirmMan.TextBoxFlag = "";
            this.DicConfirmMan.TextBoxValue = "";
            // 
            // DicPlanMan
            // 
            this.DicPlanMan.DictonaryTableName = WMS.Ctrl.DictonaryType.人员信息t_Base_UserInfo;
            this.DicPlanMan.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DicPlanMan.IsSqlWhere = false;
            this.DicPlanMan.Location = new System.Drawing.Point(358, 68);
            this.DicPlanMan.Name = "DicPlanMan";
            this.DicPlanMan.Number = 0;
            this.DicPlanMan.SelectType = WMS.Ctrl.DataSlectType.RadioSelect;
            this.DicPlanMan.ShowColumns.AddRange(new WMS.Ctrl.ColumnsItem[] {
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("DicPlanMan.ShowColumns"))),
            ((WMS.Ctrl.ColumnsItem)(resources.GetObject("DicPlanMan.ShowColumns1")))});
            this.DicPlanMan.Size = new System.Drawing.Size(213, 22);
            this.DicPlanMan.SqlStr = null;
            this.DicPlanMan.TabIndex = 153;
            this.DicPlanMan.TextBoxFlag = "";
            this.DicPlanMan.TextBoxValue = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl8.Location = new System.Drawing.Point(301, 96);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 14);
            this.labelControl8.TabIndex = 157;
            this.labelControl8.Text = "确 认 人";
            // 
            // DatePlan
            // 
            this.DatePlan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "PLAN_DATE", true));
            this.DatePlan.EditValue = new System.DateTime(2014, 1, 9, 10, 51, 25, 0);
            this.DatePlan.Location = new System.Drawing.Point(78, 68);
            this.DatePlan.Name = "DatePlan";
            this.DatePlan.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DatePlan.Properties.Appearance.Options.UseFont = true;
            this.DatePlan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.DatePlan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatePlan.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatePlan.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.DatePlan.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.DatePlan.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DatePlan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DatePlan.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DatePlan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DatePlan.Properties.NullDate = "";
            this.DatePlan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DatePlan.Size = new System.Drawing.Size(213, 22);
            this.DatePlan.TabIndex = 152;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl7.Location = new System.Drawing.Point(301, 71);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 14);
            this.labelControl7.TabIndex = 156;
            this.labelControl7.Text = "计 划 人";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl5.Location = new System.Drawing.Point(21, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 14);
            this.labelControl5.TabIndex = 155;
            this.labelControl5.Text = "计划时间";
            // 
            // LEPCreateType
            // 
            this.LEPCreateType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "CREATE_TYPE", true));
            this.LEPCreateType.Location = new System.Drawing.Point(358, 16);
            this.LEPCreateType.Name = "LEPCreateType";
            this.LEPCreateType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LEPCreateType.Properties.Appearance.Options.UseFont = true;
            this.LEPCreateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.LEPCreateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LEPCreateType.Properties.NullText = "";
            this.LEPCreateType.Size = new System.Drawing.Size(213, 22);
            this.LEPCreateType.TabIndex = 151;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl13.Location = new System.Drawing.Point(300, 20);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(56, 14);
            this.labelControl13.TabIndex = 150;
            this.labelControl13.Text = "生成方式";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Location = new System.Drawing.Point(21, 150);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 14);
            this.labelControl4.TabIndex = 149;
            this.labelControl4.Text = "备    注";
            // 
            // LEPStoWork
            // 
            this.LEPStoWork.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "STO_ID", true));
            this.LEPStoWork.Location = new System.Drawing.Point(78, 42);
            this.LEPStoWork.Name = "LEPStoWork";
            this.LEPStoWork.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LEPStoWork.Properties.Appearance.Options.UseFont = true;
            this.LEPStoWork.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.LEPStoWork.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LEPStoWork.Properties.NullText = "";
            this.LEPStoWork.Size = new System.Drawing.Size(213, 22);
            this.LEPStoWork.TabIndex = 147;
            this.LEPStoWork.EditValueChanged += new System.EventHandler(this.LEPStoWork_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl3.Location = new System.Drawing.Point(21, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 14);
            this.labelControl3.TabIndex = 146;
            this.labelControl3.Text = "仓    库";
            // 
            // LEPCountType
            // 
            this.LEPCountType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "COUNT_TYPE", true));
            this.LEPCountType.Location = new System.Drawing.Point(358, 42);
            this.LEPCountType.Name = "LEPCountType";
            this.LEPCountType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LEPCountType.Properties.Appearance.Options.UseFont = true;
            this.LEPCountType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.LEPCountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LEPCountType.Properties.NullText = "";
            this.LEPCountType.Size = new System.Drawing.Size(213, 22);
            this.LEPCountType.TabIndex = 143;
            this.LEPCountType.EditValueChanged += new System.EventHandler(this.LEPCountType_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Location = new System.Drawing.Point(300, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 14);
            this.labelControl1.TabIndex = 142;
            this.labelControl1.Text = "盘点类型";
            // 
            // txtCountID
            // 
            this.txtCountID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BSCountingWork, "COUNT_ID", true));
            this.txtCountID.Enabled = false;
            this.txtCountID.FrmSelect = false;
            this.txtCountID.Location = new System.Drawing.Point(78, 16);
            this.txtCountID.MustText = false;
            this.txtCountID.Name = "txtCountID";
            this.txtCountID.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCountID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCountID.Properties.Appearance.Options.UseBackColor = true;
            this.txtCountID.Properties.Appearance.Options.UseFont = true;
            this.txtCountID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtCountID.Size = new System.Drawing.Size(213, 22);
            this.txtCountID.StrLen = 0;
            this.txtCountID.TabIndex = 130;
            this.txtCountID.Valatt = WMS.Ctrl.ValidationAttribute.无;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl10.Location = new System.Drawing.Point(21, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(56, 14);
            this.labelControl10.TabIndex = 136;
            this.labelControl10.Text = "单据编号";
            // 
            // BSCountingTab
            // 
            this.BSCountingTab.DataSource = typeof(WMS.Model.Stock.CountingModel);
            // 
            // BSMIView
            // 
            this.BSMIView.DataSource = typeof(WMS.Model.Stock.MIStockModel);
            // 
            // BSMITab
            // 
            this.BSMITab.DataSource = typeof(WMS.Model.Stock.MIStockModel);
            // 
            // FrmCounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 604);
            this.Controls.Add(this.xtraTabCounting);
            this.Name = "FrmCounting";
            this.Text = "盘点任务";
            this.Load += new System.EventHandler(this.FrmCounting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCounting)).EndInit();
            this.xtraTabCounting.ResumeLayout(false);
            this.PageSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCCounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVCounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChecKRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCCountingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVCountingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEdit1)).EndInit();
            this.PageWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCCountInfoWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingInfoWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVCountInfoWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateCount.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateConfirm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePlan.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEPCreateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEPStoWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEPCountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCountingTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMIView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSMITab)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabCounting;
        private DevExpress.XtraTab.XtraTabPage PageSelect;
        private DevExpress.XtraTab.XtraTabPage PageWork;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private WMS.Ctrl.GridControlCustom GCCounting;
        private DevExpress.XtraGrid.Views.Grid.GridView GVCounting;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ChecKRec;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private WMS.Ctrl.GridControlCustom GCCountingInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView GVCountingInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private WMS.Ctrl.GridControlCustom GCCountInfoWork;
        private DevExpress.XtraGrid.Views.Grid.GridView GVCountInfoWork;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private WMS.Ctrl.WMSCtrlTextBox txtCountID;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private WMS.Ctrl.LookUpEditSystem LEPCountType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WMS.Ctrl.LookUpEditSystem LEPStoWork;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource BSCountingTab;
        private System.Windows.Forms.BindingSource BSCountingView;
        private System.Windows.Forms.BindingSource BSCountingInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_MAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_MAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCONFIRM_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colPLAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colPLAN_MAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPLAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colREVIEW_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colREVIEW_MAN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colREVIEW_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_BACK;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATE_TYPE;
        private WMS.Ctrl.LookUpEditSystem LEPCreateType;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.BindingSource BSCountingWork;
        private System.Windows.Forms.BindingSource BSCountingInfoWork;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource BSMIView;
        private System.Windows.Forms.BindingSource BSMITab;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_ID2;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_ID1;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_NAME1;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_AREA1;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_SEAT1;
        private DevExpress.XtraGrid.Columns.GridColumn colBOOK_NUM1;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_NUM1;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS1;
        private DevExpress.XtraGrid.Columns.GridColumn colDIFF_NUM1;
        private DevExpress.XtraEditors.DateEdit DateConfirm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private WMS.Ctrl.CtrlDictonary DicConfirmMan;
        private WMS.Ctrl.CtrlDictonary DicPlanMan;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit DatePlan;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private WMS.Ctrl.NoteData noteData1;
        private WMS.Ctrl.CtrlDictonary DicCount;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit DateCount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colCOUNT_ID1;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_AREA;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_AREA_NAME1;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_SEAT;
        private DevExpress.XtraGrid.Columns.GridColumn colBOOK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colSTO_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colDIFF_NUM;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
    }
}
