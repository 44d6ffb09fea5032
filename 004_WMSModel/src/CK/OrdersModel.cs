/*
 * Holds one outbound order header as a plain serializable record: each property reads and writes
 * one private field, and nothing validates, converts or computes values. The class attribute names
 * the table T_CK_ORDERS, while property attributes carry captions, NoSelect flags, join settings
 * to user, address, storage, logistics company and dictionary tables, and a code list for
 * DATASOURCE, all left for reflective code to interpret. Many id properties have a companion Name
 * property that stores display text separately, and the class never copies one into the other.
 * Strings start empty, and every DateTime starts at a parsed sentinel rather than
 * DateTime.MinValue, which callers must recognise as not set. Totals here are not summed from
 * OrderDetailModel lines.
 */
using System;
using WMS.Attirubte;
using System.ComponentModel;

namespace WMS.Model.CK
{
    /// <summary>
    /// OrdersModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_CK_ORDERS")]
    public class OrdersModel
    {
        /// <summary>
        /// Empty; field initializers set all starting values, and each of the seven DateTime
        /// initializers calls DateTime.Parse, so that parsing runs for every new instance.
        /// </summary>
        public OrdersModel()
        { }
        #region Model
        /// <summary>
        /// Under [Serializable] the runtime serializer writes these private fields by name, so
        /// renaming one, such as _weight_total behind WEIGHTING_TOTAL, changes the serialized form
        /// even when the property stays the same.
        /// </summary>
        private string _order_id = string.Empty;
        private string _businessorderid = string.Empty;
        private string _shoporderid = string.Empty;
        private string _shopid = string.Empty;
        private string _shopname = string.Empty;
        private string _log_com_id = string.Empty;
        private string _expressno = string.Empty;
        private string _log_com_name = string.Empty;
        private string _cs_operator_man = string.Empty;
        /// <summary>
        /// Name companion for CS_OPERATOR_MAN; like the other Name fields it is just stored text,
        /// and changing the id neither clears nor refreshes it.
        /// </summary>
        private string cs_operator_man_Name = string.Empty;
        /// <summary>
        /// DateTime.Parse yields midnight with Kind Unspecified, so an unset date holds this
        /// sentinel, not DateTime.MinValue; a test such as value == DateTime.MinValue will not
        /// detect an untouched field here or in the other date fields.
        /// </summary>
        private DateTime _cs_operator_date = DateTime.Parse("1900-01-01");
        private string _customermemberid = string.Empty;
        private string _customername = string.Empty;
        private string _customerphone = string.Empty;
        private string _customerprovince = string.Empty;
        private string customerprovince_Name = string.Empty;
        private string _customercity = string.Empty;
        private string customercity_Name = string.Empty;
        private string _customerdistrict = string.Empty;
        private string customerdistrict_Name = string.Empty;
        private string _customeraddress = string.Empty;
        private DateTime _pay_date = DateTime.Parse("1900-01-01");
        private decimal _goods_num;
        private decimal _goods_price;
        private decimal _expressmoney;
        private string _remark = string.Empty;
        /// <summary>
        /// STATUS is free text starting empty; no set of status values is enforced.
        /// </summary>
        private string _status = string.Empty;
        private decimal _packingweith;
        private string _weighed_man = string.Empty;
        private string weighed_man_Name = string.Empty;
        private DateTime _weighed_date = DateTime.Parse("1900-01-01");
        private string _packing_man = string.Empty;
        private string packing_man_Name = string.Empty;
        private DateTime _packing_date = DateTime.Parse("1900-01-01");
        private string _storagename = string.Empty;
        private string _ctl_pallet_id = string.Empty;
        private string _create_man = string.Empty;
        private string create_man_Name = string.Empty;
        private DateTime _create_date = DateTime.Parse("1900-01-01");
        private string _datasource = string.Empty;
        private string packagingmaterials = string.Empty;
        private decimal packagingmaterialscount;
        private string storage_id = string.Empty;
        private string storage_name = string.Empty;
        private int _area_num;
        private bool _ischeck;
        private string postcoad = string.Empty;
        private string finan_audit_man = string.Empty;
        private DateTime finan_audit_date = DateTime.Parse("1900-01-01");
        private decimal _weight_total;
        private string cus_membername = string.Empty;
        private string order_source = string.Empty;
        private string telephone = string.Empty;
        private string printjh = string.Empty;
        private string printkd = string.Empty;
        private string printck = string.Empty;
        private string printper = string.Empty;
        private string dfstatus = string.Empty;
        private string ck_type = string.Empty;
        private string cus_guid = string.Empty;
        private decimal pick_num;
        private string rep_flag = string.Empty;
        private DateTime _fh_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// ORDER_ID is one of the properties here with only a DisplayName and no TableClmAttribute;
        /// others are BUSINESSORDERID, SHOPORDERID, EXPRESSNO, CUSTOMERNAME, CUSTOMERPHONE,
        /// CUSTOMERADDRESS, GOODS_NUM, GOODS_PRICE, EXPRESSMONEY, REMARK, STATUS, PACKINGWEITH,
        /// CTL_PALLET_ID and the weighing, packing, creation and ship dates.
        /// </summary>
        [DisplayName("出库单号")]
        public string ORDER_ID
        {
            set { _order_id = value; }
            get { return _order_id; }
        }
        [DisplayName("原业务单号")]
        public string BUSINESSORDERID
        {
            set { _businessorderid = value; }
            get { return _businessorderid; }
        }
        [DisplayName("订单号")]
        public string SHOPORDERID
        {
            set { _shoporderid = value; }
            get { return _shoporderid; }
        }
        [DisplayName("店铺编号")]
        [TableClmAttribute(NoSelect = false)]
        public string SHOPID
        {
            set { _shopid = value; }
            get { return _shopid; }
        }
        [DisplayName("店铺名称")]
        [TableClmAttribute(NoSelect = false)]
        public string SHOPNAME
        {
            set { _shopname = value; }
            get { return _shopname; }
        }
        /// <summary>
        /// The join settings point to T_BASE_LOGISTICSCOMINFO for LOG_COM_NAME; Log_com_name below
        /// is stored separately and is not filled from this id by the class.
        /// </summary>
        [DisplayName("快递公司编号")]
        [TableClmAttribute(JoinTableClmName = "LOG_COM_NAME", JoinTableClm = "log_com_id", ClmJoinTable = "T_BASE_LOGISTICSCOMINFO")]
        public string LOG_COM_ID
        {
            set { _log_com_id = value; }
            get { return _log_com_id; }
        }
        [DisplayName("快递公司")]
        [TableClmAttribute(NoSelect = false)]
        public string Log_com_name
        {
            get { return _log_com_name; }
            set { _log_com_name = value; }
        }
        [DisplayName("快递单号")]
        public string EXPRESSNO
        {
            set { _expressno = value; }
            get { return _expressno; }
        }
        /// <summary>
        /// One of four user-id properties, with WEIGHED_MAN, PACKING_MAN and CREATE_MAN, whose join
        /// settings all name T_BASE_USERINFO, USER_ID and NAME; each has a Name companion that must
        /// be set on its own.
        /// </summary>
        [DisplayName("客服审核人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CS_OPERATOR_MAN
        {
            set { _cs_operator_man = value; }
            get { return _cs_operator_man; }
        }
        [DisplayName("客服审核人名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Cs_operator_man_Name
        {
            get { return cs_operator_man_Name; }
            set { cs_operator_man_Name = value; }
        }
        [DisplayName("客审日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime CS_OPERATOR_DATE
        {
            set { _cs_operator_date = value; }
            get { return _cs_operator_date; }
        }
        [DisplayName("客户账号")]
        [TableClmAttribute(NoSelect = false)]
        public string CUSTOMERMEMBERID
        {
            set { _customermemberid = value; }
            get { return _customermemberid; }
        }
        [DisplayName("客户名称")]
        public string CUSTOMERNAME
        {
            set { _customername = value; }
            get { return _customername; }
        }
        [DisplayName("收货人联系方式")]
        public string CUSTOMERPHONE
        {
            set { _customerphone = value; }
            get { return _customerphone; }
        }
        /// <summary>
        /// Province, city and district use identical join settings on T_BASE_ADDRESSAREA by ADD_ID
        /// and differ only in the JoinTableWhere level filter of 1, 2 or 3, so that filter alone
        /// tells the three apart.
        /// </summary>
        [DisplayName("收货人所在省")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 1")]
        public string CUSTOMERPROVINCE
        {
            set { _customerprovince = value; }
            get { return _customerprovince; }
        }
        [DisplayName("收货人所在省名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Customerprovince_Name
        {
            get { return customerprovince_Name; }
            set { customerprovince_Name = value; }
        }
        [DisplayName("收货人所在市")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 2")]
        public string CUSTOMERCITY
        {
            set { _customercity = value; }
            get { return _customercity; }
        }
        [DisplayName("收货人所在市名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Customercity_Name
        {
            get { return customercity_Name; }
            set { customercity_Name = value; }
        }
        [DisplayName("收货人所在区")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 3")]
        public string CUSTOMERDISTRICT
        {
            set { _customerdistrict = value; }
            get { return _customerdistrict; }
        }
        [DisplayName("收货人所在区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Customerdistrict_Name
        {
            get { return customerdistrict_Name; }
            set { customerdistrict_Name = value; }
        }
        [DisplayName("收货人地址")]
        public string CUSTOMERADDRESS
        {
            set { _customeraddress = value; }
            get { return _customeraddress; }
        }
        [DisplayName("支付日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime PAY_DATE
        {
            set { _pay_date = value; }
            get { return _pay_date; }
        }
        /// <summary>
        /// Not summed from detail lines: two OrderDetailModel rows with GOODS_NUM 3 and 2 leave
        /// this at 0 until a caller sets 5, and GOODS_PRICE and EXPRESSMONEY likewise hold whatever
        /// is assigned.
        /// </summary>
        [DisplayName("物料数量")]
        public decimal GOODS_NUM
        {
            set { _goods_num = value; }
            get { return _goods_num; }
        }
        [DisplayName("金额")]
        public decimal GOODS_PRICE
        {
            set { _goods_price = value; }
            get { return _goods_price; }
        }
        [DisplayName("快递费用")]
        public decimal EXPRESSMONEY
        {
            set { _expressmoney = value; }
            get { return _expressmoney; }
        }
        [DisplayName("收货人备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        [DisplayName("确认状态")]
        public string STATUS
        {
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// PACKINGWEITH and WEIGHTING_TOTAL are separate decimals; setting one leaves the other
        /// unchanged.
        /// </summary>
        [DisplayName("包裹重量")]
        public decimal PACKINGWEITH
        {
            set { _packingweith = value; }
            get { return _packingweith; }
        }
        [DisplayName("称重人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string WEIGHED_MAN
        {
            set { _weighed_man = value; }
            get { return _weighed_man; }
        }
        [DisplayName("称重人名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Weighed_man_Name
        {
            get { return weighed_man_Name; }
            set { weighed_man_Name = value; }
        }
        [DisplayName("称重时间")]
        public DateTime WEIGHED_DATE
        {
            set { _weighed_date = value; }
            get { return _weighed_date; }
        }
        [DisplayName("包装人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string PACKING_MAN
        {
            set { _packing_man = value; }
            get { return _packing_man; }
        }
        [DisplayName("包装人名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Packing_man_Name
        {
            get { return packing_man_Name; }
            set { packing_man_Name = value; }
        }
        [DisplayName("包装时间")]
        public DateTime PACKING_DATE
        {
            set { _packing_date = value; }
            get { return _packing_date; }
        }
        [DisplayName("存放区")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGENAME
        {
            set { _storagename = value; }
            get { return _storagename; }
        }
        [DisplayName("存放容器编号")]
        public string CTL_PALLET_ID
        {
            set { _ctl_pallet_id = value; }
            get { return _ctl_pallet_id; }
        }
        [DisplayName("创建人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            set { _create_man = value; }
            get { return _create_man; }
        }
        [DisplayName("创建人名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Create_man_Name
        {
            get { return create_man_Name; }
            set { create_man_Name = value; }
        }
        [DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            set { _create_date = value; }
            get { return _create_date; }
        }
        /// <summary>
        /// Starts at the same parsed sentinel as the other dates, so an order with no ship date
        /// assigned reads that value rather than DateTime.MinValue.
        /// </summary>
        [DisplayName("发货时间")]
        public DateTime FH_DATE
        {
            set { _fh_date = value; }
            get { return _fh_date; }
        }
        /// <summary>
        /// ColumnData lists four label%code pairs separated by | with codes 0 to 3; the property
        /// itself stores any string and does not check it against that list.
        /// </summary>
        [DisplayName("数据来源")]
        [TableClmAttribute(ColumnData = "新增%0|线上%1|ERP%2|POS%3")]
        public string DATASOURCE
        {
            set { _datasource = value; }
            get { return _datasource; }
        }
        [DisplayName("包装材料")]
        [TableClmAttribute(NoSelect = false)]
        public string Packagingmaterials
        {
            get { return packagingmaterials; }
            set { packagingmaterials = value; }
        }
        [DisplayName("包材数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Packagingmaterialscount
        {
            get { return packagingmaterialscount; }
            set { packagingmaterialscount = value; }
        }
        /// <summary>
        /// The join settings name T_BASE_STORAGEINFO, STORAGE_ID and STORAGE_NAME; Storage_name
        /// below holds that text separately, and STORAGENAME above is a different field, linked to
        /// neither.
        /// </summary>
        [DisplayName("仓库编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string Storage_id
        {
            get { return storage_id; }
            set { storage_id = value; }
        }
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Storage_name
        {
            get { return storage_name; }
            set { storage_name = value; }
        }
        /// <summary>
        /// An int with no DisplayName, unlike the decimal AREA_NUM on OrderDetailModel; assigning a
        /// line value here needs an explicit cast that drops any fraction and throws if the value
        /// is outside the int range.
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        public int AREA_NUM
        {
            get { return _area_num; }
            set { _area_num = value; }
        }
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheck
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        [DisplayName("邮编")]
        [TableClmAttribute(NoSelect = false)]
        public string Postcoad
        {
            get { return postcoad; }
            set { postcoad = value; }
        }
        /// <summary>
        /// Unlike the other person fields, this one has no join settings and no Name companion, so
        /// it holds whatever text is assigned.
        /// </summary>
        [DisplayName("财务审核人")]
        [TableClmAttribute(NoSelect = false)]
        public string Finan_audit_man
        {
            get { return finan_audit_man; }
            set { finan_audit_man = value; }
        }
        [DisplayName("单据时间")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime Finan_audit_date
        {
            get { return finan_audit_date; }
            set { finan_audit_date = value; }
        }
        [DisplayName("称重重量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal WEIGHTING_TOTAL
        {
            get { return _weight_total; }
            set { _weight_total = value; }
        }
        [DisplayName("会员名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Cus_membername
        {
            get { return cus_membername; }
            set { cus_membername = value; }
        }
        [DisplayName("订单来源")]
        [TableClmAttribute(NoSelect = false)]
        public string Order_source
        {
            get { return order_source; }
            set { order_source = value; }
        }
        [DisplayName("手机号")]
        [TableClmAttribute(NoSelect = false)]
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
        /// <summary>
        /// Printjh, Printkd, Printck and Printper are strings, not bools, so print state is
        /// whatever text callers store, and a new instance starts with empty strings.
        /// </summary>
        [DisplayName("打印拣货单")]
        [TableClmAttribute(NoSelect = false)]
        public string Printjh
        {
            get { return printjh; }
            set { printjh = value; }
        }
        [DisplayName("打印快递单")]
        [TableClmAttribute(NoSelect = false)]
        public string Printkd
        {
            get { return printkd; }
            set { printkd = value; }
        }
        [DisplayName("打印出库单")]
        [TableClmAttribute(NoSelect = false)]
        public string Printck
        {
            get { return printck; }
            set { printck = value; }
        }
        [DisplayName("打印人")]
        [TableClmAttribute(NoSelect = false)]
        public string Printper
        {
            get { return printper; }
            set { printper = value; }
        }
        /// <summary>
        /// Also a string flag rather than a bool; its allowed values are not enforced here.
        /// </summary>
        [DisplayName("货到付款")]
        [TableClmAttribute(NoSelect = false)]
        public string Dfstatus
        {
            get { return dfstatus; }
            set { dfstatus = value; }
        }
        /// <summary>
        /// The join settings name t_sys_dictionary_tab, VC_CHAR_VALUE and VC_DICTIONARY_NAME,
        /// restricted by JoinTableWhere to rows of type CK_TYPE with c_flag 1; the property itself
        /// holds only the string it is given.
        /// </summary>
        [DisplayName("出库类型")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'CK_TYPE' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string Ck_type
        {
            get { return ck_type; }
            set { ck_type = value; }
        }
        [DisplayName("客户GUID")]
        [TableClmAttribute(NoSelect = false)]
        public string Cus_guid
        {
            get { return cus_guid; }
            set { cus_guid = value; }
        }
        /// <summary>
        /// The header-level picked count is stored apart from the PICK_NUM on each
        /// OrderDetailModel, and nothing here sums the lines into it.
        /// </summary>
        [DisplayName("已捡货数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal PICK_NUM
        {
            get { return pick_num; }
            set { pick_num = value; }
        }
        /// <summary>
        /// Has neither a DisplayName nor join settings, so consumers that use DisplayName show
        /// REP_FLAG; the value is free text and starts empty.
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        public string REP_FLAG
        {
            get { return rep_flag; }
            set { rep_flag = value; }
        }
        #endregion Model
    }
}
