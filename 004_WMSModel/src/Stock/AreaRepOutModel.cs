/*
 * Carries one outbound detail row for the table T_STOCK_AREA_REP_OUT: the AREA_REP_ID, the
 * outbound location, goods, counts, units, price and batch data. The batch data covers putin and
 * shelving numbers, dates, provider and SKU. Each value is a plain get/set property over a private
 * field. GOODS_ID, UNIT, SCALE_UNIT and PROVIDER_ID carry join metadata naming lookup tables, and
 * their display companions are marked NoSelect = false. The class performs no arithmetic, so the
 * planned, real, area and location quantities never constrain each other.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Stock
{
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_AREA_REP_OUT")] 
    public class AreaRepOutModel
    {
        /// <summary>
        /// Same property name as AREA_REP_ID in AreaRepInModel and AreaRepModel.
        /// </summary>
        private string _area_rep_id=string.Empty;
        /// <summary>
        /// 调拨单编号
        /// </summary>
        [DisplayName("调拨单编号")]
        public string AREA_REP_ID
        {
            set { _area_rep_id = value; }
            get { return _area_rep_id; }
        }
        private string _out_loc_id=string.Empty;
        /// <summary>
        /// 出库库位
        /// </summary>
        [DisplayName("出库库位")]
        public string OUT_LOC_ID
        {
            set { _out_loc_id = value; }
            get { return _out_loc_id; }
        }
        /// <summary>
        /// PLAN_COUNT and REAL_COUNT both default to 0 and are not compared; a real count of 7
        /// against a plan of 5 is stored as is.
        /// </summary>
        private decimal _plan_count;
        /// <summary>
        /// 计划数量
        /// </summary>
         [DisplayName("计划数量")]
        public decimal PLAN_COUNT
        {
            set { _plan_count = value; }
            get { return _plan_count; }
        }
        private decimal _real_count;
        /// <summary>
        /// 实际数量
        /// </summary>
        [DisplayName("实际数量")]
        public decimal REAL_COUNT
        {
            set { _real_count = value; }
            get { return _real_count; }
        }
        /// <summary>
        /// The join metadata names T_BASE_GOODS with GOODS_ID and GOODS_NAME; the name lands in
        /// GOODS_NAME only when a caller or loader sets it.
        /// </summary>
        private string _goods_id=string.Empty;
        /// <summary>
        /// 物料
        /// </summary>
        [DisplayName("GoodsNumber")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
        public string GOODS_ID
        {
            set { _goods_id = value; }
            get { return _goods_id; }
        }
        private string _tab_out_id=string.Empty;
        /// <summary>
        /// 出库明细编号
        /// </summary>
        [DisplayName("出库明细编号")]
        public string TAB_OUT_ID
        {
            set { _tab_out_id = value; }
            get { return _tab_out_id; }
        }

        private string _goods_name = string.Empty;
        /// <summary>
        /// 物料
        /// </summary>
        [DisplayName("物料")]
        [TableClmAttribute(NoSelect=false)]
        public string GOODS_NAME
        {
            set { _goods_name = value; }
            get { return _goods_name; }
        }

        /// <summary>
        /// MISTOCK_NUM and LOC_NUM are separate decimals, and neither is checked against
        /// PLAN_COUNT.
        /// </summary>
        private decimal _mistock_num;
        /// <summary>
        /// 库区库存
        /// </summary>
        [DisplayName("库区库存")]
        [TableClmAttribute(NoSelect=false)]
        public decimal MISTOCK_NUM
        {
            set { _mistock_num = value; }
            get { return _mistock_num; }
        }
        /// <summary>
        /// Filter text selects dictionary type 'vc_uom'; SCALE_UNIT below uses 'kg_unit'.
        /// </summary>
        private string _unit=string.Empty;
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]

        public string UNIT
        {
            set { _unit = value; }
            get { return _unit; }
        }


        /// <summary>
        /// The explicit = 0 matches the decimal default, so LOC_NUM starts like every other count
        /// here.
        /// </summary>
        private decimal _loc_num = 0;
        /// <summary>
        /// 库区库存
        /// </summary>
        [DisplayName("库存数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal LOC_NUM
        {
            set { _loc_num = value; }
            get { return _loc_num; }
        }


        private string _scale_unit=string.Empty;
        /// <summary>
        /// 重量单位
        /// </summary>
        [DisplayName("重量UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]

        public string SCALE_UNIT
        {
            set { _scale_unit = value; }
            get { return _scale_unit; }
        }
        private decimal _price;
        /// <summary>
        /// 标准价格
        /// </summary>

        [DisplayName("标准价格")]
        public decimal PRICE
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// Companion text for UNIT; it is not derived from the UNIT code.
        /// </summary>
        private string _unit_name = string.Empty;
        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName("UNIT")]
        [TableClmAttribute(NoSelect = false)]
        public string UNIT_NAME
        {
            set { _unit_name = value; }
            get { return _unit_name; }
        }
        /// <summary>
        /// Defaults to 0 for every new row until numbered.
        /// </summary>
        private int _sort;
        /// <summary>
        /// 序号
        /// </summary>
        [DisplayName("序号")]
        [TableClmAttribute(NoSelect = false)]
        public int SORT
        {
            set { _sort = value; }
            get { return _sort; }
        }

        /// <summary>
        /// System.String.Empty is the same value as string.Empty used elsewhere; these batch fields
        /// start empty, not null.
        /// </summary>
        private string _putin_id = System.String.Empty;
        /// <summary>
        /// 入库批次号
        /// </summary>
        [DisplayName("入库批次号")]
        public string PUTIN_ID
        {
            set { _putin_id = value; }
            get { return _putin_id; }
        }

        private string _docctnumber = System.String.Empty;
        /// <summary>
        /// ASN单号
        /// </summary>
        [DisplayName("上架单号")]
        public string DOCCTNUMBER
        {
            set { _docctnumber = value; }
            get { return _docctnumber; }
        }

        private string _specification = System.String.Empty;
        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格")]
        public string SPECIFICATION
        {
            set { _specification = value; }
            get { return _specification; }
        }

        /// <summary>
        /// PRODUCTION_DATE and WARE_DATE start at 1 January 1900, not at construction time, so a
        /// fresh row never shows today's date here.
        /// </summary>
        private DateTime _production_date = System.DateTime.Parse("1900-01-01");
        /// <summary>
        /// 生产日期
        /// </summary>
        [DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE
        {
            set { _production_date = value; }
            get { return _production_date; }
        }

        private DateTime _ware_date = System.DateTime.Parse("1900-01-01");
        /// <summary>
        /// 上架时间
        /// </summary>
        [DisplayName("上架时间")]
        public DateTime WARE_DATE
        {
            set { _ware_date = value; }
            get { return _ware_date; }
        }

        /// <summary>
        /// The join metadata names t_base_provider_dictionary with PROVIDER_ID and PROVIDER_NAME;
        /// PROVIDER_NAME below holds the resulting text.
        /// </summary>
        private string _provider_id = System.String.Empty;
        /// <summary>
        /// 供应商编号
        /// </summary>
        [DisplayName("供应商编号")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_base_provider_dictionary")]
        public string PROVIDER_ID
        {
            set { _provider_id = value; }
            get { return _provider_id; }
        }

        private string _provider_name = System.String.Empty;
        /// <summary>
        /// 供应商名称
        /// </summary>
        [DisplayName("供应商")]
        [TableClmAttribute(NoSelect = false)]
        public string PROVIDER_NAME
        {
            set { _provider_name = value; }
            get { return _provider_name; }
        }

        /// <summary>
        /// SKU_ID and SKU_NAME are both marked NoSelect = false with no join attribute, and neither
        /// is linked to SPECIFICATION.
        /// </summary>
        private string _sku_id = System.String.Empty;
        /// <summary>
        /// sku
        /// </summary>
        [DisplayName("规格编号")]
        [TableClmAttribute(NoSelect = false)]
        public string SKU_ID
        {
            set { _sku_id = value; }
            get { return _sku_id; }
        }

        private string _sku_name = System.String.Empty;
        /// <summary>
        /// sku
        /// </summary>
        [DisplayName("规格")]
        [TableClmAttribute(NoSelect = false)]
        public string SKU_NAME
        {
            set { _sku_name = value; }
            get { return _sku_name; }
        }

        
    }
}
