/*
 * A dialog for picking one stock row of a goods item within a storage and area. The five-argument
 * GetInstance reuses or creates the single form, stores the caller's goods in stock, sets the
 * title and loads matching MIStock rows into a read-only grid. Double-click or OK copies the
 * focused row into stock and ends the dialog with OK, while Cancel ends it with Cancel. Callers
 * read stock only after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WMS.Business;
using WMS.Business.Stock;
using WMS.Model.Stock;

namespace WMS.FrmStock
{
    /// <summary>
    /// 选择商品的出库库位和批次
    /// </summary>
    public class FrmSelectLocAndPutInID : XtraForm
    {
        #region 变量
        /// <summary>
        /// Shared across calls; a disposed instance is replaced on the next GetInstance.
        /// </summary>
        private static FrmSelectLocAndPutInID instance;
        /// <summary>
        /// 传入的商品，确定后为选中的库存行
        /// </summary>
        public MIStockModel stock = new MIStockModel();
        private GridControl gcStock;
        private GridView gvStock;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        #endregion

        #region 实例
        public static FrmSelectLocAndPutInID GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmSelectLocAndPutInID();
            }
            return instance;
        }

        /// <summary>
        /// The grid is queried again on each call, so a reused form shows the current storage, area
        /// and goods.
        /// </summary>
        public static FrmSelectLocAndPutInID GetInstance(MIStockModel stock, string storageId, string areaId, string storageName, string areaName)
        {
            FrmSelectLocAndPutInID frm = GetInstance();
            frm.stock = stock;
            frm.Text = "选择库位批次：" + storageName + " " + areaName + " " + stock.GOODS_NAME;
            // The query model carries only storage, area and goods IDs; its other fields stay as a
            // new MIStockModel has them.
            MIStockModel model = new MIStockModel();
            model.STORAGE_ID = storageId;
            model.AREA_ID = areaId;
            model.GOODS_ID = stock.GOODS_ID;
            frm.gcStock.DataSource = IBussFactory<BussMIStock>.Instance().GetMIStockList(model);
            return frm;
        }

        private FrmSelectLocAndPutInID()
        {
            gcStock = new GridControl();
            gvStock = new GridView();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            gcStock.MainView = gvStock;
            gcStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvStock });
            gcStock.Dock = DockStyle.Top;
            gcStock.Height = 300;
            gvStock.GridControl = gcStock;
            // Non-editable, so a double-click selects a row rather than opening a cell editor.
            gvStock.OptionsBehavior.Editable = false;
            gvStock.Columns.AddRange(new GridColumn[] {
                Column("LOCATION_ID", "库位", 0),
                Column("PUTIN_ID", "批次", 1),
                Column("DOCCTNUMBER", "单据号", 2),
                Column("PRODUCTION_DATE", "生产日期", 3),
                Column("WARE_DATE", "入库日期", 4),
                Column("SHELVES_NUM", "库存数量", 5),
                Column("ABLE_NUM", "可用数量", 6) });
            // Double-click shares the OK handler, so it needs a focused row just as the button
            // does.
            gvStock.DoubleClick += new EventHandler(btnOK_Click);
            btnOK.Text = "确定";
            btnOK.Location = new System.Drawing.Point(440, 310);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new System.Drawing.Point(540, 310);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.Add(gcStock);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            ClientSize = new System.Drawing.Size(640, 345);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Builds a visible bound column; index sets its left-to-right position, with 0 first.
        /// </summary>
        private static GridColumn Column(string fieldName, string caption, int index)
        {
            GridColumn col = new GridColumn();
            col.FieldName = fieldName;
            col.Caption = caption;
            col.Visible = true;
            col.VisibleIndex = index;
            return col;
        }
        #endregion

        #region 事件
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The cast yields null when nothing is focused or the row is not an MIStockModel, and
            // the click is then ignored.
            MIStockModel row = gvStock.GetFocusedRow() as MIStockModel;
            if (row == null)
            {
                return;
            }
            stock = row;
            // On a modal showing, setting DialogResult closes the form, and stock already holds
            // the pick.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // stock is left unchanged, so callers must check the result before using it.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
