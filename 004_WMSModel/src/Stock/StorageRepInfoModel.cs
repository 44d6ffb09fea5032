/*
 * Holds one detail row of a warehouse replenishment document: goods, transfer and stock
 * quantities, prices and costs, units, SKU and warehouse. GOODS_ID and STORAGE_ID carry join
 * arguments naming T_BASE_GOODS and T_BASE_STORAGEINFO, with GOODS_NAME and STORAGE_NAME as their
 * NoSelect = false companions. UNIT and SCALE_UNIT point at the same dictionary table and are
 * split by their JoinTableWhere filters. The accessors only store and return values, so totals
 * such as SUMPRICE and SUM_COST_PRICE keep whatever was last assigned.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;


namespace WMS.Model.Stock
{
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_STOREP_INFO")]
    public class StorageRepInfoModel
    {
        #region 

        /// <summary>
        /// 取得或设置仓库补货单据编号
        /// </summary>
        /// <remarks>仓库补货单据编号</remarks>
        [DisplayName("仓库补货单据编号")]
        public string STOREP_ID
        {
            // STOREP_ID is a plain string key with no join arguments or format check.
            get { return _storep_id; }
            set { _storep_id = value; }
        }
        /// <summary>
        /// 取得或设置GoodsNumber
        /// </summary>
        /// <remarks>GoodsNumber</remarks>
        [DisplayName("GoodsNumber")]
        [TableClmAttribute(ClmJoinTable="T_BASE_GOODS",JoinTableClm="GOODS_ID",JoinTableClmName="GOODS_NAME")]
        public string GOODS_ID
        {
            // Here GOODS_ID carries the T_BASE_GOODS join, which the GOODS_ID of
            // ProvideRepInfoModel lacks.
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 取得或设置商品名称
        /// </summary>
        /// <remarks>商品名称</remarks>
        [DisplayName("Goods NAME")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// 取得或设置调拨量
        /// </summary>
        /// <remarks>调拨量</remarks>
        [DisplayName("调拨量")]
        public decimal GOODSOUT_COUNT
        {
            // No check keeps the transfer quantity within SHEVLS_NUM, so a transfer of 30 against
            // a stock of 12 is stored unchanged.
            get { return _goodsout_count; }
            set { _goodsout_count = value; }
        }
        /// <summary>
        /// 取得或设置库存量
        /// </summary>
        /// <remarks>库存量</remarks>
        [DisplayName("库存量")]
        public decimal SHEVLS_NUM
        {
            get { return _shevls_num; }
            set { _shevls_num = value; }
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
            // The selection flag is a string that defaults to "0" and accepts any text.
            get { return _selectid; }
            set { _selectid = value; }
        }

        /// <summary>
        /// 取得或设置标准金额
        /// </summary>
        /// <remarks>标准金额</remarks>
        [DisplayName("标准金额")]
        public decimal PRICE
        {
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
            // SUMPRICE is stored, not computed: with PRICE 3 and GOODSOUT_COUNT 4 it stays 0 until
            // 12 is assigned.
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
            // The backing field _unit_name is private here, unlike the public field of the same
            // name in ProvideRepInfoModel.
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
            // The getter and setter use _scale_unit, which is public, so direct field writes
            // change this value too.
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
            // SORT is backed by the public _sort field and defaults to 0, so rows that are never
            // given a SORT value tie.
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
            get { return _sku_num; }
            set { _sku_num = value; }
        }
        /// <summary>
        /// 取得或设置仓库
        /// </summary>
        /// <remarks>仓库</remarks>
        [DisplayName("仓库")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            // STORAGE_ID joins T_BASE_STORAGEINFO on STORAGE_ID and names STORAGE_NAME, which
            // matches the property below.
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        /// <summary>
        /// 取得或设置仓库
        /// </summary>
        /// <remarks>仓库</remarks>
        [DisplayName("仓库")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }

        /// <summary>
        /// 取得或设置成本价
        /// </summary>
        /// <remarks>成本价</remarks>
        [DisplayName("成本价")]
        public decimal COST_PRICE
        {
            // COST_PRICE is separate from PRICE, and neither is derived from the other.
            get { return _cost_price; }
            set { _cost_price = value; }
        }
        /// <summary>
        /// 取得或设置总成本价
        /// </summary>
        /// <remarks>总成本价</remarks>
        [DisplayName("总成本价")]
        public decimal SUM_COST_PRICE
        {
            // SUM_COST_PRICE is stored independently: COST_PRICE 1.2 and GOODSOUT_COUNT 5 leave it
            // at 0 until 6 is assigned.
            get { return _sum_cost_price; }
            set { _sum_cost_price = value; }
        }
        private string _storep_id = string.Empty;
        private string _goods_id = string.Empty;
        private string _remark = string.Empty;
        private string _version = string.Empty;
        private string _selectid = "0";
        private decimal _goodsout_count = decimal.Zero;
        private string _goods_name = string.Empty;
        private decimal _shevls_num = decimal.Zero;
        /// <summary>
        /// _price and _sumprice have no initializer, but decimal fields default to zero.
        /// </summary>
        private decimal _price;
        private decimal _sumprice;
        private string _unit = string.Empty;
        private string _unit_name = string.Empty;
        /// <summary>
        /// These two fields are public while the rest are private, and the SCALE_UNIT and SORT
        /// properties read and write them.
        /// </summary>
        public string _scale_unit = string.Empty;
        public int _sort = 0;
        private string _sku_id = string.Empty;
        private string _sku_name = string.Empty;
        private decimal _sku_num = decimal.Zero;
        private string _storage_name = string.Empty;
        private string _storage_id = string.Empty;
        private decimal _cost_price = decimal.Zero;
        private decimal _sum_cost_price = decimal.Zero;
        #endregion
    }
}
