/*
 * Holds one outbound order line as a plain serializable record whose properties each read and
 * write a single private field, with no validation, conversion or calculation. The class attribute
 * names the table T_CK_ORDERDETAIL, and the property attributes supply captions, NoSelect flags
 * and join settings for whatever code reads them by reflection; this class only declares them.
 * Field initializers give every string an empty value and leave numbers at zero and flags false,
 * so a new instance holds no null strings until a caller assigns one. Related figures such as
 * demanded, picked, shipped and unshipped quantities are stored side by side, and keeping them
 * consistent is left to the code that fills the record.
 */
using System;
using WMS.Attirubte;
using System.ComponentModel;

namespace WMS.Model.CK
{
    /// <summary>
    /// OrderDetailModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_CK_ORDERDETAIL")]
    public class OrderDetailModel
    {
        /// <summary>
        /// The constructor does nothing; all starting state comes from the field initializers,
        /// which is why a freshly created line reports empty strings and zero quantities rather
        /// than nulls.
        /// </summary>
        public OrderDetailModel()
        { }
        #region Model
        /// <summary>
        /// With [Serializable], runtime serialization stores these private fields by their own
        /// names, not the property names, so renaming any of them changes the serialized shape,
        /// including this one, which backs STORAGE_ID under a different spelling.
        /// </summary>
        private string _stroage_id = "";
        private bool _ischeck;
        private string _ORDER_ID = string.Empty;
        private string _businessid = string.Empty;
        private string _good_id = string.Empty;
        private string _good_name = string.Empty;
        private string _sts = "";
        private string _specification = string.Empty;
        private decimal _goods_num;
        private string _remark = string.Empty;
        private decimal _page_num;
        private decimal _weith;
        private decimal _area_num;
        private decimal _price;
        private string _scale_unit = string.Empty;
        private string _goods_type_id = string.Empty;
        private string _goods_type_name = string.Empty;
        private decimal _total_volume;
        private decimal _gvolume;
        private string _unit = string.Empty;
        private decimal goods_money;
        private string storage_area_id = string.Empty;
        private string storage_area_name = string.Empty;
        private string location_id = string.Empty;
        private decimal serialnumber;
        private decimal pick_num;
        private bool canPicking;
        private string _pickman = string.Empty;
        private string barCode = string.Empty;
        private decimal _tr_num;
        private decimal _tr_need_num;
        private decimal cost_price;
        private decimal _PACKING_NUM;
        private string xq_type = "";
        private decimal _BUY_NUM;
        /// <summary>
        /// Backs the NOWNUM property; the field and property names differ, which matters to
        /// anything that reflects on or serializes fields.
        /// </summary>
        private decimal _NUM;
        private decimal _shelves_num;
        private string _ORDER_TYPE = "";
        /// <summary>
        /// DisplayName supplies the caption that PropertyDescriptor-based consumers such as bound
        /// grids show; properties without one, like AREA_NUM, CANPICKING and PICKMAN, show their
        /// property name instead.
        /// </summary>
        [DisplayName("仓库编号")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_ID
        {
            get
            {
                return this._stroage_id;
            }

            set
            {
                this._stroage_id = value;
            }
        }
        /// <summary>
        /// Starts false and is changed only by callers; nothing in the class ties it to any other
        /// field.
        /// </summary>
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheck
        {
            get
            {
                return this._ischeck;
            }

            set
            {
                this._ischeck = value;
            }
        }
        /// <summary>
        /// ORDER_ID carries only a DisplayName; it, BUSINESSID, PRICE, Location_id, TR_NUM,
        /// SHELVES_NUM and ORDER_TYPE are the properties here with no TableClmAttribute at all.
        /// </summary>
        [DisplayName("出库单号")]
        public string ORDER_ID
        {
            get
            {
                return this._ORDER_ID;
            }

            set
            {
                this._ORDER_ID = value;
            }
        }
        [DisplayName("原业务单号")]
        public string BUSINESSID
        {
            get
            {
                return this._businessid;
            }

            set
            {
                this._businessid = value;
            }
        }
        /// <summary>
        /// The join settings name T_BASE_GOODS, its GOODS_ID column and its GOODS_NAME column; the
        /// id string is stored as set, and the separate Good_name property below is not filled from
        /// it by this class.
        /// </summary>
        [DisplayName("物料编号")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
        public string GOOD_ID
        {
            get
            {
                return this._good_id;
            }
            set
            {
                this._good_id = value;
            }
        }
        [DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Good_name
        {
            get
            {
                return this._good_name;
            }
            set
            {
                this._good_name = value;
            }
        }
        /// <summary>
        /// Status is free text starting empty; the setter enforces no set of allowed values.
        /// </summary>
        [DisplayName("状态")]
        [TableClmAttribute(NoSelect = false)]
        public string STS
        {
            get
            {
                return this._sts;
            }

            set
            {
                this._sts = value;
            }
        }
        [DisplayName("规格")]
        [TableClmAttribute(NoSelect = false)]
        public string SPECIFICATION
        {
            get
            {
                return this._specification;
            }
            set
            {
                this._specification = value;
            }
        }
        /// <summary>
        /// Decimal allows fractional demand, and the setter checks nothing, so zero or negative
        /// values are stored as given.
        /// </summary>
        [DisplayName("需求数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal GOODS_NUM
        {
            get
            {
                return this._goods_num;
            }
            set
            {
                this._goods_num = value;
            }
        }
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
        public string REMARK
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }
        [DisplayName("出库箱数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PAGE_NUM
        {
            get
            {
                return this._page_num;
            }
            set
            {
                this._page_num = value;
            }
        }
        /// <summary>
        /// Weight is a bare decimal with its unit held apart in SCALE_UNIT; nothing here converts,
        /// so comparing two lines' weights needs their units checked first.
        /// </summary>
        [DisplayName("物料重量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Weith
        {
            get
            {
                return this._weith;
            }
            set
            {
                this._weith = value;
            }
        }
        /// <summary>
        /// No DisplayName, so consumers show the name AREA_NUM; it is decimal here while
        /// OrdersModel.AREA_NUM is int, so copying from header to line widens, while copying from
        /// line to header needs an explicit cast that drops any fraction.
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        public decimal AREA_NUM
        {
            get
            {
                return this._area_num;
            }
            set
            {
                this._area_num = value;
            }
        }
        /// <summary>
        /// PRICE, Goods_money and Cost_price are independent; with PRICE 2.5 and GOODS_NUM 4,
        /// Goods_money stays 0 until a caller sets it to 10, since no property computes it.
        /// </summary>
        [DisplayName("标准金额")]
        public decimal PRICE
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }
        [DisplayName("重量单位")]
        [TableClmAttribute(NoSelect = false)]
        public string SCALE_UNIT
        {
            get
            {
                return this._scale_unit;
            }
            set
            {
                this._scale_unit = value;
            }
        }
        /// <summary>
        /// Unlike the GOOD_ID and Storage_area_id joins, this one also sets ClassName to
        /// GOODS_TYPE_NAME; the paired Goods_type_name property below holds the name text on its
        /// own.
        /// </summary>
        [DisplayName("物料分类")]
        [TableClmAttribute(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClassName = "GOODS_TYPE_NAME", ClmJoinTable = "T_BASE_GOODS_TYPE")]
        public string GOODS_TYPE_ID
        {
            get
            {
                return this._goods_type_id;
            }
            set
            {
                this._goods_type_id = value;
            }
        }
        [DisplayName("物料分类名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Goods_type_name
        {
            get
            {
                return this._goods_type_name;
            }
            set
            {
                this._goods_type_name = value;
            }
        }
        /// <summary>
        /// Not derived from GVOLUME; for GVOLUME 0.2 and GOODS_NUM 5 the caller must itself store
        /// 1.0 here, or the total stays 0.
        /// </summary>
        [DisplayName("总体积")]
        [TableClmAttribute(NoSelect = false)]
        public decimal TOTAL_VOLUME
        {
            get
            {
                return this._total_volume;
            }
            set
            {
                this._total_volume = value;
            }
        }
        [DisplayName("单位体积")]
        [TableClmAttribute(NoSelect = false)]
        public decimal GVOLUME
        {
            get
            {
                return this._gvolume;
            }
            set
            {
                this._gvolume = value;
            }
        }
        [DisplayName("单位")]
        [TableClmAttribute(NoSelect = false)]
        public string UNIT
        {
            get
            {
                return this._unit;
            }
            set
            {
                _unit = value;
            }
        }
        [DisplayName("物料金额")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Goods_money
        {
            get
            {
                return this.goods_money;
            }
            set
            {
                this.goods_money = value;
            }
        }
        /// <summary>
        /// The join settings name T_BASE_STORAGE_AREA, STORAGE_AREA_ID and STORAGE_AREA_NAME, while
        /// Storage_area_name is kept as a separate stored value; Location_id below has no join
        /// settings.
        /// </summary>
        [DisplayName("库区编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string Storage_area_id
        {
            get
            {
                return this.storage_area_id;
            }
            set
            {
                this.storage_area_id = value;
            }
        }
        [DisplayName("库区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Storage_area_name
        {
            get
            {
                return this.storage_area_name;
            }
            set
            {
                this.storage_area_name = value;
            }
        }
        [DisplayName("库位编号")]
        public string Location_id
        {
            get
            {
                return this.location_id;
            }
            set
            {
                this.location_id = value;
            }
        }
        [DisplayName("序号")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Serialnumber
        {
            get
            {
                return this.serialnumber;
            }
            set
            {
                this.serialnumber = value;
            }
        }
        /// <summary>
        /// The picked count is stored independently of GOODS_NUM; nothing caps it, so picking 12
        /// against a demand of 10 is stored as 12.
        /// </summary>
        [DisplayName("已捡货数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PICK_NUM
        {
            get
            {
                return this.pick_num;
            }
            set
            {
                this.pick_num = value;
            }
        }
        /// <summary>
        /// A bool flag with no DisplayName, starting false; the class does not derive it from
        /// PICK_NUM, GOODS_NUM or any stock figure.
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        public bool CANPICKING
        {
            get
            {
                return this.canPicking;
            }
            set
            {
                this.canPicking = value;
            }
        }
        [TableClmAttribute(NoSelect = false)]
        public string PICKMAN
        {
            get
            {
                return this._pickman;
            }
            set
            {
                this._pickman = value;
            }
        }
        [DisplayName("物料条码")]
        [TableClmAttribute(NoSelect = false)]
        public string BarCode
        {
            get { return this.barCode; }
            set { this.barCode = value; }
        }
        /// <summary>
        /// TR_NUM and TR_NEED_NUM are separate fields; after shipping 3 of a demand of 10, a caller
        /// must write TR_NUM 3 and TR_NEED_NUM 7 itself, since neither setter updates the other.
        /// </summary>
        [DisplayName("已运数量")]
        public decimal TR_NUM
        {
            get
            {
                return this._tr_num;
            }
            set
            {
                this._tr_num = value;
            }
        }
        [DisplayName("未运数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal TR_NEED_NUM
        {
            get
            {
                return this._tr_need_num;
            }
            set
            {
                this._tr_need_num = value;
            }
        }
        [DisplayName("成本价")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Cost_price
        {
            get
            {
                return this.cost_price;
            }
            set
            {
                this.cost_price = value;
            }
        }
        /// <summary>
        /// PACKING_NUM and PAGE_NUM are each stored as assigned; nothing here relates either one to
        /// GOODS_NUM or to the other.
        /// </summary>
        [DisplayName("装箱数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PACKING_NUM
        {
            get
            {
                return this._PACKING_NUM;
            }
            set
            {
                this._PACKING_NUM = value;
            }
        }
        /// <summary>
        /// Free text starting empty; no list of demand types is checked by the setter.
        /// </summary>
        [DisplayName("需求类型")]
        [TableClmAttribute(NoSelect = false)]
        public string XQ_TYPE
        {
            get
            {
                return this.xq_type;
            }
            set
            {
                this.xq_type = value;
            }
        }
        [DisplayName("已采数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal BUY_NUM
        {
            get
            {
                return this._BUY_NUM;
            }
            set
            {
                this._BUY_NUM = value;
            }
        }
        /// <summary>
        /// Stored independently of GOODS_NUM, PICK_NUM and SHELVES_NUM, so no check here keeps the
        /// current quantity within demand or stock.
        /// </summary>
        [DisplayName("本次数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal NOWNUM
        {
            get
            {
                return this._NUM;
            }
            set
            {
                this._NUM = value;
            }
        }
        [DisplayName("库存数量")]
        public decimal SHELVES_NUM
        {
            get
            {
                return this._shelves_num;
            }
            set
            {
                this._shelves_num = value;
            }
        }
        [DisplayName("单据类型")]
        public string ORDER_TYPE
        {
            get
            {
                return this._ORDER_TYPE;
            }

            set
            {
                this._ORDER_TYPE = value;
            }
        }

        #endregion Model
    }
}
