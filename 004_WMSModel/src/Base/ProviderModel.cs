/*
 * Represents one supplier row of t_base_provider_dictionary as a serializable object, each column
 * kept in a private field behind a get/set pair with no checks or conversions. The fields have no
 * initializers, so strings start as null, ARR_DAYS, PERCENTAGE and GOODS_PRICE start at 0, and
 * IsCheckRec starts at false. Besides the supplier's contact, banking, invoice and mailing
 * columns, the class holds a selection flag and a goods ID and price pair. SKUModel.PROVIDER_ID
 * names this table's PROVIDER_ID and PROVIDER_NAME in its TableClm join.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Base
{
    /// <summary>
    /// 实体类ProviderModel 。
    /// </summary>
    [Serializable]
    [TableClm(TableName = "t_base_provider_dictionary")]
    public class ProviderModel
    {

        private string _provider_id;
        private string _pro_type_id;
        private string _provider_name;
        /// <summary>
        /// _address, _regaddress and _invoiceaddress are three separate fields; writing one leaves
        /// the other two unchanged.
        /// </summary>
        private string _address;
        private string _linkman;
        private string _phone;
        private string _mobile;
        private string _fax;
        private string _email;
        private string _postcode;
        private string _bank;
        private string _account_name;
        private string _account;
        private string _py_name;
        /// <summary>
        /// _arr_days is a long and _percentage a decimal, and both start at 0, so an unset row
        /// cannot be told apart from one that really stores 0.
        /// </summary>
        private long _arr_days;
        private string _pro_type_name;
        private decimal _percentage;
        private string _remark;
        private bool _ischeck;
        private string _nature;
        private string _website;
        private string _legalman;
        private string _area_id;
        private string _regaddress;
        private string _invoicetitle;
        private string _taxnumber;
        private string _pay_type_id;
        private string _invoiceaddress;
        /// <summary>
        /// _recipient through _recemail hold the invoice mailing contact apart from _linkman,
        /// _phone and _fax; no property copies one set into the other.
        /// </summary>
        private string _recipient;
        private string _recphone;
        private string _recfax;
        private string _recemail;
        private string _version;
        /// <summary>
        /// _GOODS_PRICE is the only field named in upper case; it backs GOODS_PRICE, while GOODS_ID
        /// below is an auto-property with no named field.
        /// </summary>
        private decimal _GOODS_PRICE;
        /// <summary>
        /// 供应商编号
        /// </summary>
        [DisplayName("供应商编号")]
        public string PROVIDER_ID
        {
            // The column names PROVIDER_ID and PROVIDER_NAME also appear as string arguments in
            // SKUModel's supplier join, so those strings and these properties refer to the same
            // columns.
            set { _provider_id = value; }
            get { return _provider_id; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [DisplayName("供应商名称")]
        public string PROVIDER_NAME
        {
            set { _provider_name = value; }
            get { return _provider_name; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [DisplayName("地址")]
        public string ADDRESS
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [DisplayName("联系人")]
        public string LINKMAN
        {
            set { _linkman = value; }
            get { return _linkman; }
        }
        /// <summary>
        /// 联系人手机
        /// </summary>
        [DisplayName("联系人手机")]
        public string PHONE
        {
            set { _phone = value; }
            get { return _phone; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DisplayName("联系电话")]
        public string MOBILE
        {
            set { _mobile = value; }
            get { return _mobile; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        [DisplayName("传真")]
        public string FAX
        {
            set { _fax = value; }
            get { return _fax; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        [DisplayName("邮箱")]
        public string EMAIL
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// 邮编编码
        /// </summary>
        [DisplayName("邮编编码")]
        public string POSTCODE
        {
            set { _postcode = value; }
            get { return _postcode; }
        }
        /// <summary>
        /// 开户银行
        /// </summary>
        [DisplayName("开户银行")]
        public string BANK
        {
            set { _bank = value; }
            get { return _bank; }
        }
        /// <summary>
        /// 账号名称
        /// </summary>
        [DisplayName("账号名称")]
        public string ACCOUNT_NAME
        {
            set { _account_name = value; }
            get { return _account_name; }
        }
        /// <summary>
        /// 账号
        /// </summary>
        [DisplayName("账号")]
        public string ACCOUNT
        {
            set { _account = value; }
            // ACCOUNT is a string, so leading zeros in an account number are kept as typed.
            get { return _account; }
        }
        /// <summary>
        /// 拼音简称
        /// </summary>
        [DisplayName("拼音简称")]
        public string PY_NAME
        {
            set { _py_name = value; }
            get { return _py_name; }
        }
        /// <summary>
        /// 到货天数
        /// </summary>
        [DisplayName("到货天数")]
        public long ARR_DAYS
        {
            // Any long is accepted, negatives included; no bound is enforced here.
            set { _arr_days = value; }
            get { return _arr_days; }
        }
        /// <summary>
        /// 合格率
        /// </summary>
        [DisplayName("合格率")]
        public decimal PERCENTAGE
        {
            // PERCENTAGE accepts any decimal, and the class fixes no scale, so whether 95 or 0.95
            // stands for ninety-five percent depends on the code that fills it.
            set { _percentage = value; }
            get { return _percentage; }
        }
        /// <summary>
        /// 供应商备注
        /// </summary>
        [DisplayName("供应商备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// 选择框
        /// </summary>
        [DisplayName("选择")]
        [TableClm(NoSelect = false)]
        public bool IsCheckRec
        {
            // IsCheckRec keeps the 选择 (select) flag in _ischeck, which starts false. It carries
            // NoSelect = false, the same marking given to name properties such as
            // ProviderTypeModel.PRO_TYPE_NAME.
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        /// <summary>
        /// 性质
        /// </summary>
        [DisplayName("性质")]
        public string NATURE
        {
            set { _nature = value; }
            get { return _nature; }
        }
        /// <summary>
        /// 网站
        /// </summary>
        [DisplayName("网站")]
        public string WEBSITE
        {
            set { _website = value; }
            get { return _website; }
        }
        /// <summary>
        /// 法人代表
        /// </summary>
        [DisplayName("法人代表")]
        public string LEGALMAN
        {
            set { _legalman = value; }
            get { return _legalman; }
        }
        /// <summary>
        /// 所属地址
        /// </summary>
        [DisplayName("所属地址")]
        public string AREA_ID
        {
            // AREA_ID here is labelled 所属地址 and has no TableClm join, unlike MessageModel.AREA_ID,
            // which joins T_BASE_STORAGE_AREA.
            set { _area_id = value; }
            get { return _area_id; }
        }
        /// <summary>
        /// 注册地址
        /// </summary>
        [DisplayName("注册地址")]
        public string REGADDRESS
        {
            set { _regaddress = value; }
            get { return _regaddress; }
        }
        /// <summary>
        /// 发票抬头
        /// </summary>
        [DisplayName("发票抬头")]
        public string INVOICETITLE
        {
            set { _invoicetitle = value; }
            get { return _invoicetitle; }
        }
        /// <summary>
        /// 税号
        /// </summary>
        [DisplayName("税号")]
        public string TAXNUMBER
        {
            set { _taxnumber = value; }
            get { return _taxnumber; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        [DisplayName("付款方式")]
        public string PAY_TYPE_ID
        {
            // PAY_TYPE_ID holds an ID only; no join argument is attached, so a readable
            // payment-type name is not part of this object.
            set { _pay_type_id = value; }
            get { return _pay_type_id; }
        }
        /// <summary>
        /// 发票邮寄地址
        /// </summary>
        [DisplayName("发票邮寄地址")]
        public string INVOICEADDRESS
        {
            set { _invoiceaddress = value; }
            get { return _invoiceaddress; }
        }
        /// <summary>
        /// 收件人
        /// </summary>
        [DisplayName("收件人")]
        public string RECIPIENT
        {
            set { _recipient = value; }
            get { return _recipient; }
        }
        /// <summary>
        /// 收件人电话
        /// </summary>
        [DisplayName("收件人电话")]
        public string RECPHONE
        {
            set { _recphone = value; }
            get { return _recphone; }
        }
        /// <summary>
        /// 收件人传真
        /// </summary>
        [DisplayName("收件人传真")]
        public string RECFAX
        {
            set { _recfax = value; }
            get { return _recfax; }
        }
        /// <summary>
        /// 收件人邮箱
        /// </summary>
        [DisplayName("收件人邮箱")]
        public string RECEMAIL
        {
            set { _recemail = value; }
            get { return _recemail; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VERSION
        {
            // VERSION is a plain string with no default; ProviderTypeModel's VERSION, by contrast,
            // starts as string.Empty.
            set { _version = value; }
            get { return _version; }
        }


        /// <summary>
        /// 物料编号
        /// </summary>
        [DisplayName("物料编号")]
        public virtual string GOODS_ID { get; set; }

        /// <summary>
        /// 供应商价格
        /// </summary>
        [DisplayName("供应商价格")]
        public decimal GOODS_PRICE
        {
            // GOODS_PRICE pairs with the GOODS_ID auto-property above. GOODS_ID is the only
            // virtual member here, so a subclass can override it. The price starts at 0, and the
            // getter returns it unchanged.
            get { return _GOODS_PRICE; }
            set { _GOODS_PRICE = value; }
        }


    }
}
