/*
 * Shows stock records in a grid, filters them, and imports stock from Excel. BindMiStockData
 * fetches records through the business layer for the conditions object bound to the editors, and
 * adds a computed due date to each record. The storage, area and location lookups then narrow that
 * result in memory, each starting from the list the previous one produced, so they only work in
 * that order. Import reads a sheet, rewrites area, location and type fields, resolves each area
 * id, sends the batch, reports rejected rows, then refreshes.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WMS.Business;
using WMS.Business.Base;
using WMS.Common;
using WMS.Frm.Base;
using WMS.Model.Base;
using WMS.Model.Stock;

namespace WMS.FrmStock
{
    public class FrmSearchMIStock : FormBase
    {
        public FrmSearchMIStock()
        {
            InitializeComponent();
        }
        

        //库存实体
        MIStockModel miStockModel = new MIStockModel();
        /// <summary>
        /// Full result of the last fetch, and the list the storage filter starts from.
        /// </summary>
        List<MIStockModel> miStockList = new List<MIStockModel>();

        /// <summary>
        /// Rows of miStockList whose STORAGE_ID matches the storage lookup; the area filter reads
        /// this list, so it stays empty until a storage is picked.
        /// </summary>
        List<MIStockModel> miStorage = new List<MIStockModel>();
        /// <summary>
        /// Rows of miStorage whose AREA_ID matches the area lookup; the location filter reads this
        /// list.
        /// </summary>
        List<MIStockModel> miArea = new List<MIStockModel>();
        /// <summary>
        /// Rows of miArea whose LOCATION_ID matches the location lookup; written here and shown in
        /// the grid.
        /// </summary>
        List<MIStockModel> miLoc = new List<MIStockModel>();

        //载入界面时执行
        private void FrmSearchMIStock_Load(object sender, EventArgs e)
        {
            // A fresh conditions object, so the first fetch runs with no fields filled in.
            miStockModel = new MIStockModel();

            lueStorage.LoadData();
            lueArea.LoadData();

            // The location lookup gets its columns here, but its rows only arrive once an area is
            // chosen in lueArea_EditValueChanged.
            lueLoc.Properties.NullText = "";
            lueLoc.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LOCATION_ID", "库位")); //显示
            lueLoc.Properties.ValueMember = "LOCATION_ID";  //值
            lueLoc.Properties.DisplayMember = "LOCATION_ID";

            
            // The same object is then bound to bgsConditions, so text typed into the condition
            // editors lands in the object that Search and Refresh later pass to BindMiStockData.
            BindMiStockData(miStockModel);
            bgsConditions.DataSource = miStockModel;
        }

        //获取数据
        public void BindMiStockData(MIStockModel mistock)
        {
            string retmsg = string.Empty;

            

            try
            {
                // The returned list replaces miStockList, which discards the narrowed lists'
                // starting point until the next storage selection.
                miStockList = IBussFactory<WMS.Business.Stock.BussMIStock>.Instance().GetMiStockForLookUp(mistock);

                GVMiStock.RefreshData();

                //判断返回是否查询到结果
                if (miStockList.Count>0)
                {
                    foreach (MIStockModel it in miStockList)
                    {
                        // Due date is production date plus PERIOD months. For example, 2023-01-31
                        // plus 6 gives 2023-07-31, and 2023-08-31 plus 6 gives 2024-02-29 because
                        // AddMonths clamps to the month's last day. A PERIOD that Convert.ToInt32
                        // rejects throws into the catch below.
                        it.DUE_DATE = it.PRODUCTION_DATE.AddMonths(Convert.ToInt32(it.PERIOD));
                    }

                }

                // The grid is bound back to bgsStock. This replaces any list a lookup filter had
                // bound directly, so a fetch shows the whole result again.
                bgsStock.DataSource = miStockList;
                GCMiStock.DataSource = bgsStock;
            }
            catch (Exception)
            {
                // Any failure, including a date or conversion error in the loop, ends here before
                // rebinding, so the grid keeps its earlier rows.
                SystemCommon.ShowInfoMessageBox("获取数据失败,请检查网络连接!");
            }
        }

        //刷新
        public override void Refresh()
        {
            // Reruns the query with the current conditions object; Clear's reset only takes effect
            // here or in Search.
            BindMiStockData(miStockModel);
        }

        //导出EXCEL
        public void Export()
        {
            GCMiStock.ShowExportDialog();
        }

        //导入
        public void Import()
        {
            OpenFileDialog ImportDialog = new OpenFileDialog();
            ImportDialog.Title = "导入库存";
            ImportDialog.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            var dr = ImportDialog.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                // Keys are MIStockModel property names and values are the sheet's column headers,
                // which NPOIHelper uses to fill each property.
                Hashtable htMapping = new Hashtable();
                htMapping.Add("AREA_NAME", "仓库名称");
                htMapping.Add("GOODS_TYPEID", "商品类别");
                htMapping.Add("GOODS_TYPENAME", "商品类别ISNAME");
                htMapping.Add("GOODS_ID", "商品代码");
                htMapping.Add("GOODS_NAME", "商品名称");
                htMapping.Add("SHELVES_NUM", "库存数");
                htMapping.Add("ABLE_NUM", "可用数");
                htMapping.Add("PROVIDER_ID", "供应商");
                htMapping.Add("PROVIDER_NAME", "供应商ISNAME");
                htMapping.Add("PRODUCTION_DATE", "生产日期");
                htMapping.Add("LOCATION_ID", "库位信息");

                List<WMS.Model.Stock.MIStockModel> importList = NPOIHelper<WMS.Model.Stock.MIStockModel>.Import(ImportDialog, htMapping);
                // A null list ends the import with no message and no refresh.
                if (importList == null)
                {
                    return;
                }
                else
                {
                    // Rows without a location are dropped first, because the steps below read
                    // LOCATION_ID and call IndexOf on it.
                    importList.RemoveAll(p => string.IsNullOrEmpty(p.LOCATION_ID));
                }



                foreach (WMS.Model.Stock.MIStockModel item in importList)
                {
                    string areaName = item.AREA_NAME;
                    // Sheet warehouse names are translated into this system's area names. Names
                    // not listed here pass through unchanged.
                    if(areaName == "残次品仓")
                    {
                        item.AREA_NAME = "残品区";
                    }
                    else if(areaName == "二号仓")
                    {
                        item.AREA_NAME = "拣配区";
                    }
                    else if(areaName == "退货仓")
                    {
                        item.AREA_NAME = "退货区";
                    }
                    else if(areaName == "一号仓")
                    {
                        string locStr = item.LOCATION_ID;
                        // Within that warehouse the area comes from the first two characters of
                        // the location, and some prefixes also replace the location with a fixed
                        // code ending in a comma. For example, "冷冻A3" becomes area 冷冻区 and
                        // location "LD001,", which the comma step below trims to "LD001".
                        // Locations shorter than two characters keep the sheet's area name.
                        if (locStr != null && locStr.Length >= 2)
                        {
                            if(locStr.Substring(0, 2) == "冷冻")
                            {
                                item.AREA_NAME = "冷冻区";
                                item.LOCATION_ID = "LD001,";
                            }
                            else if(locStr.Substring(0, 2) == "冷藏")
                            {
                                item.AREA_NAME = "冷藏区";
                                item.LOCATION_ID = "LC001,";
                            }
                            else if(locStr.Substring(0, 2) == "桶贴")
                            {
                                item.AREA_NAME = "桶贴区";
                                item.LOCATION_ID = "TT001,";
                            }
                            else if(locStr.Substring(0, 2) == "真空")
                            {
                                item.AREA_NAME = "真空袋区";
                                item.LOCATION_ID = "ZK001,";
                            }
                            else if(locStr.Substring(0, 2) == "包材")
                            {
                                item.AREA_NAME = "包材区";
                                item.LOCATION_ID = "BC001,";
                            }
                            else
                            {
                                // Any other prefix keeps its sheet location and goes to this
                                // default area.
                                item.AREA_NAME = "整箱区";
                            }
                        }
                    }

                    // The type id is derived from the area only when the sheet gave no type name.
                    // An area outside this list leaves the type id null.
                    if (string.IsNullOrEmpty(item.GOODS_TYPENAME))
                    {
                        if(item.AREA_NAME == "冷冻区")
                        {
                            item.GOODS_TYPEID = "SPFL1106";
                        }
                        else if(item.AREA_NAME == "冷藏区")
                        {
                            item.GOODS_TYPEID = "SPFL1105";
                        }
                        else if(item.AREA_NAME == "真空袋区")
                        {
                            item.GOODS_TYPEID = "SPFL1104";
                        }
                        else if(item.AREA_NAME == "桶贴区")
                        {
                            item.GOODS_TYPEID = "SPFL1103";
                        }
                        else if(item.AREA_NAME == "包材区")
                        {
                            item.GOODS_TYPEID = "SPFL1102";
                        }
                        else if(item.AREA_NAME == "整箱区")
                        {
                            item.GOODS_TYPEID = "SPFL1101";
                        }
                        else
                        {
                            item.GOODS_TYPEID = null;
                        }
                    }
                    // Every imported row is assigned to the logged-in user's storage, whatever the
                    // sheet says.
                    item.STORAGE_ID = userData.STORAGE_ID;

                    string retmsg = string.Empty;
                    StorageAreaModel storageArea = new StorageAreaModel();
                    storageArea.STORAGE_ID = item.STORAGE_ID;
                    storageArea.STORAGE_AREA_NAME = item.AREA_NAME;
                    List<AreaGoodsTypeModel> areaGoodsTypeList = new List<AreaGoodsTypeModel>();

                    try
                    {
                        // The area id is resolved by storage id plus area name, and the first
                        // match is used. If the call returns null, AREA_ID keeps whatever the
                        // sheet supplied.
                        List<StorageAreaModel> storAreaModelList = IBussFactory<BussStorageArea>.Instance().GetAreaInfoDS(storageArea, ref areaGoodsTypeList);
                        if(storAreaModelList != null)
                        {
                            item.AREA_ID = storAreaModelList[0].STORAGE_AREA_ID;
                        }

                    }
                    catch (Exception)
                    {
                        SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                        // One failed lookup aborts the whole import before anything is sent.
                        return;
                    }

                    // Only the text before the first comma is kept. For example, "A01,A02" becomes
                    // "A01" and "LD001," becomes "LD001".
                    int commaIndex = item.LOCATION_ID.IndexOf(',');
                    if (commaIndex >= 0)
                    {
                        item.LOCATION_ID = item.LOCATION_ID.Substring(0, commaIndex);
                    }
                    // Occupied quantity is derived as stock minus available; for example, 100 and
                    // 70 give 30.
                    item.OCCUPY_NUM = item.SHELVES_NUM - item.ABLE_NUM;
                }

                // If every row was filtered out, nothing is sent and no message appears.
                if (importList.Count > 0)
                {
                    string retmsg = string.Empty;
                    List<int> invalidRows = new List<int>();
                    int dataLengthErrorCount = 0;
                    int otherErrorCount = 0;
                    string error = string.Empty;
                    
                    try
                    {
                        // The business call returns a JSON array of ints, which is parsed into
                        // invalidRows; an empty array means every row was accepted.
                        invalidRows = JsonConvert.DeserializeObject<List<int>>(IBussFactory<WMS.Business.Stock.BussMIStock>.Instance().AddMIStockList(importList));
                    }
                    catch (Exception)
                    {
                        SystemCommon.ShowErrorMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                        return;
                    }

                    if (invalidRows.Count == 0)
                    {
                        SystemCommon.ShowInfoMessageBox("所有记录已导入成功");
                        Refresh();
                    }
                    else
                    {
                        // The log file name carries a timestamp down to the second, so each failed
                        // import writes its own file.
                        string LogPath = "D:\\WMS\\导入库存错误日志" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                        SystemCommon.WriteFile(LogPath, error);

                        string msg = string.Empty;
                        // Invalid rows not covered by the two counters are reported as unknown
                        // errors. With both counters at 0 and 5 invalid rows, the message starts
                        // with 5 unknown errors.
                        if (invalidRows.Count > dataLengthErrorCount + otherErrorCount)
                        {
                            msg += (invalidRows.Count - dataLengthErrorCount - otherErrorCount + "条库存记录导入时遇到未知错误，");
                        }

                        if (dataLengthErrorCount > 0)
                        {
                            msg += (dataLengthErrorCount + "条库存记录数据长度过长，");
                        }

                        msg += "日志已写入" + LogPath + "。";

                        SystemCommon.ShowErrorMessageBox(msg);
                        // The grid is refreshed even on partial failure, so accepted rows become
                        // visible.
                        Refresh();
                    }
                }
            }
        }

        private void lueStorage_EditValueChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored, so clearing the storage does not widen the grid
            // again; only a fetch does.
            if (lueStorage.EditValue != null && !string.IsNullOrEmpty(lueStorage.EditValue.ToString()))
            {
                string retmsg = string.Empty;
                StorageAreaModel storageArea = new StorageAreaModel();
                storageArea.STORAGE_ID = lueStorage.EditValue.ToString();
                string storageAreaJson = JsonConvert.SerializeObject(storageArea);
                string storageAreaReturnJson = string.Empty;  //json
                try
                {
                    // The area list goes through JSON into a DataTable to serve as the area
                    // lookup's rows. If the call throws, the string stays empty.
                    storageAreaReturnJson = JsonConvert.SerializeObject(IBussFactory<BussStorageArea>.Instance().GetAreaInfoDS(storageArea));
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                }
                if (retmsg == string.Empty)
                {
                    lueArea.Properties.DataSource = JsonConvert.DeserializeObject<DataTable>(storageAreaReturnJson);
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox(retmsg);
                }

                

                // The filter always starts from the full fetch, and the grid is bound to the list
                // directly, which bypasses bgsStock until the next fetch.
                miStorage = miStockList.FindAll(r => r.STORAGE_ID == lueStorage.EditValue.ToString());

                GCMiStock.DataSource = miStorage;
                GVMiStock.RefreshData();
            }
        }

        private void lueArea_EditValueChanged(object sender, EventArgs e)
        {
            if (lueArea.EditValue != null && !string.IsNullOrEmpty(lueArea.EditValue.ToString()))
            {
                string retmsg = string.Empty;
                List<StorageAreaLocationModel> businessModelCollection = new List<StorageAreaLocationModel>();

                StorageAreaLocationModel storageAreaLocation = new StorageAreaLocationModel();
                // The selected area id and a status value form the location query.
                storageAreaLocation.STORAGE_AREA_ID = lueArea.EditValue.ToString();
                storageAreaLocation.STATUS = "0";
                string storageAreaLocationJson = JsonConvert.SerializeObject(storageAreaLocation);
                string storageAreaLocationReturnJson = string.Empty;  //json
                try
                {
                    // The location list goes through JSON into a DataTable, in the same way as the
                    // area list above.
                    storageAreaLocationReturnJson = JsonConvert.SerializeObject(IBussFactory<BussStorageAreaLocation>.Instance().GetLocationInfoDS(storageAreaLocation));
                }
                catch (Exception)
                {
                    SystemCommon.ShowInfoMessageBox("未知错误，请检查网络连接！如仍无法解决问题请联系我们！");
                }
                if (retmsg == string.Empty)
                {
                    lueLoc.Properties.DataSource = JsonConvert.DeserializeObject<DataTable>(storageAreaLocationReturnJson);
                }
                else
                {
                    SystemCommon.ShowInfoMessageBox(retmsg);
                }

                // This narrows miStorage, not the full fetch, so choosing an area before a storage
                // matches nothing.
                miArea = miStorage.FindAll(r => r.AREA_ID == lueArea.EditValue.ToString()).ToList();

                GCMiStock.DataSource = miArea;
                GVMiStock.RefreshData();
            }
        }

        //清空
        public override void Clear()
        {
            // Only the conditions object is replaced and rebound; the grid keeps its rows until
            // Search or Refresh.
            miStockModel = new MIStockModel();
            bgsConditions.DataSource = miStockModel;
        }

        //查询
        public override void Search()
        {
            // Moving focus off the condition editors lets their data bindings push pending text
            // into miStockModel before it is used as the query.
            GCMiStock.Focus();
            BindMiStockData(miStockModel);
        }

        private void lueLoc_EditValueChanged(object sender, EventArgs e)
        {
            // An empty location selection leaves the grid as it is.
            if (lueLoc.EditValue == null || string.IsNullOrEmpty(lueLoc.EditValue.ToString())) 
            { 
                return; 
            }
            // This narrows miArea, so it depends on both earlier selections.
            miLoc = miArea.FindAll(r => r.LOCATION_ID == lueLoc.EditValue.ToString()).ToList();
            GCMiStock.DataSource = miLoc;
            GVMiStock.RefreshData();
        }

        private IContainer components = null;

        /// <summary>
        /// Releases designer components that were registered in the container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The condition editors bind to MIStockModel properties through
        /// bgsConditions, and the grid reads bgsStock until a lookup filter binds a list directly.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            wmsCtrlTextBox1 = new WMS.Ctrl.WMSCtrlTextBox();
            bgsConditions = new System.Windows.Forms.BindingSource();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            lueLoc = new WMS.Ctrl.LookUpEditSystem();
            lueArea = new WMS.Ctrl.LookUpEditSystem();
            txtGoods_barCode = new WMS.Ctrl.WMSCtrlTextBox();
            lueStorage = new WMS.Ctrl.LookUpEditSystem();
            txtGoods_Name = new WMS.Ctrl.WMSCtrlTextBox();
            txtGoods_ID = new WMS.Ctrl.WMSCtrlTextBox();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            GCMiStock = new WMS.Ctrl.GridControlCustom();
            bgsStock = new System.Windows.Forms.BindingSource();
            GVMiStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIsCheckRec = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTOCK_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPUTIN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTORAGE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTORAGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colAREA_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colAREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colLOCATION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colLOCATION_STAR = new DevExpress.XtraGrid.Columns.GridColumn();
            colLOCATION_END = new DevExpress.XtraGrid.Columns.GridColumn();
            colGOODS_TYPEID = new DevExpress.XtraGrid.Columns.GridColumn();
            colGOODS_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colGOODS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colSHELVES_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            colREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            colVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTORAGE_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            colPROVIDER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPROVIDER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colPRODUCTION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            colWARE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            colDOCCTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            colOCCUPY_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            colABLE_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            colPERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            colDUE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            colBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wmsCtrlTextBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bgsConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoods_barCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoods_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoods_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GCMiStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bgsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GVMiStock)).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(wmsCtrlTextBox1);
            splitContainerControl1.Panel1.Controls.Add(labelControl7);
            splitContainerControl1.Panel1.Controls.Add(lueLoc);
            splitContainerControl1.Panel1.Controls.Add(lueArea);
            splitContainerControl1.Panel1.Controls.Add(txtGoods_barCode);
            splitContainerControl1.Panel1.Controls.Add(lueStorage);
            splitContainerControl1.Panel1.Controls.Add(txtGoods_Name);
            splitContainerControl1.Panel1.Controls.Add(txtGoods_ID);
            splitContainerControl1.Panel1.Controls.Add(labelControl6);
            splitContainerControl1.Panel1.Controls.Add(labelControl5);
            splitContainerControl1.Panel1.Controls.Add(labelControl4);
            splitContainerControl1.Panel1.Controls.Add(labelControl3);
            splitContainerControl1.Panel1.Controls.Add(labelControl2);
            splitContainerControl1.Panel1.Controls.Add(labelControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(GCMiStock);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1094, 452);
            splitContainerControl1.SplitterPosition = 200;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // wmsCtrlTextBox1
            // 
            wmsCtrlTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "GOODS_TYPEID", true));
            wmsCtrlTextBox1.FrmSelect = false;
            wmsCtrlTextBox1.Location = new System.Drawing.Point(352, 36);
            wmsCtrlTextBox1.MustText = false;
            wmsCtrlTextBox1.Name = "wmsCtrlTextBox1";
            wmsCtrlTextBox1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            wmsCtrlTextBox1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            wmsCtrlTextBox1.Properties.Appearance.Options.UseBackColor = true;
            wmsCtrlTextBox1.Properties.Appearance.Options.UseFont = true;
            wmsCtrlTextBox1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            wmsCtrlTextBox1.Size = new System.Drawing.Size(213, 22);
            wmsCtrlTextBox1.StrLen = 0;
            wmsCtrlTextBox1.TabIndex = 109;
            wmsCtrlTextBox1.Valatt = WMS.Ctrl.ValidationAttribute.无;
            // 
            // bgsConditions
            // 
            bgsConditions.DataSource = typeof(WMS.Model.Stock.MIStockModel);
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl7.Location = new System.Drawing.Point(294, 39);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(56, 14);
            labelControl7.TabIndex = 108;
            labelControl7.Text = "商品类别";
            // 
            // lueLoc
            // 
            lueLoc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "LOCATION_ID", true));
            lueLoc.EditValue = "";
            lueLoc.Location = new System.Drawing.Point(61, 36);
            lueLoc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lueLoc.Name = "lueLoc";
            lueLoc.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            lueLoc.Properties.Appearance.Options.UseFont = true;
            lueLoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            lueLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueLoc.Properties.ImmediatePopup = true;
            lueLoc.Properties.NullText = "";
            lueLoc.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            lueLoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lueLoc.Size = new System.Drawing.Size(213, 22);
            lueLoc.TabIndex = 107;
            lueLoc.EditValueChanged += new System.EventHandler(lueLoc_EditValueChanged);
            // 
            // lueArea
            // 
            lueArea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "AREA_ID", true));
            lueArea.EditValue = "";
            lueArea.Location = new System.Drawing.Point(352, 8);
            lueArea.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lueArea.Name = "lueArea";
            lueArea.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            lueArea.Properties.Appearance.Options.UseFont = true;
            lueArea.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            lueArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueArea.Properties.NullText = "";
            lueArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lueArea.Size = new System.Drawing.Size(213, 22);
            lueArea.TabIndex = 106;
            lueArea.EditValueChanged += new System.EventHandler(lueArea_EditValueChanged);
            // 
            // txtGoods_barCode
            // 
            txtGoods_barCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "BARCODE", true));
            txtGoods_barCode.FrmSelect = false;
            txtGoods_barCode.Location = new System.Drawing.Point(61, 94);
            txtGoods_barCode.MustText = false;
            txtGoods_barCode.Name = "txtGoods_barCode";
            txtGoods_barCode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            txtGoods_barCode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            txtGoods_barCode.Properties.Appearance.Options.UseBackColor = true;
            txtGoods_barCode.Properties.Appearance.Options.UseFont = true;
            txtGoods_barCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            txtGoods_barCode.Size = new System.Drawing.Size(213, 22);
            txtGoods_barCode.StrLen = 0;
            txtGoods_barCode.TabIndex = 11;
            txtGoods_barCode.Valatt = WMS.Ctrl.ValidationAttribute.无;
            // 
            // lueStorage
            // 
            lueStorage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "STORAGE_ID", true));
            lueStorage.EditValue = "";
            lueStorage.Location = new System.Drawing.Point(61, 8);
            lueStorage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lueStorage.Name = "lueStorage";
            lueStorage.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            lueStorage.Properties.Appearance.Options.UseFont = true;
            lueStorage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            lueStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lueStorage.Properties.NullText = "";
            lueStorage.Size = new System.Drawing.Size(213, 22);
            lueStorage.TabIndex = 105;
            lueStorage.EditValueChanged += new System.EventHandler(lueStorage_EditValueChanged);
            // 
            // txtGoods_Name
            // 
            txtGoods_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "GOODS_NAME", true));
            txtGoods_Name.FrmSelect = false;
            txtGoods_Name.Location = new System.Drawing.Point(352, 64);
            txtGoods_Name.MustText = false;
            txtGoods_Name.Name = "txtGoods_Name";
            txtGoods_Name.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            txtGoods_Name.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            txtGoods_Name.Properties.Appearance.Options.UseBackColor = true;
            txtGoods_Name.Properties.Appearance.Options.UseFont = true;
            txtGoods_Name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            txtGoods_Name.Size = new System.Drawing.Size(213, 22);
            txtGoods_Name.StrLen = 0;
            txtGoods_Name.TabIndex = 10;
            txtGoods_Name.Valatt = WMS.Ctrl.ValidationAttribute.无;
            // 
            // txtGoods_ID
            // 
            txtGoods_ID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bgsConditions, "GOODS_ID", true));
            txtGoods_ID.FrmSelect = false;
            txtGoods_ID.Location = new System.Drawing.Point(61, 68);
            txtGoods_ID.MustText = false;
            txtGoods_ID.Name = "txtGoods_ID";
            txtGoods_ID.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            txtGoods_ID.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            txtGoods_ID.Properties.Appearance.Options.UseBackColor = true;
            txtGoods_ID.Properties.Appearance.Options.UseFont = true;
            txtGoods_ID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            txtGoods_ID.Size = new System.Drawing.Size(213, 22);
            txtGoods_ID.StrLen = 0;
            txtGoods_ID.TabIndex = 9;
            txtGoods_ID.Valatt = WMS.Ctrl.ValidationAttribute.无;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl6.Location = new System.Drawing.Point(3, 97);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(56, 14);
            labelControl6.TabIndex = 5;
            labelControl6.Text = "条 形 码";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl5.Location = new System.Drawing.Point(294, 67);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(56, 14);
            labelControl5.TabIndex = 4;
            labelControl5.Text = "商品名称";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl4.Location = new System.Drawing.Point(3, 72);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(56, 14);
            labelControl4.TabIndex = 3;
            labelControl4.Text = "商品编号";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl3.Location = new System.Drawing.Point(3, 40);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(56, 14);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "库    位";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl2.Location = new System.Drawing.Point(294, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(56, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "库    区";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            labelControl1.Location = new System.Drawing.Point(3, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(56, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "仓    库";
            // 
            // GCMiStock
            // 
            GCMiStock.ColorApprove = System.Drawing.Color.Empty;
            GCMiStock.ColorApproveValue = null;
            GCMiStock.ColorPass = System.Drawing.Color.Empty;
            GCMiStock.ColorPassValue = null;
            GCMiStock.ColorRepeal = System.Drawing.Color.Empty;
            GCMiStock.ColorRepealValue = null;
            GCMiStock.ColorReWork = System.Drawing.Color.Empty;
            GCMiStock.ColorReWorkValue = null;
            GCMiStock.ColorSelectedRow = System.Drawing.Color.Empty;
            GCMiStock.ColorShortage = System.Drawing.Color.Empty;
            GCMiStock.ColorShortageFlagColumn = null;
            GCMiStock.ColorShortageValue = null;
            GCMiStock.ColorUnExecute = System.Drawing.Color.Empty;
            GCMiStock.ColorUnExecuteValue = null;
            GCMiStock.ColorUnPass = System.Drawing.Color.Empty;
            GCMiStock.ColorUnPassValue = null;
            GCMiStock.ColorVerify = System.Drawing.Color.Empty;
            GCMiStock.ColorVerifyFlagColumn = null;
            GCMiStock.ColorVerifyValue = null;
            GCMiStock.ColorWarning = System.Drawing.Color.Empty;
            GCMiStock.ColorWarningValue = null;
            GCMiStock.DataSource = bgsStock;
            GCMiStock.Dock = System.Windows.Forms.DockStyle.Fill;
            GCMiStock.EnableAppearanceEvenRow = true;
            GCMiStock.IndicatorWidth = 40;
            GCMiStock.Location = new System.Drawing.Point(0, 0);
            GCMiStock.MainView = GVMiStock;
            GCMiStock.Name = "GCMiStock";
            GCMiStock.ShowRowID = true;
            GCMiStock.Size = new System.Drawing.Size(1094, 246);
            GCMiStock.TabIndex = 0;
            GCMiStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            GVMiStock});
            // 
            // bgsStock
            // 
            bgsStock.DataSource = typeof(WMS.Model.Stock.MIStockModel);
            // 
            // GVMiStock
            // 
            GVMiStock.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(240, 240, 250);
            GVMiStock.Appearance.EvenRow.Options.UseBackColor = true;
            GVMiStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colIsCheckRec,
            colSTOCK_ID,
            colPUTIN_ID,
            colSTORAGE_ID,
            colSTORAGE_NAME,
            colAREA_ID,
            colAREA_NAME,
            colLOCATION_ID,
            colLOCATION_STAR,
            colLOCATION_END,
            colGOODS_TYPEID,
            colGOODS_ID,
            colGOODS_NAME,
            colSHELVES_NUM,
            colREMARK,
            colVERSION,
            colSTORAGE_MODE,
            colPROVIDER_ID,
            colPROVIDER_NAME,
            colPRODUCTION_DATE,
            colWARE_DATE,
            colDOCCTNUMBER,
            colOCCUPY_NUM,
            colABLE_NUM,
            colPERIOD,
            colDUE_DATE,
            colBARCODE});
            GVMiStock.GridControl = GCMiStock;
            GVMiStock.IndicatorWidth = 42;
            GVMiStock.Name = "GVMiStock";
            GVMiStock.OptionsView.ColumnAutoWidth = false;
            GVMiStock.OptionsView.EnableAppearanceEvenRow = true;
            GVMiStock.OptionsView.ShowGroupPanel = false;
            // 
            // colIsCheckRec
            // 
            colIsCheckRec.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colIsCheckRec.AppearanceCell.Options.UseFont = true;
            colIsCheckRec.AppearanceHeader.Options.UseTextOptions = true;
            colIsCheckRec.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIsCheckRec.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIsCheckRec.FieldName = "IsCheckRec";
            colIsCheckRec.Name = "colIsCheckRec";
            colIsCheckRec.OptionsColumn.AllowEdit = false;
            // 
            // colSTOCK_ID
            // 
            colSTOCK_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colSTOCK_ID.AppearanceCell.Options.UseFont = true;
            colSTOCK_ID.AppearanceHeader.Options.UseTextOptions = true;
            colSTOCK_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSTOCK_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSTOCK_ID.FieldName = "STOCK_ID";
            colSTOCK_ID.Name = "colSTOCK_ID";
            colSTOCK_ID.OptionsColumn.AllowEdit = false;
            // 
            // colPUTIN_ID
            // 
            colPUTIN_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colPUTIN_ID.AppearanceCell.Options.UseFont = true;
            colPUTIN_ID.AppearanceHeader.Options.UseTextOptions = true;
            colPUTIN_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPUTIN_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPUTIN_ID.FieldName = "PUTIN_ID";
            colPUTIN_ID.Name = "colPUTIN_ID";
            colPUTIN_ID.OptionsColumn.AllowEdit = false;
            colPUTIN_ID.Visible = true;
            colPUTIN_ID.VisibleIndex = 0;
            colPUTIN_ID.Width = 114;
            // 
            // colSTORAGE_ID
            // 
            colSTORAGE_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colSTORAGE_ID.AppearanceCell.Options.UseFont = true;
            colSTORAGE_ID.AppearanceHeader.Options.UseTextOptions = true;
            colSTORAGE_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSTORAGE_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSTORAGE_ID.FieldName = "STORAGE_ID";
            colSTORAGE_ID.Name = "colSTORAGE_ID";
            colSTORAGE_ID.OptionsColumn.AllowEdit = false;
            // 
            // colSTORAGE_NAME
            // 
            colSTORAGE_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colSTORAGE_NAME.AppearanceCell.Options.UseFont = true;
            colSTORAGE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            colSTORAGE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSTORAGE_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSTORAGE_NAME.FieldName = "STORAGE_NAME";
            colSTORAGE_NAME.Name = "colSTORAGE_NAME";
            colSTORAGE_NAME.OptionsColumn.AllowEdit = false;
            colSTORAGE_NAME.Visible = true;
            colSTORAGE_NAME.VisibleIndex = 1;
            // 
            // colAREA_ID
            // 
            colAREA_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colAREA_ID.AppearanceCell.Options.UseFont = true;
            colAREA_ID.AppearanceHeader.Options.UseTextOptions = true;
            colAREA_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAREA_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colAREA_ID.FieldName = "AREA_ID";
            colAREA_ID.Name = "colAREA_ID";
            colAREA_ID.OptionsColumn.AllowEdit = false;
            // 
            // colAREA_NAME
            // 
            colAREA_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colAREA_NAME.AppearanceCell.Options.UseFont = true;
            colAREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            colAREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAREA_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colAREA_NAME.FieldName = "AREA_NAME";
            colAREA_NAME.Name = "colAREA_NAME";
            colAREA_NAME.OptionsColumn.AllowEdit = false;
            colAREA_NAME.Visible = true;
            colAREA_NAME.VisibleIndex = 2;
            // 
            // colLOCATION_ID
            // 
            colLOCATION_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colLOCATION_ID.AppearanceCell.Options.UseFont = true;
            colLOCATION_ID.AppearanceHeader.Options.UseTextOptions = true;
            colLOCATION_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLOCATION_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLOCATION_ID.FieldName = "LOCATION_ID";
            colLOCATION_ID.Name = "colLOCATION_ID";
            colLOCATION_ID.OptionsColumn.AllowEdit = false;
            colLOCATION_ID.Visible = true;
            colLOCATION_ID.VisibleIndex = 3;
            // 
            // colLOCATION_STAR
            // 
            colLOCATION_STAR.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colLOCATION_STAR.AppearanceCell.Options.UseFont = true;
            colLOCATION_STAR.AppearanceHeader.Options.UseTextOptions = true;
            colLOCATION_STAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLOCATION_STAR.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLOCATION_STAR.FieldName = "LOCATION_STAR";
            colLOCATION_STAR.Name = "colLOCATION_STAR";
            colLOCATION_STAR.OptionsColumn.AllowEdit = false;
            // 
            // colLOCATION_END
            // 
            colLOCATION_END.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colLOCATION_END.AppearanceCell.Options.UseFont = true;
            colLOCATION_END.AppearanceHeader.Options.UseTextOptions = true;
            colLOCATION_END.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLOCATION_END.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLOCATION_END.FieldName = "LOCATION_END";
            colLOCATION_END.Name = "colLOCATION_END";
            colLOCATION_END.OptionsColumn.AllowEdit = false;
            // 
            // colGOODS_TYPEID
            // 
            colGOODS_TYPEID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colGOODS_TYPEID.AppearanceCell.Options.UseFont = true;
            colGOODS_TYPEID.AppearanceHeader.Options.UseTextOptions = true;
            colGOODS_TYPEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colGOODS_TYPEID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colGOODS_TYPEID.FieldName = "GOODS_TYPEID";
            colGOODS_TYPEID.Name = "colGOODS_TYPEID";
            colGOODS_TYPEID.OptionsColumn.AllowEdit = false;
            colGOODS_TYPEID.Visible = true;
            colGOODS_TYPEID.VisibleIndex = 15;
            colGOODS_TYPEID.Width = 132;
            // 
            // colGOODS_ID
            // 
            colGOODS_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colGOODS_ID.AppearanceCell.Options.UseFont = true;
            colGOODS_ID.AppearanceHeader.Options.UseTextOptions = true;
            colGOODS_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colGOODS_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colGOODS_ID.FieldName = "GOODS_ID";
            colGOODS_ID.Name = "colGOODS_ID";
            colGOODS_ID.OptionsColumn.AllowEdit = false;
            colGOODS_ID.Visible = true;
            colGOODS_ID.VisibleIndex = 4;
            colGOODS_ID.Width = 91;
            // 
            // colGOODS_NAME
            // 
            colGOODS_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colGOODS_NAME.AppearanceCell.Options.UseFont = true;
            colGOODS_NAME.AppearanceHeader.Options.UseTextOptions = true;
            colGOODS_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colGOODS_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colGOODS_NAME.FieldName = "GOODS_NAME";
            colGOODS_NAME.Name = "colGOODS_NAME";
            colGOODS_NAME.OptionsColumn.AllowEdit = false;
            colGOODS_NAME.Visible = true;
            colGOODS_NAME.VisibleIndex = 5;
            colGOODS_NAME.Width = 282;
            // 
            // colSHELVES_NUM
            // 
            colSHELVES_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colSHELVES_NUM.AppearanceCell.Options.UseFont = true;
            colSHELVES_NUM.AppearanceHeader.Options.UseTextOptions = true;
            colSHELVES_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSHELVES_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSHELVES_NUM.FieldName = "SHELVES_NUM";
            colSHELVES_NUM.Name = "colSHELVES_NUM";
            colSHELVES_NUM.OptionsColumn.AllowEdit = false;
            colSHELVES_NUM.Visible = true;
            colSHELVES_NUM.VisibleIndex = 7;
            colSHELVES_NUM.Width = 72;
            // 
            // colREMARK
            // 
            colREMARK.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colREMARK.AppearanceCell.Options.UseFont = true;
            colREMARK.AppearanceHeader.Options.UseTextOptions = true;
            colREMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colREMARK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colREMARK.FieldName = "REMARK";
            colREMARK.Name = "colREMARK";
            colREMARK.OptionsColumn.AllowEdit = false;
            colREMARK.Visible = true;
            colREMARK.VisibleIndex = 18;
            // 
            // colVERSION
            // 
            colVERSION.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colVERSION.AppearanceCell.Options.UseFont = true;
            colVERSION.AppearanceHeader.Options.UseTextOptions = true;
            colVERSION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVERSION.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVERSION.FieldName = "VERSION";
            colVERSION.Name = "colVERSION";
            colVERSION.OptionsColumn.AllowEdit = false;
            // 
            // colSTORAGE_MODE
            // 
            colSTORAGE_MODE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colSTORAGE_MODE.AppearanceCell.Options.UseFont = true;
            colSTORAGE_MODE.AppearanceHeader.Options.UseTextOptions = true;
            colSTORAGE_MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSTORAGE_MODE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSTORAGE_MODE.FieldName = "STORAGE_MODE";
            colSTORAGE_MODE.Name = "colSTORAGE_MODE";
            colSTORAGE_MODE.OptionsColumn.AllowEdit = false;
            colSTORAGE_MODE.Visible = true;
            colSTORAGE_MODE.VisibleIndex = 16;
            // 
            // colPROVIDER_ID
            // 
            colPROVIDER_ID.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colPROVIDER_ID.AppearanceCell.Options.UseFont = true;
            colPROVIDER_ID.AppearanceHeader.Options.UseTextOptions = true;
            colPROVIDER_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPROVIDER_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPROVIDER_ID.FieldName = "PROVIDER_ID";
            colPROVIDER_ID.Name = "colPROVIDER_ID";
            colPROVIDER_ID.OptionsColumn.AllowEdit = false;
            // 
            // colPROVIDER_NAME
            // 
            colPROVIDER_NAME.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colPROVIDER_NAME.AppearanceCell.Options.UseFont = true;
            colPROVIDER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            colPROVIDER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPROVIDER_NAME.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPROVIDER_NAME.FieldName = "PROVIDER_NAME";
            colPROVIDER_NAME.Name = "colPROVIDER_NAME";
            colPROVIDER_NAME.OptionsColumn.AllowEdit = false;
            colPROVIDER_NAME.Visible = true;
            colPROVIDER_NAME.VisibleIndex = 14;
            colPROVIDER_NAME.Width = 201;
            // 
            // colPRODUCTION_DATE
            // 
            colPRODUCTION_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colPRODUCTION_DATE.AppearanceCell.Options.UseFont = true;
            colPRODUCTION_DATE.AppearanceHeader.Options.UseTextOptions = true;
            colPRODUCTION_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPRODUCTION_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPRODUCTION_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            colPRODUCTION_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPRODUCTION_DATE.FieldName = "PRODUCTION_DATE";
            colPRODUCTION_DATE.Name = "colPRODUCTION_DATE";
            colPRODUCTION_DATE.OptionsColumn.AllowEdit = false;
            colPRODUCTION_DATE.Visible = true;
            colPRODUCTION_DATE.VisibleIndex = 12;
            colPRODUCTION_DATE.Width = 87;
            // 
            // colWARE_DATE
            // 
            colWARE_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colWARE_DATE.AppearanceCell.Options.UseFont = true;
            colWARE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            colWARE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colWARE_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colWARE_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            colWARE_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colWARE_DATE.FieldName = "WARE_DATE";
            colWARE_DATE.Name = "colWARE_DATE";
            colWARE_DATE.OptionsColumn.AllowEdit = false;
            colWARE_DATE.Visible = true;
            colWARE_DATE.VisibleIndex = 11;
            colWARE_DATE.Width = 81;
            // 
            // colDOCCTNUMBER
            // 
            colDOCCTNUMBER.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colDOCCTNUMBER.AppearanceCell.Options.UseFont = true;
            colDOCCTNUMBER.AppearanceHeader.Options.UseTextOptions = true;
            colDOCCTNUMBER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDOCCTNUMBER.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDOCCTNUMBER.FieldName = "DOCCTNUMBER";
            colDOCCTNUMBER.Name = "colDOCCTNUMBER";
            colDOCCTNUMBER.OptionsColumn.AllowEdit = false;
            colDOCCTNUMBER.Visible = true;
            colDOCCTNUMBER.VisibleIndex = 17;
            colDOCCTNUMBER.Width = 137;
            // 
            // colOCCUPY_NUM
            // 
            colOCCUPY_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colOCCUPY_NUM.AppearanceCell.Options.UseFont = true;
            colOCCUPY_NUM.AppearanceHeader.Options.UseTextOptions = true;
            colOCCUPY_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOCCUPY_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colOCCUPY_NUM.FieldName = "OCCUPY_NUM";
            colOCCUPY_NUM.Name = "colOCCUPY_NUM";
            colOCCUPY_NUM.OptionsColumn.AllowEdit = false;
            colOCCUPY_NUM.Visible = true;
            colOCCUPY_NUM.VisibleIndex = 8;
            colOCCUPY_NUM.Width = 68;
            // 
            // colABLE_NUM
            // 
            colABLE_NUM.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colABLE_NUM.AppearanceCell.Options.UseFont = true;
            colABLE_NUM.AppearanceHeader.Options.UseTextOptions = true;
            colABLE_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colABLE_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colABLE_NUM.FieldName = "ABLE_NUM";
            colABLE_NUM.Name = "colABLE_NUM";
            colABLE_NUM.OptionsColumn.AllowEdit = false;
            colABLE_NUM.Visible = true;
            colABLE_NUM.VisibleIndex = 9;
            colABLE_NUM.Width = 68;
            // 
            // colPERIOD
            // 
            colPERIOD.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colPERIOD.AppearanceCell.Options.UseFont = true;
            colPERIOD.AppearanceHeader.Options.UseTextOptions = true;
            colPERIOD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPERIOD.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPERIOD.FieldName = "PERIOD";
            colPERIOD.Name = "colPERIOD";
            colPERIOD.OptionsColumn.AllowEdit = false;
            colPERIOD.Visible = true;
            colPERIOD.VisibleIndex = 13;
            // 
            // colDUE_DATE
            // 
            colDUE_DATE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colDUE_DATE.AppearanceCell.Options.UseFont = true;
            colDUE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            colDUE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDUE_DATE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDUE_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            colDUE_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDUE_DATE.FieldName = "DUE_DATE";
            colDUE_DATE.Name = "colDUE_DATE";
            colDUE_DATE.OptionsColumn.AllowEdit = false;
            colDUE_DATE.Visible = true;
            colDUE_DATE.VisibleIndex = 10;
            colDUE_DATE.Width = 82;
            // 
            // colBARCODE
            // 
            colBARCODE.AppearanceCell.Font = new System.Drawing.Font("宋体", 10F);
            colBARCODE.AppearanceCell.Options.UseFont = true;
            colBARCODE.AppearanceHeader.Options.UseTextOptions = true;
            colBARCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colBARCODE.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colBARCODE.FieldName = "BARCODE";
            colBARCODE.Name = "colBARCODE";
            colBARCODE.OptionsColumn.AllowEdit = false;
            colBARCODE.Visible = true;
            colBARCODE.VisibleIndex = 6;
            colBARCODE.Width = 105;
            // 
            // FrmSearchMIStock
            // 
            Appearance.Font = new System.Drawing.Font("宋体", 10F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1094, 452);
            Controls.Add(splitContainerControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSearchMIStock";
            Text = "库存查看";
            Load += new System.EventHandler(FrmSearchMIStock_Load);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(wmsCtrlTextBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bgsConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoods_barCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoods_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGoods_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GCMiStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bgsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GVMiStock)).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.BindingSource bgsStock;
        private System.Windows.Forms.BindingSource bgsConditions;
        /// <summary>
        /// This grid's DataSource is switched between bgsStock and the filtered lists by the
        /// methods above.
        /// </summary>
        private WMS.Ctrl.GridControlCustom GCMiStock;
        private DevExpress.XtraGrid.Views.Grid.GridView GVMiStock;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCheckRec;
        private DevExpress.XtraGrid.Columns.GridColumn colSTOCK_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colPUTIN_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colSTORAGE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colSTORAGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAREA_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colAREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colLOCATION_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colLOCATION_STAR;
        private DevExpress.XtraGrid.Columns.GridColumn colLOCATION_END;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_TYPEID;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colGOODS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSHELVES_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colREMARK;
        private DevExpress.XtraGrid.Columns.GridColumn colVERSION;
        private DevExpress.XtraGrid.Columns.GridColumn colSTORAGE_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn colPROVIDER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colPROVIDER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODUCTION_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colWARE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCCTNUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn colOCCUPY_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colABLE_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn colPERIOD;
        private DevExpress.XtraGrid.Columns.GridColumn colDUE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colBARCODE;
        private WMS.Ctrl.WMSCtrlTextBox txtGoods_barCode;
        private WMS.Ctrl.WMSCtrlTextBox txtGoods_Name;
        private WMS.Ctrl.WMSCtrlTextBox txtGoods_ID;
        private WMS.Ctrl.LookUpEditSystem lueLoc;
        private WMS.Ctrl.LookUpEditSystem lueArea;
        private WMS.Ctrl.LookUpEditSystem lueStorage;
        private WMS.Ctrl.WMSCtrlTextBox wmsCtrlTextBox1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
