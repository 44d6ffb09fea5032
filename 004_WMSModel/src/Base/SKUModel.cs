/*
 * Holds one T_BASE_SKU row: a goods specification with its goods ID, physical measures, tax and
 * shelf-life figures, classification codes, an image and audit stamps. Every property is a bare
 * wrapper over a private field with no initializer, so strings and IMG start as null, decimals at
 * 0 and dates at DateTime.MinValue. Several code columns carry TableClm arguments that join
 * t_sys_dictionary_tab on VC_CHAR_VALUE, pick VC_DICTIONARY_NAME and narrow the rows by
 * VC_DICTIONARY_TYPE. PROVIDER_ID instead joins the supplier table that ProviderModel maps, and
 * HAZARDOUS, GIFT_FLAG and SC_FLAG list fixed label%code pairs.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Base
{
    /// <summary>
    /// 实体类SKUModel 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClm(TableName="T_BASE_SKU")]
    public class SKUModel
    {
        #region Model
        /// <summary>
        /// _sku_id and _goods_id are independent fields; setting one neither sets nor checks the
        /// other.
        /// </summary>
        private string _sku_id;
        private string _sku_name;
        private decimal _sku_num;
        private string _goods_id;
        private string _brand;
        private string _gmodel;
        private string _gsize;
        private string _configure;
        private string _gclass;
        private string _color;
        private string _design_color;
        /// <summary>
        /// _capacity_packing and _gsize are strings, so a value such as "500ml" keeps its unit text
        /// inline.
        /// </summary>
        private string _capacity_packing;
        private string _unit;
        private string _guse;
        private decimal _price;
        private string _origin;
        private decimal _glength;
        private decimal _gwidth;
        private decimal _gheight;
        private decimal _gvolume;
        private string _gvolume_unit;
        private decimal _gross_weight;
        private decimal _net_weight;
        private string _scale_unit;
        private string _provider_id;
        private string _hsnumber;
        private string _abc;
        private string _hazardous;
        private string _gstored;
        private decimal _period;
        private string _periodunit;
        private decimal _addtax;
        private string _season;
        private decimal _tariffrate;
        private string _gift_flag;
        private string _sc_flag;
        private string _status;
        private byte[] _img;
        private string _remark;
        private string _create_man;
        private DateTime _create_date;
        private string _update_man;
        private DateTime _update_date;
        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格")]
        public string SKU_ID
        {
            set { _sku_id = value; }
            get { return _sku_id; }
        }
        /// <summary>
        /// 规格名称
        /// </summary>
        [DisplayName("规格名称")]
        public string SKU_NAME
        {
            set { _sku_name = value; }
            get { return _sku_name; }
        }
        /// <summary>
        /// 规格数量
        /// </summary>
        [DisplayName("规格数量")]
        [TableClm(NoSelect=false)]
        public decimal Sku_num
        {
            // Sku_num is the only mixed-case property here and is marked NoSelect = false; it
            // starts at 0 and takes any decimal.
            set { _sku_num = value; }
            get { return _sku_num; }
        }
        /// <summary>
        /// 物料
        /// </summary>
        [DisplayName("物料")]
        public string GOODS_ID
        {
            set { _goods_id = value; }
            get { return _goods_id; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        [DisplayName("品牌")]
        public string BRAND
        {
            set { _brand = value; }
            get { return _brand; }
        }
        /// <summary>
        /// 型号
        /// </summary>
        [DisplayName("型号")]
        public string GMODEL
        {
            set { _gmodel = value; }
            get { return _gmodel; }
        }
        /// <summary>
        /// 尺码
        /// </summary>
        [DisplayName("尺码")]
        public string GSIZE
        {
            set { _gsize = value; }
            get { return _gsize; }
        }
        /// <summary>
        /// 配置
        /// </summary>
        [DisplayName("配置")]
        public string CONFIGURE
        {
            set { _configure = value; }
            get { return _configure; }
        }
        /// <summary>
        /// 等级
        /// </summary>
        [DisplayName("等级")]
        public string GCLASS
        {
            set { _gclass = value; }
            get { return _gclass; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        [DisplayName("颜色")]
        public string COLOR
        {
            set { _color = value; }
            get { return _color; }
        }
        /// <summary>
        /// 花色
        /// </summary>
        [DisplayName("花色")]
        public string DESIGN_COLOR
        {
            set { _design_color = value; }
            get { return _design_color; }
        }
        /// <summary>
        /// 包装容量
        /// </summary>
        [DisplayName("包装容量")]
        public string CAPACITY_PACKING
        {
            set { _capacity_packing = value; }
            get { return _capacity_packing; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' ",ClassName="VC_DICTIONARY_NAME")]
        public string UNIT
        {
            // UNIT's TableClm narrows the dictionary with the condition VC_DICTIONARY_TYPE =
            // 'vc_uom', given as a literal fragment with its surrounding spaces. Under these
            // arguments, the value held here is compared with VC_CHAR_VALUE, and
            // VC_DICTIONARY_NAME is the text to show.
            set { _unit = value; }
            get { return _unit; }
        }
        /// <summary>
        /// 用途
        /// </summary>
        [DisplayName("用途")]
        public string GUSE
        {
            set { _guse = value; }
            get { return _guse; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        [DisplayName("价格")]
        public decimal PRICE
        {
            // PRICE is this SKU's own price; ProviderModel.GOODS_PRICE is a separate per-supplier
            // value, and neither is derived from the other.
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 产地
        /// </summary>
        [DisplayName("产地")]
        public string ORIGIN
        {
            set { _origin = value; }
            get { return _origin; }
        }
        /// <summary>
        /// 长
        /// </summary>
        [DisplayName("长")]
        public decimal GLENGTH
        {
            // GLENGTH, GWIDTH and GHEIGHT are kept apart from GVOLUME. For a 2 × 3 × 4 item,
            // GVOLUME stays 0 until a caller sets it to 24, because no property multiplies the
            // dimensions.
            set { _glength = value; }
            get { return _glength; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        [DisplayName("宽")]
        public decimal GWIDTH
        {
            set { _gwidth = value; }
            get { return _gwidth; }
        }
        /// <summary>
        /// 高
        /// </summary>
        [DisplayName("高")]
        public decimal GHEIGHT
        {
            set { _gheight = value; }
            get { return _gheight; }
        }
        /// <summary>
        /// 体积
        /// </summary>
        [DisplayName("体积")]
        public decimal GVOLUME
        {
            set { _gvolume = value; }
            get { return _gvolume; }
        }
        /// <summary>
        /// 体积单位
        /// </summary>
        [DisplayName("体积单位")]
        public string GVOLUME_UNIT
        {
            // GVOLUME_UNIT is free text with no dictionary join, unlike SCALE_UNIT, so its value
            // is not resolved to a dictionary name.
            set { _gvolume_unit = value; }
            get { return _gvolume_unit; }
        }
        /// <summary>
        /// 毛重
        /// </summary>
        [DisplayName("毛重")]
        public decimal GROSS_WEIGHT
        {
            // GROSS_WEIGHT and NET_WEIGHT are stored independently; nothing here checks that net
            // is at most gross.
            set { _gross_weight = value; }
            get { return _gross_weight; }
        }
        /// <summary>
        /// 净重
        /// </summary>
        [DisplayName("净重")]
        public decimal NET_WEIGHT
        {
            set { _net_weight = value; }
            get { return _net_weight; }
        }
        /// <summary>
        /// 重量单位
        /// </summary>
        [DisplayName("重量单位")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' ", ClassName = "VC_DICTIONARY_NAME")]
        public string SCALE_UNIT
        {
            // SCALE_UNIT uses the same dictionary join as UNIT but filters on 'kg_unit'.
            set { _scale_unit = value; }
            get { return _scale_unit; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        [DisplayName("供应商")]
        [TableClm(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "T_BASE_PROVIDER_DICTIONARY" ,ClassName="PROVIDER_NAME")]
        public string PROVIDER_ID
        {
            // The supplier join reads PROVIDER_NAME from T_BASE_PROVIDER_DICTIONARY by
            // PROVIDER_ID. ProviderModel names the same table t_base_provider_dictionary; here it
            // is written in upper case.
            set { _provider_id = value; }
            get { return _provider_id; }
        }
        /// <summary>
        /// 海关编码
        /// </summary>
        [DisplayName("海关编码")]
        public string HSNUMBER
        {
            set { _hsnumber = value; }
            get { return _hsnumber; }
        }
        /// <summary>
        /// ABC分类
        /// </summary>
        [DisplayName("ABC分类")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_adc_class' ", ClassName = "VC_DICTIONARY_NAME")]
        public string ABC
        {
            // ABC filters the dictionary on 'loc_adc_class'. The property keeps the code string,
            // not the displayed name.
            set { _abc = value; }
            get { return _abc; }
        }
        /// <summary>
        /// 危险品
        /// </summary>
        [DisplayName("危险品")]
        [TableClm(ColumnData = "否%0|是%1")]
        public string HAZARDOUS
        {
            // HAZARDOUS lists 否 (no) as 0 and 是 (yes) as 1. The property holds the code as a
            // string, so "1", not true, is the yes value.
            set { _hazardous = value; }
            get { return _hazardous; }
        }
        /// <summary>
        /// 存储条件
        /// </summary>
        [DisplayName("存储条件")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_storage' ", ClassName = "VC_DICTIONARY_NAME")]
        public string GSTORED
        {
            // GSTORED filters on 'loc_storage'. PERIODUNIT, SEASON and STATUS repeat the same
            // dictionary join with 'qg_unit', 'loc_season' and 'good_status', so one table serves
            // several separate code lists.
            set { _gstored = value; }
            get { return _gstored; }
        }
        /// <summary>
        /// 保质期
        /// </summary>
        [DisplayName("保质期")]
        public decimal PERIOD
        {
            // PERIOD is a bare number: a PERIOD of 12 gets its unit only from PERIODUNIT, which is
            // resolved through the 'qg_unit' list.
            set { _period = value; }
            get { return _period; }
        }
        /// <summary>
        /// 保质期单位
        /// </summary>
        [DisplayName("保质期单位")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'qg_unit' ", ClassName = "VC_DICTIONARY_NAME")]
        public string PERIODUNIT
        {
            set { _periodunit = value; }
            get { return _periodunit; }
        }
        /// <summary>
        /// 增值税率
        /// </summary>
        [DisplayName("增值税")]
        public decimal ADDTAX
        {
            // ADDTAX and TARIFFRATE are decimals with no stated scale; the class does not say
            // whether 13 or 0.13 stands for thirteen percent.
            set { _addtax = value; }
            get { return _addtax; }
        }
        /// <summary>
        /// 季节
        /// </summary>
        [DisplayName("季节")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_season' ", ClassName = "VC_DICTIONARY_NAME")]
        public string SEASON
        {
            set { _season = value; }
            get { return _season; }
        }
        /// <summary>
        /// 关税税率
        /// </summary>
        [DisplayName("关税税率")]
        public decimal TARIFFRATE
        {
            set { _tariffrate = value; }
            get { return _tariffrate; }
        }
        /// <summary>
        /// 赠品标识
        /// </summary>
        [DisplayName("赠品")]
        [TableClm(ColumnData = "是%1|否%0")]
        public string GIFT_FLAG
        {
            // GIFT_FLAG and SC_FLAG list 是%1 first, the reverse of HAZARDOUS's order, but the
            // codes match: 1 for yes and 0 for no.
            set { _gift_flag = value; }
            get { return _gift_flag; }
        }
        /// <summary>
        /// 组合物料
        /// </summary>
        [DisplayName("组合物料")]
        [TableClm(ColumnData = "是%1|否%0")]
        public string SC_FLAG
        {
            set { _sc_flag = value; }
            get { return _sc_flag; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'good_status' ", ClassName = "VC_DICTIONARY_NAME")]
        public string STATUS
        {
            // STATUS here is resolved through the 'good_status' dictionary list, while
            // ProviderTypeModel.STATUS uses a fixed 0/1 ColumnData list instead.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 图片
        /// </summary>
        [DisplayName("图片")]
        [TableClm(NoSelect=false)]
        public byte[] IMG
        {
            // IMG keeps the array reference it is given and returns that same array, so a caller
            // who changes the bytes after assignment also changes this object's image. It is also
            // marked NoSelect = false.
            set { _img = value; }
            get { return _img; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [DisplayName("创建人")]
        public string CREATE_MAN
        {
            // CREATE_MAN and UPDATE_MAN are plain strings, and the two dates start at
            // DateTime.MinValue; nothing here stamps them, so a new object carries no creation
            // time until one is set.
            set { _create_man = value; }
            get { return _create_man; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            set { _create_date = value; }
            get { return _create_date; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [DisplayName("修改人")]
        public string UPDATE_MAN
        {
            set { _update_man = value; }
            get { return _update_man; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DisplayName("修改时间")]
        public DateTime UPDATE_DATE
        {
            set { _update_date = value; }
            get { return _update_date; }
        }
	    #endregion Model

    }

}
