/*
 * Holds one inbound arrival notice as a plain set of properties with no logic: each public
 * property reads and writes its own private field. The class is tied to other code only through
 * metadata. Serializable lets the whole object be serialized, including the backing fields of the
 * auto-properties at the end. DisplayName supplies column captions. TableClmAttribute records the
 * table name, lookup joins and code lists. Several id properties carry join metadata and are
 * followed by a *_NAME companion marked NoSelect = false. Defaults matter: strings start empty,
 * decimals start at zero and dates start at 1900-01-01.
 */
using System;
using WMS.Attirubte;
using System.ComponentModel;

namespace WMS.Model.RK
{
    /// <summary>
    /// Both attributes apply to the whole class. Serializable covers every instance field, and the
    /// TableName argument ties this model to T_RK_WARE_NOTICE.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_RK_WARE_NOTICE")]
    public class WareNoticeModel
    {
        /// <summary>
        /// Each string field starts as string.Empty rather than null, so string members can be
        /// called on a fresh instance without a null check. The auto-properties at the end of the
        /// class are the exception.
        /// </summary>
        private string _warehousing_id = string.Empty; //通知单编号
        private string _purchase_id = string.Empty;  //采购单号
        /// <summary>
        /// Every DateTime field here is parsed from the text 1900-01-01, so a date that was never
        /// assigned reads as that day and not as default(DateTime). Code that tests whether a date
        /// was set has to compare against 1900-01-01.
        /// </summary>
        private DateTime _order_date = DateTime.Parse("1900-01-01");  //下单时间
        private string _provider_id = string.Empty;  //供应商编号
        private string _provider_name = string.Empty;  //供应商名称
        /// <summary>
        /// Here AMOUNT carries the arrival quantity, as its caption shows. In WareNoticeTabModel,
        /// AMOUNT is the purchase quantity and ARRAMOUNT is the arrival quantity; on the notice,
        /// the purchase quantity lives in PURCHASE_COUNT.
        /// </summary>
        private decimal _amount;  //到货数量
        /// <summary>
        /// The four purchase totals are stored values only. Nothing in this class sums them from
        /// line data, so they stay zero until a caller sets them.
        /// </summary>
        private decimal _total_volume; //采购总体积
        private decimal _total_rough_weight;  //采购总毛重
        private decimal _total_net_weigh;  //采购总净重
        private decimal _total_money;  //采购总金额
        /// <summary>
        /// The warehousing, shelving and pallet counts are independent decimals, and the class
        /// imposes no relation between them.
        /// </summary>
        private decimal _ware_count; //入库数量
        private decimal _shelves_count; //上架数量
        private decimal _pallet_count; //托盘数量
        private string _waybill_id = string.Empty;  //运单号
        private string _shippers = string.Empty;  //承运商
        private string _carno = string.Empty;  //车牌号
        private string _driver = string.Empty;  //司机
        private string _confirm_person = string.Empty;  //审核人
        private DateTime _confirm_date = DateTime.Parse("1900-01-01");  //审核时间
        private DateTime _expected_delivery_date = DateTime.Parse("1900-01-01");  //预计到货时间
        private DateTime _end_delivery_date = DateTime.Parse("1900-01-01");  //终止到货时间
        private DateTime _real_delivery_date = DateTime.Parse("1900-01-01");  //真实到货时间
        private string _recipients = string.Empty;  //收货人
        private string _class_group = string.Empty;  //卸货班组
        private DateTime _ware_date = DateTime.Parse("1900-01-01");  //入库时间
        private DateTime _shelves_date = DateTime.Parse("1900-01-01");  //上架时间
        private string _record_person = string.Empty;  //操作人
        private DateTime _record_date = DateTime.Parse("1900-01-01");  //操作时间
        private string _close_person = string.Empty;  //关闭人
        private DateTime _close_date = DateTime.Parse("1900-01-01");  //关闭时间
        private string _close_reason = string.Empty;  //关闭原因
        private string _order_mode = string.Empty;  //生成方式
        private string _storage_mode = string.Empty;  //入库类型
        private string _state = string.Empty;  //状态
        private string _tray_state = string.Empty;  //码盘状态
        private string _dispatching_state = string.Empty;  //派工状态
        private string _remark = string.Empty;  //备注

        /// <summary>
        /// These display-name fields pair with the user-id fields above and share their comments.
        /// The id properties' join metadata names T_BASE_USERINFO as the lookup table.
        /// </summary>
        private string _confirm_person_name = string.Empty;  //审核人
        private string _recipients_name = string.Empty;  //收货人
        private string _record_person_name = string.Empty;  //操作人
        private string _close_person_name = string.Empty;  //关闭人
        private string _storage_id = string.Empty; //仓库编号
        private string _acce_id = string.Empty; //接收单号
        /// <summary>
        /// The acceptance and pass counts default to zero, like every decimal here, so the model
        /// cannot tell an unset count from an explicit zero.
        /// </summary>
        private decimal _acce_num;  //验收数量
        private decimal _pass_num;  //合格数

        /// <summary>
        /// This is the only upper-case backing field. Its property, STORAGE_NAME, is the display
        /// companion of STORAGE_ID.
        /// </summary>
        private string _STORAGE_NAME = string.Empty;//仓库名称
        private decimal _purchase_count; //采购数量
        /// <summary>
        /// Selection flag for a bound row. It starts false, whereas rows of the line model start
        /// checked.
        /// </summary>
        private bool _ischeck; //选择

        /// <summary>
        /// A single-space DisplayName gives the selection column a blank-looking caption. NoSelect
        /// = false is the same flag that the *_NAME companions and count columns carry.
        /// </summary>
        [DisplayName(" ")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheck
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }

        [DisplayName("通知单编号")]
        public string WAREHOUSING_ID
        {
            get { return _warehousing_id; }
            set { _warehousing_id = value; }
        }
        [DisplayName("采购单号")]
        public string PURCHASE_ID
        {
            get { return _purchase_id; }
            set { _purchase_id = value; }
        }
        [DisplayName("下单时间")]
        public DateTime ORDER_DATE
        {
            get { return _order_date; }
            set { _order_date = value; }
        }

        /// <summary>
        /// The join metadata names t_base_provider_dictionary, matched on PROVIDER_ID and reading
        /// PROVIDER_NAME, with ClassName PY_NAME. This property and PROVIDER_NAME share the caption
        /// 供应商 (supplier), so both columns get the same header.
        /// </summary>
        [DisplayName("供应商")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_base_provider_dictionary", ClassName = "PY_NAME")]
        public string PROVIDER_ID
        {
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        [DisplayName("供应商")]
        [TableClmAttribute(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }
        /// <summary>
        /// AMOUNT, WARE_COUNT, SHELVES_COUNT, PALLET_COUNT, PURCHASE_COUNT, ACCE_NUM and PASS_NUM
        /// each carry NoSelect = false. The four TOTAL_* purchase properties carry no
        /// TableClmAttribute.
        /// </summary>
        [DisplayName("到货数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal AMOUNT
        {
            get { return _amount; }
            set { _amount = value; }
        }
        [DisplayName("采购总体积")]
        public decimal TOTAL_VOLUME
        {
            get { return _total_volume; }
            set { _total_volume = value; }
        }
        [DisplayName("采购总毛重")]
        public decimal TOTAL_ROUGH_WEIGHT
        {
            get { return _total_rough_weight; }
            set { _total_rough_weight = value; }
        }
        [DisplayName("采购总净重")]
        public decimal TOTAL_NET_WEIGH
        {
            get { return _total_net_weigh; }
            set { _total_net_weigh = value; }
        }
        [DisplayName("采购总金额")]
        public decimal TOTAL_MONEY
        {
            get { return _total_money; }
            set { _total_money = value; }
        }
        [DisplayName("入库数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal WARE_COUNT
        {
            get { return _ware_count; }
            set { _ware_count = value; }
        }
        [DisplayName("上架数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal SHELVES_COUNT
        {
            get { return _shelves_count; }
            set { _shelves_count = value; }
        }
        /// <summary>
        /// The caption reads as an acceptance number (验收单号), while the field comment calls it a
        /// receipt number. The property has no join metadata.
        /// </summary>
        [DisplayName("验收单号")]
        public string ACCE_ID
        {
            get { return _acce_id; }
            set { _acce_id = value; }
        }
        [DisplayName("运单号")]
        public string WAYBILL_ID
        {
            get { return _waybill_id; }
            set { _waybill_id = value; }
        }
        [DisplayName("承运商")]
        public string SHIPPERS
        {
            get { return _shippers; }
            set { _shippers = value; }
        }
        [DisplayName("车牌号")]
        public string CARNO
        {
            get { return _carno; }
            set { _carno = value; }
        }
        [DisplayName("司机")]
        public string DRIVER
        {
            get { return _driver; }
            set { _driver = value; }
        }
        /// <summary>
        /// CONFIRM_PERSON, RECIPIENTS, RECORD_PERSON and CLOSE_PERSON each join T_BASE_USERINFO on
        /// USER_ID, reading NAME. Each is followed by a *_NAME property with the same caption, so
        /// the id column and the name column show identical headers.
        /// </summary>
        [DisplayName("审核人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CONFIRM_PERSON
        {
            get { return _confirm_person; }
            set { _confirm_person = value; }
        }
        [DisplayName("审核人")]
        [TableClmAttribute(NoSelect = false)]
        public string CONFIRM_PERSON_NAME
        {
            get { return _confirm_person_name; }
            set { _confirm_person_name = value; }
        }
        [DisplayName("审核时间")]
        public DateTime CONFIRM_DATE
        {
            get { return _confirm_date; }
            set { _confirm_date = value; }
        }
        /// <summary>
        /// The caption says arrival time, while the field holds the expected delivery date.
        /// REAL_DELIVERY_DATE holds the actual one, and all three delivery dates start at
        /// 1900-01-01.
        /// </summary>
        [DisplayName("到货时间")]
        public DateTime EXPECTED_DELIVERY_DATE
        {
            get { return _expected_delivery_date; }
            set { _expected_delivery_date = value; }
        }
        [DisplayName("终止时间")]
        public DateTime END_DELIVERY_DATE
        {
            get { return _end_delivery_date; }
            set { _end_delivery_date = value; }
        }
        [DisplayName("实际到货")]
        public DateTime REAL_DELIVERY_DATE
        {
            get { return _real_delivery_date; }
            set { _real_delivery_date = value; }
        }
        [DisplayName("收货人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string RECIPIENTS
        {
            get { return _recipients; }
            set { _recipients = value; }
        }
        [DisplayName("收货人")]
        [TableClmAttribute(NoSelect = false)]
        public string RECIPIENTS_NAME
        {
            get { return _recipients_name; }
            set { _recipients_name = value; }
        }
        [DisplayName("卸货班组")]
        public string CLASS_GROUP
        {
            get { return _class_group; }
            set { _class_group = value; }
        }
        [DisplayName("入库时间")]
        public DateTime WARE_DATE
        {
            get { return _ware_date; }
            set { _ware_date = value; }
        }
        [DisplayName("上架时间")]
        public DateTime SHELVES_DATE
        {
            get { return _shelves_date; }
            set { _shelves_date = value; }
        }
        [DisplayName("操作人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string RECORD_PERSON
        {
            get { return _record_person; }
            set { _record_person = value; }
        }
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]
        public string RECORD_PERSON_NAME
        {
            get { return _record_person_name; }
            set { _record_person_name = value; }
        }
        [DisplayName("操作时间")]
        public DateTime RECORD_DATE
        {
            get { return _record_date; }
            set { _record_date = value; }
        }
        [DisplayName("关闭人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CLOSE_PERSON
        {
            get { return _close_person; }
            set { _close_person = value; }
        }
        [DisplayName("关闭人")]
        [TableClmAttribute(NoSelect = false)]
        public string CLOSE_PERSON_NAME
        {
            get { return _close_person_name; }
            set { _close_person_name = value; }
        }
        [DisplayName("关闭时间")]
        public DateTime CLOSE_DATE
        {
            get { return _close_date; }
            set { _close_date = value; }
        }
        [DisplayName("关闭原因")]
        public string CLOSE_REASON
        {
            get { return _close_reason; }
            set { _close_reason = value; }
        }
        /// <summary>
        /// ORDER_MODE, STORAGE_MODE and STATE each join t_sys_dictionary_tab on VC_CHAR_VALUE,
        /// reading VC_DICTIONARY_NAME, with ClassName VC_DICTIONARY_NAME. They differ only in the
        /// VC_DICTIONARY_TYPE filter (ORDER_MODE, STORAGE_MODE, RK_STATE), and each also requires
        /// c_flag = '1'.
        /// </summary>
        [DisplayName("生成方式")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'ORDER_MODE' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string ORDER_MODE
        {
            get { return _order_mode; }
            set { _order_mode = value; }
        }
        [DisplayName("入库类型")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'STORAGE_MODE' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string STORAGE_MODE
        {
            get { return _storage_mode; }
            set { _storage_mode = value; }
        }
        [DisplayName("状态")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'RK_STATE' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string STATE
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// ColumnData lists label%code pairs separated by '|': 未码盘 (not palletized) for 0 and 已码盘
        /// (palletized) for 1. The property holds the code as a string, so any other text,
        /// including the empty default, matches neither entry.
        /// </summary>
        [DisplayName("码盘状态")]
        [TableClmAttribute(ColumnData = "未码盘%0|已码盘%1")]
        public string TRAY_STATE
        {
            get { return _tray_state; }
            set { _tray_state = value; }
        }
        /// <summary>
        /// Same format as TRAY_STATE: 未派工 (not dispatched) for code 0 and 已派工 (dispatched) for code
        /// 1. The empty default matches neither code.
        /// </summary>
        [DisplayName("派工状态")]
        [TableClmAttribute(ColumnData = "未派工%0|已派工%1")]
        public string DISPATCHING_STATE
        {
            get { return _dispatching_state; }
            set { _dispatching_state = value; }
        }
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// The caption is 容器数 (container count), while the backing field's comment says pallet
        /// count.
        /// </summary>
        [DisplayName("容器数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PALLET_COUNT
        {
            get { return _pallet_count; }
            set { _pallet_count = value; }
        }
        [DisplayName("采购数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PURCHASE_COUNT
        {
            get { return _purchase_count; }
            set { _purchase_count = value; }
        }
        [DisplayName("验收数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal ACCE_NUM
        {
            get { return _acce_num; }
            set { _acce_num = value; }
        }
        [DisplayName("合格数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PASS_NUM
        {
            get { return _pass_num; }
            set { _pass_num = value; }
        }

        /// <summary>
        /// The join names T_BASE_STORAGEINFO, matched on STORAGE_ID and reading STORAGE_NAME, which
        /// is also the companion property below. The line model declares the same join on its
        /// STORAGE_ID.
        /// </summary>
        [DisplayName("仓库编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }
        /// <summary>
        /// These auto-properties carry no DisplayName and no TableClmAttribute. Their two string
        /// properties start null, unlike every other string in this class, and the decimals start
        /// at zero.
        /// </summary>
        public decimal PO_HEADER_ID { get; set; }
        public decimal ORGANIZATION_ID { get; set; }
        public string ORGANIZATION_CODE { get; set; }
        public string SHIP_TO_ORGANIZATION_CODE { get; set; }
        public decimal SHIP_TO_ORGANIZATION_ID { get; set; }
    }
}
