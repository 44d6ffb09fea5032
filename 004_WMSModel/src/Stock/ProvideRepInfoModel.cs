/*
 * Holds one detail row of a provider replenishment document: goods, provider, quantities, price,
 * units and SKU, each kept in its own backing field with no validation or computed values. The
 * class attribute names T_STOCK_PROREP_INFO. UNIT and SCALE_UNIT carry join arguments to the same
 * dictionary table and are told apart only by their JoinTableWhere filters. Strings start empty,
 * decimals start at zero and the selection flag starts as the text "0".
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;


namespace WMS.Model.Stock
{
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_PROREP_INFO")]
    public class ProvideRepInfoModel
    {
        #region 

        /// <summary>
        /// 取得或设置供应商补货单据编号
        /// </summary>
        /// <remarks>供应商补货单据编号</remarks>
        [DisplayName("供应商补货单据编号")]
        public string PROREP_ID
        {
            // PROREP_ID has the same name and caption as ProvideRepModel.PROREP_ID, and keeping
            // the two values equal is left to callers.
            get { return _prorep_id; }
            set { _prorep_id = value; }
        }
        /// <summary>
        /// 取得或设置GoodsNumber
        /// </summary>
        /// <remarks>GoodsNumber</remarks>
        [DisplayName("GoodsNumber")]
        public string GOODS_ID
        {
            // GOODS_ID has no join arguments here, unlike in MoveLocTabModel and
            // StorageRepInfoModel, so GOODS_NAME is filled only by assignment.
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 取得或设置供应商编号
        /// </summary>
        /// <remarks>供应商编号</remarks>
        [DisplayName("供应商编号")]
        public string PRO_ID
        {
            get { return _pro_id; }
            set { _pro_id = value; }
        }
        /// <summary>
        /// 取得或设置补货量
        /// </summary>
        /// <remarks>补货量</remarks>
        [DisplayName("补货量")]
        public decimal GOODS_COUNT
        {
            // The replenishment quantity is a decimal, so fractional amounts such as 2.5 are kept
            // exactly, and no sign or range check applies.
            get { return _goods_count; }
            set { _goods_count = value; }
        }
        /// <summary>
        /// 取得或设置备注
        /// </summary>
        /// <remarks>备注</remarks>
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 取得或设置版本号
        /// </summary>
        /// <remarks>版本号</remarks>
        [DisplayName("版本号")]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// 取得或设置选中
        /// </summary>
        /// <remarks>选中</remarks>
        [DisplayName("选中")]
        public string SELECTID
        {
            // The selection flag is a string that defaults to "0" and accepts any text, so
            // comparisons work on string values rather than booleans.
            get { return _selectid; }
            set { _selectid = value; }
        }
        /// <summary>
        /// 取得或设置库存量
        /// </summary>
        /// <remarks>库存量</remarks>
        [DisplayName("库存数量")]
        public decimal SHEVL_NUM
        {
            // This stock quantity is held separately from GOODS_COUNT and neither is checked
            // against the other, so a count of 50 against a stock of 20 is stored as given.
            get { return _shevl_Num; }
            set { _shevl_Num = value; }
        }
        /// <summary>
        /// 取得或设置商品名称
        /// </summary>
        /// <remarks>商品名称</remarks>
        [DisplayName("Goods NAME")]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// 取得或设置标准金额
        /// </summary>
        /// <remarks>标准金额</remarks>
        [DisplayName("标准金额")]
        public decimal PRICE
        {
            // _price has no initializer, but decimal fields default to zero, so it starts at 0
            // like the others.
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 取得或设置总金额
        /// </summary>
        /// <remarks>标准总金额</remarks>
        [DisplayName("总金额")]
        public decimal SUMPRICE
        {
            // SUMPRICE is stored, not computed: with PRICE 2.5 and GOODS_COUNT 4 it stays 0 until
            // a caller sets it to 10.
            get { return _sumprice; }
            set { _sumprice = value; }
        }
        /// <summary>
        /// 取得或设置 UNIT
        /// </summary>
        /// <remarks>UNIT</remarks>
        [DisplayName("UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 取得或设置 UNIT
        /// </summary>
        /// <remarks>UNIT</remarks>
        [DisplayName("UNIT名称")]
        public string UNIT_NAME
        {
            // _unit_name is also a public field, so the same value can be changed either through
            // this property or directly on the field.
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        /// <summary>
        /// 取得或设置重量UNIT
        /// </summary>
        /// <remarks>重量UNIT</remarks>
        [DisplayName("重量UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]
        public string SCALE_UNIT
        {
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        /// <summary>
        /// 取得或设置标识
        /// </summary>
        /// <remarks>标识</remarks>
        [DisplayName("序号")]
        public int SORT
        {
            // SORT is backed by the public _sort field and defaults to 0.
            get { return _sort; }
            set { _sort = value; }
        }
        /// <summary>
        /// 取得或设置规格id
        /// </summary>
        /// <remarks>规格id</remarks>
        [DisplayName("规格编号")]
        [TableClmAttribute(NoSelect = false)]
        public string SKU_ID
        {
            // SKU_ID is the only property in this class marked NoSelect = false, and SKU_NAME
            // carries no such mark.
            get { return _sku_id; }
            set { _sku_id = value; }
        }
        /// <summary>
        /// 取得或设置规格名称
        /// </summary>
        /// <remarks>规格名称</remarks>
        [DisplayName("规格名称")]
        public string SKU_NAME
        {
            get { return _sku_name; }
            set { _sku_name = value; }
        }
        /// <summary>
        /// 取得或设置规格数量
        /// </summary>
        /// <remarks>规格数量</remarks>
        [DisplayName("规格数量")]
        public decimal SKU_NUM
        {
            // SKU_NUM is independent of GOODS_COUNT, and no ratio between the two is applied here.
            get { return _sku_num; }
            set { _sku_num = value; }
        }

        private string _prorep_id = string.Empty;
        private string _goods_id = string.Empty;
        private string _pro_id = string.Empty;
        private string _remark = string.Empty;
        private string _version = string.Empty;
        private string _selectid = "0";
        private decimal _goods_count = decimal.Zero;
        private string _goods_name = string.Empty;
        private decimal _shevl_Num = decimal.Zero;
        private decimal _price;
        private decimal _sumprice;
        private string _unit = string.Empty;
        /// <summary>
        /// These three fields are public while the rest are private, and the UNIT_NAME, SCALE_UNIT
        /// and SORT properties read and write them.
        /// </summary>
        public string _unit_name = string.Empty;
        public string _scale_unit = string.Empty;
        public int _sort = 0;
        private string _sku_id = string.Empty;
        private string _sku_name = string.Empty;
        private decimal _sku_num = decimal.Zero;
        #endregion
    }
}
