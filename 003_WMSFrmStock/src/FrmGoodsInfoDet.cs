/*
 * A single-instance window that shows one goods record in sixteen labelled text boxes. Callers set
 * the static StrGoodsID and IFlag, then call GetInstance, which creates the form if needed and
 * reloads the goods through BussGoods on every call. The constructor lays out the fields table in
 * two columns, and the boxes dictionary maps each column name to its box so LoadGoods can fill
 * them. Each load also closes any open DevExpress splash screen.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WMS.Business;
using WMS.Business.Base;

namespace WMS.FrmBaseData
{
    /// <summary>
    /// 商品信息卡片
    /// </summary>
    public class FrmGoodsInfoDet : XtraForm
    {
        #region 变量
        /// <summary>
        /// 打开方式，2 = 查看
        /// </summary>
        public static int IFlag;
        /// <summary>
        /// 商品编号
        /// </summary>
        public static string StrGoodsID;
        /// <summary>
        /// Reused across calls until it is disposed; GetInstance then builds a fresh one.
        /// </summary>
        private static FrmGoodsInfoDet instance;
        private static readonly string[,] fields = {
            { "GOODS_ID", "商品编号" }, { "GOODS_NAME", "商品名称" }, { "GOODS_SHORT_NAME", "商品简称" },
            { "BARCODE", "条码" }, { "GOODS_TYPE_NAME", "商品分类" }, { "SPECIFICATION", "规格" },
            { "MODEL", "型号" }, { "UNIT_NAME", "单位" }, { "PROVIDER_NAME", "货商" },
            { "GLENGTH", "长" }, { "GWIDTH", "宽" }, { "GHEIGHT", "高" }, { "GVOLUME", "体积" },
            { "PERIOD", "保质期" }, { "STATUS_NAME", "状态" }, { "REMARK", "备注" } };
        /// <summary>
        /// Keyed by database column name, so each key must appear only once in fields or Add
        /// throws.
        /// </summary>
        private readonly Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();
        #endregion

        #region 实例
        public static FrmGoodsInfoDet GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmGoodsInfoDet();
            }
            instance.LoadGoods();
            return instance;
        }

        private FrmGoodsInfoDet()
        {
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                LabelControl label = new LabelControl();
                label.Text = fields[i, 1];
                // Even indexes go left, odd go right: index 5 lands at x = 15 + 300 = 315 and y =
                // 18 + 2 × 30 = 78.
                label.Location = new System.Drawing.Point(15 + i % 2 * 300, 18 + i / 2 * 30);
                TextBox box = new TextBox();
                box.Location = new System.Drawing.Point(95 + i % 2 * 300, 15 + i / 2 * 30);
                box.Width = 190;
                Controls.Add(label);
                Controls.Add(box);
                boxes.Add(fields[i, 0], box);
            }
            // Height covers the row count rounded up: 16 fields give (16 + 1) / 2 = 8 rows, so 30
            // + 8 × 30 = 270.
            ClientSize = new System.Drawing.Size(600, 30 + (fields.GetLength(0) + 1) / 2 * 30);
            StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion

        #region 数据
        private void LoadGoods()
        {
            Text = "商品信息 " + StrGoodsID;
            DataTable dt = IBussFactory<BussGoods>.Instance().GetGoodsDTByIDList(new List<string> { StrGoodsID });
            foreach (KeyValuePair<string, TextBox> item in boxes)
            {
                // Only the first returned row is shown; with no row or no such column the box is
                // cleared, so stale values from an earlier goods ID never remain.
                item.Value.Text = dt.Rows.Count > 0 && dt.Columns.Contains(item.Key) ? dt.Rows[0][item.Key].ToString() : string.Empty;
                // Only IFlag 2 locks the boxes; any other value leaves them editable, and this is
                // reapplied on every load.
                item.Value.ReadOnly = IFlag == 2;
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }
        #endregion
    }
}
