/*
 * Holds one detail line of a location-move document as a plain property bag, where every public
 * property reads and writes a private backing field with no validation and no derived values. The
 * class-level TableClmAttribute names T_STOCK_MOVELOC_TAB. Several ID properties carry join
 * arguments that name a lookup table, its key column and a name column, and the matching name
 * properties are marked NoSelect = false. The DisplayName attributes supply the captions that
 * ComponentModel consumers such as grids read through TypeDescriptor. Every field starts non-null,
 * so a fresh instance returns empty strings, zero quantities and a fixed early date.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;


namespace WMS.Model.Stock
{
    /// <summary>
    /// Serializable lets field-based formatters such as BinaryFormatter copy every field, private
    /// ones included, so renaming a backing field changes the serialized form.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_MOVELOC_TAB")]
    public class MoveLocTabModel
    {
	
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>列名</remarks>
        [DisplayName("移位单编号")]
        public string MOVELOC_ID
        {
            get { return _moveloc_id; }
            set { _moveloc_id = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>商品标识</remarks>
        [DisplayName("GoodsNumber")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
        public string GOODS_ID
        {
            // The join arguments point GOODS_ID at T_BASE_GOODS.GOODS_ID and name GOODS_NAME as
            // the column to bring back, which is the same name as the GOODS_NAME property below.
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>商品标识</remarks>
        [DisplayName("物料")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            // No setter logic ties this to GOODS_ID, so changing GOODS_ID leaves the stored name
            // as it was until GOODS_NAME is assigned as well.
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// 取得或设置 原库位
        /// </summary>
        /// <remarks>原库位</remarks>
        [DisplayName("原库位")]
        public string OLD_LOC_ID
        {
            // Unlike GOODS_ID, the location IDs carry no join arguments, so nothing in this class
            // supplies location names for them.
            get { return _old_loc_id; }
            set { _old_loc_id = value; }
        }
        /// <summary>
        /// 取得或设置 新库位
        /// </summary>
        /// <remarks>新库位</remarks>
        [DisplayName("新库位")]
        public string NEW_LOC_ID
        {
            // No check keeps NEW_LOC_ID different from OLD_LOC_ID, so a line with both set to the
            // same location is stored as given.
            get { return _new_loc_id; }
            set { _new_loc_id = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>计划数量</remarks>
        [DisplayName("计划数量")]
        public decimal PLAN_NUM
        {
            // Planned and actual quantities are independent decimals that nothing here compares or
            // limits to non-negative values, so a REAL_NUM of 7 against a PLAN_NUM of 10 is held
            // as is.
            get { return _plan_num; }
            set { _plan_num = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>实际数量</remarks>
        [DisplayName("实际数量")]
        public decimal REAL_NUM
        {
            get { return _real_num; }
            set { _real_num = value; }
        }

        /// <summary>
        /// Backing fields start at string.Empty or decimal.Zero, so a new line returns null only
        /// after a setter is explicitly given null.
        /// </summary>
        private string _moveloc_id = string.Empty;
        private string _goods_id = string.Empty;
        private string _old_loc_id = string.Empty;
        private string _new_loc_id = string.Empty;
        private decimal _plan_num = decimal.Zero;
        private decimal _real_num = decimal.Zero;
        private string _moveloc_tab_id = string.Empty;

        /// <summary>
        /// The body is empty because all defaults come from the field initializers, which run
        /// before it.
        /// </summary>
        public MoveLocTabModel()
        {
        }
        /// <summary>
        /// 取得或设置移位单明细编号
        /// </summary>
        /// <remarks>移位单明细编号</remarks>
        [DisplayName("移位单明细编号")]
        public string MOVELOC_TAB_ID
        {
            // The captions set MOVELOC_TAB_ID apart from MOVELOC_ID as a detail number against a
            // document number, and both are plain strings with no format check.
            get { return _moveloc_tab_id; }
            set { _moveloc_tab_id = value; }
        }
        /// <summary>
        /// These fields are declared after the constructor, but field initializers run in textual
        /// order before any constructor body, so their placement does not change the defaults.
        /// </summary>
        private string _goods_name = string.Empty;
        private string _old_loc_name = string.Empty;
        private string _new_loc_name = string.Empty;
        private decimal _mistock_num = decimal.Zero;
        private string _unit = string.Empty;
        private string _scale_unit = string.Empty;
        private decimal _price = decimal.Zero;
        private string _unit_name = string.Empty;
        private int _sort = 0;
        private decimal _loc_num = decimal.Zero;

        /// <summary>
        /// 取得或设置库存数量
        /// </summary>
        /// <remarks>库存数量</remarks>
        [DisplayName("库区库存")]
        public decimal MISTOCK_NUM
        {
            // MISTOCK_NUM and LOC_NUM below are separate fields with similar meanings, and setting
            // one never updates the other.
            get { return _mistock_num; }
            set { _mistock_num = value; }
        }
        /// <summary>
        /// 取得或设置 UNIT
        /// </summary>
        /// <remarks>UNIT</remarks>
        [DisplayName("UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            // UNIT and SCALE_UNIT name the same dictionary table and columns, and they differ only
            // in the JoinTableWhere text: type vc_uom here and kg_unit for SCALE_UNIT, each with
            // c_flag = '1'.
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 取得或设置重量UNIT
        /// </summary>
        /// <remarks>重量UNIT</remarks>
        [DisplayName("重量UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]
        public string SCALE_UNIT
        {
            // Nothing converts between this value and UNIT, so each one holds whatever code was
            // assigned to it.
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        /// <summary>
        /// 取得或设置标准价格
        /// </summary>
        /// <remarks>标准价格</remarks>
        [DisplayName("标准价格")]
        public decimal PRICE
        {
            // PRICE is a per-unit value with no link to the quantities, and no line total is
            // derived from PRICE times PLAN_NUM here.
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 取得或设置 UNIT
        /// </summary>
        /// <remarks>UNIT</remarks>
        [DisplayName("UNIT")]
        [TableClmAttribute(NoSelect=false )]
        public string UNIT_NAME
        {
            // The UNIT join names VC_DICTIONARY_NAME, not UNIT_NAME, so this property is filled
            // only by assignment.
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>序号</remarks>
        [DisplayName("序号")]
        [TableClmAttribute(NoSelect = false)]
        public int SORT
        {
            // The default is 0, so lines that are never given a SORT value all tie at 0.
            get { return _sort; }
            set { _sort = value; }
        }
        /// <summary>
        /// 取得或设置库存数量
        /// </summary>
        /// <remarks>库存数量</remarks>
        [DisplayName("库存数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal LOC_NUM
        {
            get { return _loc_num; }
            set { _loc_num = value; }
        }
        /// <summary>
        /// 取得或设置入库批次号
        /// </summary>
        /// <remarks>入库批次号</remarks>
        [DisplayName("入库批次号")]
        public string PUTIN_ID
        {
            get { return _putin_id; }
            set { _putin_id = value; }
        }
        /// <summary>
        /// 取得或设置上架单号
        /// </summary>
        /// <remarks>上架单号</remarks>
        [DisplayName("上架单号")]
        public string DOCCTNUMBER
        {
            get { return _docctnumber; }
            set { _docctnumber = value; }
        }
        /// <summary>
        /// 取得或设置规格
        /// </summary>
        /// <remarks>规格</remarks>
        [DisplayName("规格")]
        public string SPECIFICATION
        {
            // SPECIFICATION and SKU_NAME share the caption 规格 but are separate fields, so a grid
            // built from DisplayName shows two columns with the same header.
            get { return _specification; }
            set { _specification = value; }
        }
        /// <summary>
        /// 取得或设置生产日期
        /// </summary>
        /// <remarks>生产日期</remarks>
        [DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE
        {
            // DateTime cannot be null, so an unset production date reads as the fixed 1900 default
            // from the field initializer, and callers tell an unset date apart by comparing
            // against that value.
            get { return _production_date; }
            set { _production_date = value; }
        }
        /// <summary>
        /// 取得或设置上架时间
        /// </summary>
        /// <remarks>上架时间</remarks>
        [DisplayName("上架时间")]
        public DateTime WARE_DATE
        {
            get { return _ware_date; }
            set { _ware_date = value; }
        }
        /// <summary>
        /// 取得或设置供应商编号
        /// </summary>
        /// <remarks>供应商编号</remarks>
        [DisplayName("供应商编号")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_base_provider_dictionary")]
        public string PROVIDER_ID
        {
            // The join reads t_base_provider_dictionary on PROVIDER_ID and names PROVIDER_NAME,
            // which matches the PROVIDER_NAME property below.
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>供应商名称</remarks>
        [DisplayName("供应商")]
        [TableClmAttribute(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }
        /// <summary>
        /// 取得或设置规格编号
        /// </summary>
        /// <remarks>规格编号</remarks>
        [DisplayName("规格编号")]
        [TableClmAttribute(NoSelect = false)]
        public string SKU_ID
        {
            // SKU_ID carries only NoSelect = false and no join arguments, so SKU_NAME is not
            // linked to it by attribute.
            get { return _sku_id; }
            set { _sku_id = value; }
        }
        /// <summary>
        /// 取得或设置规格名称
        /// </summary>
        /// <remarks>规格名称</remarks>
        [DisplayName("规格")]
        [TableClmAttribute(NoSelect = false)]
        public string SKU_NAME
        {
            get { return _sku_name; }
            set { _sku_name = value; }
        }

        private string _putin_id = string.Empty;
        private string _docctnumber = string.Empty;
        private string _specification = string.Empty;
        /// <summary>
        /// DateTime.Parse reads the text under the current culture, and the result is midnight of
        /// that day with DateTimeKind.Unspecified.
        /// </summary>
        private DateTime _production_date = DateTime.Parse("1900-01-01");
        private DateTime _ware_date = DateTime.Parse("1900-01-01");
        private string _provider_id = string.Empty;
        private string _provider_name = string.Empty;
        private string _sku_id = string.Empty;
        private string _sku_name = string.Empty;
    }
}
