/*
 * Describes one goods or material record for T_BASE_GOODS: names, dimensions and weights, prices
 * and taxes, stock warning limits, classification codes, storage location, audit fields and an
 * image. Most coded values come as a pair. A code property carries an attribute naming a lookup
 * table, key column, text column and optional filter, and a matching _NAME property tagged
 * NoSelect = false holds the text. Many lookups share t_sys_dictionary_tab and differ only in
 * their VC_DICTIONARY_TYPE filter, while HAZARDOUS and SC_FLAG list their allowed values inline
 * through ColumnData. Properties only read and write fields, so nothing here computes one value
 * from another or keeps a code and its name in step.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_GOODS")]
    public class GoodsInfoModel
    {
        /// <summary>
        /// Private string fields start as string.Empty. The public *_name fields below have no
        /// initializer and start as null, so a new instance returns null from GOODS_TYPE_NAME,
        /// UNIT_NAME, PROVIDER_NAME and the other name properties they back.
        /// </summary>
        private string _goods_id = string.Empty;
        private string _goods_name=string.Empty;
        private string _goods_short_name=string.Empty;
        private string _py_name=string.Empty;
        private string _goods_type_id=string.Empty;
        /// <summary>
        /// Public field and also the backing store of GOODS_TYPE_NAME. Writing the field directly
        /// or through the property has the same effect, and it is null until set.
        /// </summary>
        public string _goods_type_name;
        private string _specification=string.Empty;
        private string _model=string.Empty;
        /// <summary>
        /// Decimal fields default to 0, so an unset price, size, weight, tax rate or limit reads as
        /// 0. That cannot be told apart from an explicit zero.
        /// </summary>
        private decimal _price;
        private string _barcode=string.Empty;
        private decimal _glength;
        private decimal _gwidth;
        private decimal _gheight;
        private decimal _gvolume;
        private string _scale_unit=string.Empty;
       
        public string _scale_unit_name;
        private string _unit=string.Empty;
        public string _unit_name;
        private decimal _warn_up=0;
        private decimal _warn_down=0;
        private string _produce_area=string.Empty;
        private decimal _gross_weight;
        private decimal _net_weight;
        private string _provider_id=string.Empty;
        public string _provider_name;
        private string _hsnumber=string.Empty;
        private string _abc=string.Empty;
        public string _abc_name;
        private string _hazardous=string.Empty;
        public string _hazardous_name;
        private string _stored=string.Empty;
        public string _stored_name;
        private decimal _period;
        private string _periodunit=string.Empty;
        public string _periodunit_name;
        private decimal _addtax;
        private string _season=string.Empty;
        public string _season_name;
        private decimal _tariffrate;
        private string _remark=string.Empty;
        private string _status=string.Empty;
        public string _status_name;
        private string _version=string.Empty;
        private string _storage_area_id=string.Empty;
        private string _storage_id =string.Empty;
        private string _storage_name=string.Empty;
        private string _storage_area_name=string.Empty;
        private string _storage_area_short_name=string.Empty;
        private string _create_man = string.Empty;
        private string _update_man = string.Empty;
        private bool _ischeck;
        /// <summary>
        /// The only string field here with a non-empty default: a new instance reports "0" for
        /// SEMISTS instead of an empty string.
        /// </summary>
        private string _semists="0";
        /// <summary>
        /// Both audit dates are value types and read as DateTime.MinValue until assigned. Nothing
        /// in the class stamps them.
        /// </summary>
        private DateTime _create_date;
        private DateTime _update_date;
        private string _sc_flag = string.Empty;
        private string _create_man_name = string.Empty;
        private string _update_man_name = string.Empty;
        private decimal _cost_price;
        /// <summary>
        /// Starts null rather than as an empty array. The setter keeps the caller's array
        /// reference, so later changes to that array show through IMG.
        /// </summary>
        private byte[] _img;
        private string _sc_flag_name = string.Empty;

        /// <summary>
        /// 仓库编号
        /// </summary>
        [DisplayName("仓库名称")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            // The attribute pairs this id with STORAGE_NAME from T_BASE_STORAGEINFO, keyed on
            // STORAGE_ID. It gives no ClassName, unlike the goods type, provider and dictionary
            // lookups.
            get { return _storage_id; }
            set { _storage_id = value; }
        }

        /// <summary>
        /// 半成品
        /// </summary>
        [DisplayName("是否半成品")]
        [TableClmAttribute(NoSelect = false)]
        public string SEMISTS
        {
            // Returns "0" on a new instance because of the field default, while most other string
            // properties start empty.
            get { return _semists; }
            set { _semists = value; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }
        /// <summary>
        /// 库区编号
        /// </summary>
        [DisplayName("库区编号")]
        public string STORAGE_AREA_ID
        {
            // Has no lookup attribute, so the area id and STORAGE_AREA_NAME are both plain values
            // with no stated link between them.
            get { return _storage_area_id; }
            set { _storage_area_id = value; }
        }
        /// <summary>
        /// 仓库库区
        /// </summary>
        [DisplayName("仓库库区")]
        public string STORAGE_AREA_NAME
        {
            get { return _storage_area_name; }
            set { _storage_area_name = value; }
        }
        /// <summary>
        /// 物料编码
        /// </summary>
        [DisplayName("物料编号")]
        public string GOODS_ID
        {
            // The record's own code, starting as an empty string. The setter does not check for
            // duplicates or blanks.
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        [DisplayName("物料名称")]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// 物料简称
        /// </summary>
        [DisplayName("物料简称")]
        public string GOODS_SHORT_NAME
        {
            get { return _goods_short_name; }
            set { _goods_short_name = value; }
        }
        /// <summary>
        /// 助记符
        /// </summary>
        [DisplayName("助记码")]
        public string PY_NAME
        {
            // Stored separately from GOODS_NAME, and nothing here derives it, so renaming an item
            // does not change this code.
            get { return _py_name; }
            set { _py_name = value; }
        }
        /// <summary>
        /// 分类
        /// </summary>
        [DisplayName("分类编号")]
        [TableClmAttribute(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClmJoinTable = "T_BASE_GOODS_TYPE", ClassName = "GOODS_TYPE_NAME")]
        public string GOODS_TYPE_ID
        {
            // Looks up GOODS_TYPE_NAME in T_BASE_GOODS_TYPE by GOODS_TYPE_ID. ClassName matches
            // the GOODS_TYPE_NAME property, whose getter returns the public _goods_type_name
            // field.
            get { return _goods_type_id; }
            set { _goods_type_id = value; }
        }
        /// <summary>
        /// 分类
        /// </summary>
        [DisplayName("分类名称")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_TYPE_NAME
        {
            // Returns null on a new instance, because its public backing field has no initializer,
            // while GOODS_TYPE_ID returns an empty string.
            get { return _goods_type_name; }
            set { _goods_type_name = value; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格")]
        public string SPECIFICATION
        {
            get { return _specification; }
            set { _specification = value; }
        }
        /// <summary>
        /// 型号
        /// </summary>
        [DisplayName("型号")]
        public string MODEL
        {
            get { return _model; }
            set { _model = value; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        [DisplayName("单价")]
        public decimal PRICE
        {
            // A decimal starting at 0, with no sign or range check. It is unrelated in this class
            // to COST_PRICE.
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 条形码
        /// </summary>
        [DisplayName("条形码")]
        public string BARCODE
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>
        /// 长
        /// </summary>
        [DisplayName("长")]
        public decimal GLENGTH
        {
            get { return _glength; }
            set { _glength = value; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        [DisplayName("宽")]
        public decimal GWIDTH
        {
            get { return _gwidth; }
            set { _gwidth = value; }
        }
        /// <summary>
        /// 高
        /// </summary>
        [DisplayName("高")]
        public decimal GHEIGHT
        {
            get { return _gheight; }
            set { _gheight = value; }
        }
        /// <summary>
        /// 体积
        /// </summary>
        [DisplayName("体积")]
        public decimal GVOLUME
        {
            // Stored on its own, and nothing here multiplies the dimensions. With length 2, width
            // 3 and height 4, this still returns whatever was last assigned, not 24, until a
            // caller sets it.
            get { return _gvolume; }
            set { _gvolume = value; }
        }
        /// <summary>
        /// 重量单位
        /// </summary>
        [DisplayName("重量单位")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' ", ClassName = "VC_DICTIONARY_NAME")]
        public string SCALE_UNIT
        {
            // The weight-unit and unit lookups both read t_sys_dictionary_tab, matching
            // VC_CHAR_VALUE and returning VC_DICTIONARY_NAME. Only the VC_DICTIONARY_TYPE filter
            // differs: kg_unit here, vc_uom for UNIT.
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        /// <summary>
        /// 重量单位
        /// </summary>
        [DisplayName("重量单位")]
        [TableClmAttribute(NoSelect = false)]
        public string SCALE_UNIT_NAME
        {
            // Holds the dictionary text for SCALE_UNIT and starts null. The code and text are
            // assigned independently.
            get { return _scale_unit_name; }
            set { _scale_unit_name = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' ", ClassName = "VC_DICTIONARY_NAME")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        [TableClmAttribute(NoSelect = false)]
        public string UNIT_NAME
        {
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        /// <summary>
        /// 库存上限
        /// </summary>
        [DisplayName("库存上限")]
        public decimal WARN_UP
        {
            // Both limits start at 0, and neither setter checks that WARN_DOWN stays at or below
            // WARN_UP. A lower limit of 50 with an upper limit of 20 is accepted.
            get { return _warn_up; }
            set { _warn_up = value; }
        }
        /// <summary>
        /// 库存下限
        /// </summary>
        [DisplayName("库存下限")]
        public decimal WARN_DOWN
        {
            get { return _warn_down; }
            set { _warn_down = value; }
        }

         
       
        /// <summary>
        /// 产地
        /// </summary>
        [DisplayName("产地")]
        public string PRODUCE_AREA
        {
            get { return _produce_area; }
            set { _produce_area = value; }
        }
        /// <summary>
        /// 毛重 
        /// </summary>
        [DisplayName("毛重")]
        public decimal GROSS_WEIGHT
        {
            // Gross and net weight are separate values. No check keeps the net weight at or below
            // the gross weight.
            get { return _gross_weight; }
            set { _gross_weight = value; }
        }
        /// <summary>
        /// 净重
        /// </summary>
        [DisplayName("净重")]
        public decimal NET_WEIGHT
        {
            get { return _net_weight; }
            set { _net_weight = value; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        [DisplayName("供应商")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "T_BASE_PROVIDER_DICTIONARY", ClassName = "PROVIDER_NAME")]
        public string PROVIDER_ID
        {
            // Looks up PROVIDER_NAME in T_BASE_PROVIDER_DICTIONARY by PROVIDER_ID, with ClassName
            // naming the PROVIDER_NAME property.
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        [DisplayName("供应商")]
        [TableClmAttribute(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }
        /// <summary>
        /// 海关编码（HS编码）
        /// </summary>
        [DisplayName("海关编码 （HS编码）")]
        public string HSNUMBER
        {
            get { return _hsnumber; }
            set { _hsnumber = value; }
        }
        /// <summary>
        /// ABC等级
        /// </summary>
        [DisplayName("ABC等级")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_adc_class' ", ClassName = "VC_DICTIONARY_NAME")]
        public string ABC
        {
            // Dictionary lookup filtered by type loc_adc_class. ABC_NAME holds the resulting text
            // and starts null.
            get { return _abc; }
            set { _abc = value; }
        }
        /// <summary>
        /// ABC等级
        /// </summary>
        [DisplayName("ABC等级")]
        [TableClmAttribute(NoSelect = false)]
        public string ABC_NAME
        {
            get { return _abc_name; }
            set { _abc_name = value; }
        }
        /// <summary>
        /// 是否危险品
        /// </summary>
        [DisplayName("危险品")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string HAZARDOUS
        {
            // ColumnData lists label%code pairs separated by '|'. 否 (no) stands for code 0 and 是
            // (yes) for 1, so the codes are the strings "0" and "1". The field starts as an empty
            // string, which matches neither code.
            get { return _hazardous; }
            set { _hazardous = value; }
        }
        /// <summary>
        /// 是否危险品
        /// </summary>
        [DisplayName("危险品")]
        [TableClmAttribute(NoSelect = false)]
        public string HAZARDOUS_NAME
        {
            get { return _hazardous_name; }
            set { _hazardous_name = value; }
        }
        /// <summary>
        /// 存储条件
        /// </summary>
        [DisplayName("存储条件")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_storage' ", ClassName = "VC_DICTIONARY_NAME")]
        public string STORED
        {
            // Storage condition codes come from the dictionary under type loc_storage, with the
            // text in STORED_NAME.
            get { return _stored; }
            set { _stored = value; }
        }
        /// <summary>
        /// 存储条件
        /// </summary>
        [DisplayName("存储条件")]
        [TableClmAttribute(NoSelect = false)]
        public string STORED_NAME
        {
            get { return _stored_name; }
            set { _stored_name = value; }
        }
        /// <summary>
        /// 保质期
        /// </summary>
        [DisplayName("保质期")]
        public decimal PERIOD
        {
            // The shelf-life number has no meaning without PERIODUNIT. The two are set separately,
            // and the unit code is looked up under dictionary type qg_unit.
            get { return _period; }
            set { _period = value; }
        }
        /// <summary>
        /// 保质期单位
        /// </summary>
        [DisplayName("保质期UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'qg_unit' ", ClassName = "VC_DICTIONARY_NAME")]
        public string PERIODUNIT
        {
            get { return _periodunit; }
            set { _periodunit = value; }
        }
        /// <summary>
        /// 保质期单位
        /// </summary>
        [DisplayName("保质期UNIT")]
        [TableClmAttribute(NoSelect = false)]
        public string PERIODUNIT_NAME
        {
            get { return _periodunit_name; }
            set { _periodunit_name = value; }
        }
        /// <summary>
        /// 增值税
        /// </summary>
        [DisplayName("增值税")]
        public decimal ADDTAX
        {
            // A plain decimal with no stated scale or range. Its setter, like the one for
            // TARIFFRATE, accepts any value, negatives included.
            get { return _addtax; }
            set { _addtax = value; }
        }
        /// <summary>
        /// 季节
        /// </summary>
        [DisplayName("季节")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_season' ", ClassName = "VC_DICTIONARY_NAME")]
        public string SEASON
        {
            // Season codes come from the dictionary under type loc_season, with the text in
            // SEASON_NAME.
            get { return _season; }
            set { _season = value; }
        }
        /// <summary>
        /// 季节
        /// </summary>
        [DisplayName("季节")]
        [TableClmAttribute(NoSelect = false)]
        public string SEASON_NAME
        {
            get { return _season_name; }
            set { _season_name = value; }
        }
        /// <summary>
        /// 关税税率
        /// </summary>
        [DisplayName("关税税率")]
        public decimal TARIFFRATE
        {
            get { return _tariffrate; }
            set { _tariffrate = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("Status")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab",JoinTableWhere=" VC_DICTIONARY_TYPE = 'good_status' ", ClassName = "VC_DICTIONARY_NAME")]
        public string STATUS
        {
            // Uses dictionary type good_status. Its DisplayName is "Status", while STATUS_NAME is
            // captioned 状态, so the code and the text carry different captions.
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        [TableClmAttribute(NoSelect = false)]
        public string STATUS_NAME
        {
            get { return _status_name; }
            set { _status_name = value; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        [DisplayName("版本")]
        public string VERSION
        {
            // Free text with a string.Empty default. Nothing here increments or compares it.
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// 图片
        /// </summary>
       [DisplayName("图片")]
        [TableClmAttribute(NoSelect = false)]
        public byte[] IMG 
        {
            // May return null on a new instance, so code that reads the image must check for that
            // before using its length.
            get { return _img; }
            set { _img = value; }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        [DisplayName("是否选中")]
        [TableClmAttribute(NoSelect = false)]
        public  bool IsCheck
        {
            // Starts false. It has a NoSelect = false tag but no table or lookup settings of its
            // own.
            get { return _ischeck; }
            set { _ischeck = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [DisplayName("创建人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN 
        {
            // Joins T_BASE_USERINFO on USER_ID to get NAME, with CREATE_MAN_NAME holding the text.
            // Unlike the dictionary lookups it names no ClassName, and UPDATE_MAN uses the same
            // settings.
            get { return _create_man; }
            set { _create_man = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false)]
        public string CREATE_MAN_NAME
        {
            get { return _create_man_name; }
            set { _create_man_name = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [DisplayName("修改人")]
        [TableClmAttribute(NoSelect = false)]
        public string UPDATE_MAN_NAME 
        {
            // Backed by a private field that starts as string.Empty, unlike the null-initialized
            // public name fields.
            get { return _update_man_name; }
            set { _update_man_name = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            // Reads as DateTime.MinValue until assigned. No code here sets it on creation.
            get { return _create_date; }
            set { _create_date = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [DisplayName("修改人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string UPDATE_MAN
        {
            get { return _update_man; }
            set { _update_man = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DisplayName("修改时间")]
        public DateTime UPDATE_DATE
        {
            get { return _update_date; }
            set { _update_date = value; }
        }
        /// <summary>
        /// 组合物料
        /// </summary>
        [DisplayName("组合物料")]
        [TableClmAttribute(ColumnData="是%1|否%0")]
        public string SC_FLAG
        {
            // Lists 是%1 before 否%0, the reverse order of HAZARDOUS, but the mapping is the same:
            // code 1 means yes and code 0 means no. The empty default matches neither.
            get { return _sc_flag; }
            set { _sc_flag = value; }
        }
        /// <summary>
        /// 组合物料
        /// </summary>
        [DisplayName("组合物料")]
        [TableClmAttribute(NoSelect = false)]
        public string SC_FLAG_NAME
        {
            // Holds the label for SC_FLAG and starts as an empty string. Nothing here sets it from
            // the code.
            get { return _sc_flag_name; }
            set { _sc_flag_name = value; }
        }

        [DisplayName("成本价")]
        public decimal COST_PRICE
        {
            // Defaults to 0. No code here relates it to PRICE, so a cost above the unit price is
            // accepted.
            get { return _cost_price; }
            set { _cost_price = value; }
        }
    }
}
