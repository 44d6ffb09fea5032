/*
 * Holds the header of a provider replenishment document: provider, total, people, dates, status,
 * reason, warehouse and area, plus a list of StorageInfoModel entries. Each ID with join arguments
 * (provider, creator, confirmer, reason, warehouse, area, operator) has a companion name property
 * marked NoSelect = false, and that name is filled only by assignment in this class. The create
 * and confirm dates default to the construction time, and the expected date defaults to three days
 * after it. The document, query-range and operator dates use a fixed 1900 value. The accessors
 * only store and return values, so totals, status changes and date order are not checked here.
 */
using System;
using System.Collections.Generic;
using WMS.Attirubte;
using WMS.Model.Base;
using System.ComponentModel;


namespace WMS.Model.Stock
{
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_PROREP")]
    public class ProvideRepModel
    {
	
        /// <summary>
        /// 取得或设置供应商补货单据编号
        /// </summary>
        /// <remarks>供应商补货单据编号</remarks>
        [DisplayName("供应商补货单据编号")]
        public string PROREP_ID
        {
            get { return _prorep_id; }
            set { _prorep_id = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>供应商</remarks>
        [DisplayName("供应商")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_Base_Provider_Dictionary")]
        public string PRO_ID
        {
            // The join names the column PROVIDER_NAME, whereas the name property here is PRO_NAME,
            // and no ClassName argument is given, unlike RESION and STORAGE_ID.
            get { return _pro_id; }
            set { _pro_id = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>供应商名称</remarks>
        [DisplayName("供应商名称")]
        [TableClmAttribute(NoSelect = false)]
        public string PRO_NAME
        {
            get { return _pro_name; }
            set { _pro_name = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>供应商类型编号</remarks>
        [DisplayName("供应商类型编号")]
        public string PRO_TYPE
        {
            // PRO_TYPE carries no join arguments, so no type name is paired with it.
            get { return _pro_type; }
            set { _pro_type = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>补货总量</remarks>
        [DisplayName("补货总量")]
        public decimal TOTAL_NUM
        {
            // TOTAL_NUM is stored, not summed from detail rows: with detail GOODS_COUNT values of
            // 3 and 4 it stays 0 until it is set to 7.
            get { return _total_num; }
            set { _total_num = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>创建人</remarks>
        [DisplayName("创建人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            // CREATE_MAN, CONFIRM_MAN and OPERATORID all join T_BASE_USERINFO on USER_ID and name
            // the column NAME, and each has a companion name property.
            get { return _create_man; }
            set { _create_man = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>创建人</remarks>
        [DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false)]
        public string CREATE_MAN_NAME
        {
            get { return _create_man_name; }
            set { _create_man_name = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>审核人</remarks>
        [DisplayName("审核人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CONFIRM_MAN
        {
            get { return _confirm_man; }
            set { _confirm_man = value; }
        }
        /// <summary>
        /// 取得或设置 
        /// </summary>
        /// <remarks>审核人</remarks>
        [DisplayName("审核人")]
        [TableClmAttribute(NoSelect = false)]
        public string CONFIRM_MAN_NAME
        {
            get { return _confirm_man_name; }
            set { _confirm_man_name = value; }
        }
        /// <summary>
        /// 取得或设置创建时间
        /// </summary>
        /// <remarks>创建时间</remarks>
        [DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            // _create_date is initialised from DateTime.Now when the object is constructed, so the
            // value is the local construction time, not the time of saving.
            get { return _create_date; }
            set { _create_date = value; }
        }
        /// <summary>
        /// 取得或设置审核时间
        /// </summary>
        /// <remarks>审核时间</remarks>
        [DisplayName("审核时间")]
        public DateTime CONFIRM_DATE
        {
            // CONFIRM_DATE also defaults to the construction time from a separate DateTime.Now
            // call, so an unconfirmed document reports a confirm date equal to its create date or
            // a few ticks later.
            get { return _confirm_date; }
            set { _confirm_date = value; }
        }
        /// <summary>
        /// 取得或设置预计到货时间
        /// </summary>
        /// <remarks>预计到货时间</remarks>
        [DisplayName("预计到货时间")]
        public DateTime EXPECT_DATE
        {
            // EXPECT_DATE defaults to three days after construction; for example, an object built
            // at 09:00 on a Monday expects arrival at 09:00 on the following Thursday.
            get { return _expect_date; }
            set { _expect_date = value; }
        }
        /// <summary>
        /// 取得或设置单据状态(0:未确认1：已确认，2已审核3，已提交)
        /// </summary>
        /// <remarks>单据状态(0:未确认1：已确认，2已审核3，已提交)</remarks>
        [DisplayName("单据Status(0:未确认1：已确认，2已审核3，已提交)")]
        public string PROREP_STATUS
        {
            // The status is free text with an empty default, which matches none of the codes in
            // the caption, so a new document has no status code until one is assigned, and no
            // order of transitions is enforced.
            get { return _prorep_status; }
            set { _prorep_status = value; }
        }
        /// <summary>
        /// 取得或设置补货原因
        /// </summary>
        /// <remarks>补货原因</remarks>
        [DisplayName("补货原因")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_DICTIONARY_ID", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " vc_dictionary_type =  'Rep_reason' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string RESION
        {
            // Unlike the unit joins, which key on VC_CHAR_VALUE, this join keys on
            // VC_DICTIONARY_ID, filters on type Rep_reason and adds ClassName =
            // VC_DICTIONARY_NAME.
            get { return _resion;}
            set { _resion = value; }
        }
        [DisplayName("补货原因")]
        [TableClmAttribute(NoSelect=false)]
        public string RESION_NAME
        {
            get { return _resion_name; }
            set { _resion_name = value; }
        }
        /// <summary>
        /// 取得或设置备注
        /// </summary>
        /// <remarks>备注</remarks>
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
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
        [TableClmAttribute(NoSelect = false)]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// 取得或设置
        /// </summary>
        /// <remarks>选中</remarks>
        [DisplayName("选中")]
        [TableClmAttribute(NoSelect = false)]
        public string SELECTID
        {
            // SELECTID is a string that defaults to "0", the same as in the detail models.
            get { return _selectid; }
            set { _selectid = value; }
        }
        /// <summary>
        /// 取得或设置
        /// </summary>
        /// <remarks>起始日期</remarks>
        [DisplayName("起始日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime TIMESTART
        {
            // TIMESTART and TIMEEND default to the same fixed 1900 date, so a fresh instance holds
            // a zero-length range, and nothing checks that the start comes before the end.
            get { return _timeStart; }
            set { _timeStart = value; }
        }
        /// <summary>
        /// 取得或设置
        /// </summary>
        /// <remarks>结束日期</remarks>
        [DisplayName("结束日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime TIMEEND
        {
            get { return _timeEnd; }
            set { _timeEnd = value; }
        }
        [DisplayName("所属仓库")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            // STORAGE_ID joins T_BASE_STORAGEINFO on STORAGE_ID, and its ClassName is
            // STORAGE_NAME, the name of the property that follows.
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }
        /// <summary>
        /// 取得或设置所属仓库
        /// </summary>
        /// <remarks>STORAGE_NAME</remarks>
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]

        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }
        [DisplayName("所属库区")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName = "STORAGE_AREA_NAME")]
        public string STORAGE_AREA_ID
        {
            // STORAGE_AREA_ID uses the same pattern as STORAGE_ID, with T_BASE_STORAGE_AREA and
            // ClassName STORAGE_AREA_NAME.
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }
        /// <summary>
        /// 取得或设置所属库区
        /// </summary>
        /// <remarks>STORAGE_AREA_NAME</remarks>
        [DisplayName("库区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            get { return _STORAGE_AREA_NAME; }
            set { _STORAGE_AREA_NAME = value; }
        }


        /// <summary>
        /// 取得或设置
        /// </summary>
        /// <remarks>仓库名称</remarks>
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public List<StorageInfoModel> StorageInfo
        {
            // The list starts empty, not null, so callers can add to it without first assigning
            // one, but the setter stores the reference it is given, so a passed-in list is shared
            // and null is accepted.
            get { return modelStorageInfo; }
            set { modelStorageInfo = value; }
        }

        private string _prorep_id = string.Empty;
        private string _pro_id = string.Empty;
        private string _pro_type = string.Empty;
        private string _create_man = string.Empty;
        private string _confirm_man = string.Empty;
        /// <summary>
        /// DateTime.Now is read in local time once per field at construction, and BinaryFormatter
        /// deserialization does not rerun field initializers, so a restored instance keeps its
        /// saved dates.
        /// </summary>
        private DateTime _create_date = DateTime.Now;
        private DateTime _confirm_date = DateTime.Now;
        /// <summary>
        /// AddDays(3) adds exactly 72 hours to the construction time, keeping the time of day.
        /// </summary>
        private DateTime _expect_date = DateTime.Now.AddDays(3);
        private string _prorep_status = string.Empty;
        private string _remark = string.Empty;
        private string _version = string.Empty;
        private decimal _total_num = decimal.Zero;
        private  string _resion = string.Empty;
        private string _resion_name = string.Empty;
        private string _pro_name = string.Empty;
        private string _create_man_name = string.Empty;
        private string _confirm_man_name = string.Empty;
        private string _selectid = "0";
        /// <summary>
        /// The query-range defaults are parsed from text under the current culture, and each gives
        /// midnight with DateTimeKind.Unspecified.
        /// </summary>
        private DateTime _timeStart = DateTime.Parse("1900-01-01");
        private DateTime _timeEnd = DateTime.Parse("1900-01-01");
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_NAME = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        private string _STORAGE_AREA_NAME = string.Empty;
        /// <summary>
        /// The field is initialised here so that StorageInfo is never null on a fresh instance.
        /// </summary>
        private List<StorageInfoModel> modelStorageInfo = new List<StorageInfoModel>();
        
        /// <summary>
        /// The body is empty because every default, including the DateTime.Now values, comes from
        /// the field initializers.
        /// </summary>
        public ProvideRepModel()
        { }

        /// <summary>
        /// 取得或设置制单人
        /// </summary>
        /// <remarks>制单人</remarks>
        [DisplayName("制单人")]
        [TableClmAttribute(NoSelect = false)]
        public string DOCUMENT_PERSON_ID
        {
            // DOCUMENT_PERSON_ID carries no join arguments, unlike CREATE_MAN, so DOCUMENT_PERSON
            // is not linked to it by attribute.
            get { return _document_person_id; }
            set { _document_person_id = value; }
        }
        /// <summary>
        /// 取得或设置制单人名称
        /// </summary>
        /// <remarks>制单人名称</remarks>
        [DisplayName("制单人名称")]
        [TableClmAttribute(NoSelect = false)]
        public string DOCUMENT_PERSON
        {
            get { return _document_person; }
            set { _document_person = value; }
        }
        /// <summary>
        /// 取得或设置制单时间
        /// </summary>
        /// <remarks>制单时间</remarks>
        [DisplayName("制单时间")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime DOCUMENT_TIME
        {
            get { return _document_time; }
            set { _document_time = value; }
        }
        /// <summary>
        /// 取得或设置打印次数
        /// </summary>
        /// <remarks>打印次数</remarks>
        [DisplayName("打印次数")]
        public decimal PRINT_COUNT
        {
            // The print count is a decimal with no increment logic here, so callers write the new
            // value themselves, for example reading 2 and writing 3.
            get { return _print_count; }
            set { _print_count = value; }
        }
        /// <summary>
        /// 取得或设置承运商
        /// </summary>
        /// <remarks>承运商</remarks>
        [DisplayName("承运商")]
        public string SHIPPERS
        {
            get { return _shippers; }
            set { _shippers = value; }
        }

        /// <summary>
        /// 取得或设置来源单号
        /// </summary>
        /// <remarks>来源单号</remarks>
        [DisplayName("来源单号")]
        public string ORI_BILL
        {
            get { return _ori_bill; }
            set { _ori_bill = value; }
        }

        /// <summary>
        /// These four backing fields are public, so the document-person, document-time and
        /// print-count values can also be read or written directly, with the same effect as using
        /// the properties.
        /// </summary>
        public string _document_person_id = string.Empty;
        public string _document_person = string.Empty;
        public DateTime _document_time = DateTime.Parse("1900-01-01");
        public decimal _print_count = decimal.Zero;
        private string _ori_bill = string.Empty;
        private string _shippers = string.Empty;
        /// <summary>
        /// 取得或设置录入人
        /// </summary>
        /// <remarks>录入人</remarks>
        [DisplayName("录入人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            get { return _operator_id; }
            set { _operator_id = value; }
        }
        /// <summary>
        /// 取得或设置录入人
        /// </summary>
        /// <remarks>录入人</remarks>
        [DisplayName("录入人")]
        [TableClmAttribute(NoSelect = false)]
        public string OPERATOR_NAME
        {
            get { return _operator_name; }
            set { _operator_name = value; }
        }
        /// <summary>
        /// 取得或设置录入日期
        /// </summary>
        /// <remarks>录入日期</remarks>
        [DisplayName("录入日期")]
        public DateTime OPERATEDATE
        {
            // OPERATEDATE defaults to the fixed 1900 value rather than to DateTime.Now, unlike
            // CREATE_DATE.
            get { return _operatedate; }
            set { _operatedate = value; }
        }
        private string _operator_id = string.Empty;
        private string _operator_name = string.Empty;
        private DateTime _operatedate = DateTime.Parse("1900-01-01");

    }
}
