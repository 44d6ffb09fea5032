/*
 * Holds one inter-warehouse transfer document as a serializable object mapped by TableClm to
 * T_STOCK_STOREP, with field-backed properties and no logic beyond storing values. User,
 * warehouse, area and reason ids carry TableClm join metadata that names a lookup table, key
 * column and display column. Each id is paired with a *_NAME property that stores the text
 * separately, so an id and its name are only consistent if both are assigned. Creation,
 * confirmation and expected dates read the clock at construction, while the other dates default to
 * a fixed early value. A StorageInfoModel list is created empty for each instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WMS.Attirubte;
using WMS.Model.Base;

namespace WMS.Model.Stock
{
    /// <summary>
    /// [Serializable] marks every field, including the StorageInfo list, for runtime serialization
    /// along with the object.
    /// </summary>
    [Serializable()]
    [TableClmAttribute(TableName = "T_STOCK_STOREP")]
    public class StorageRepModel
    {
        /// <summary>
        /// 仓库间调拨单据编号
        /// </summary>
        private string _storep_id = string.Empty;
        [DisplayName("仓库间调拨单据编号")]
        public string STOREP_ID
        {
            get { return _storep_id; }
            set { _storep_id = value; }
        }
        /// <summary>
        /// 调拨总量
        /// </summary>
        private decimal _totalout_num = 0;
        /// <summary>
        /// TOTALOUT_NUM is a stored total; this class does not sum it from any line items.
        /// </summary>
        [DisplayName("调拨总量")]
        public decimal TOTALOUT_NUM
        {
            get { return _totalout_num; }
            set { _totalout_num = value; }
        }
        /// <summary>
        /// 补货员
        /// </summary>
        private string _create_man = string.Empty;
        /// <summary>
        /// CREATE_MAN joins T_BASE_USERINFO on USER_ID to NAME, CONFIRM_MAN uses the same lookup,
        /// and each has a separately set *_NAME companion.
        /// </summary>
        [DisplayName("创建人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            get { return _create_man; }
            set { _create_man = value; }
        }
        /// <summary>
        /// 补货员
        /// </summary>
        private string _create_man_name = string.Empty;
        [DisplayName("创建人")]
        [TableClm(NoSelect = false)]
        public string CREATE_MAN_NAME
        {
            get { return _create_man_name; }
            set { _create_man_name = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        private string _confirm_man = string.Empty;
        [DisplayName("审核人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CONFIRM_MAN
        {
            get { return _confirm_man; }
            set { _confirm_man = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        private string _confirm_man_name = string.Empty;
        [DisplayName("审核人")]
        [TableClm(NoSelect = false)]
        public string CONFIRM_MAN_NAME
        {
            get { return _confirm_man_name; }
            set { _confirm_man_name = value; }
        }

        //补货时间
        private DateTime _create_date = System.DateTime.Now;
        /// <summary>
        /// CREATE_DATE and CONFIRM_DATE each read DateTime.Now in their own initialiser, so a fresh
        /// object already reports both as its construction time, which can differ slightly between
        /// the two, even before any confirmation.
        /// </summary>
        [DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            get { return _create_date; }
            set { _create_date = value; }
        }
        //确认时间
        private DateTime _confirm_date = System.DateTime.Now;
        [DisplayName("审核时间")]
        public DateTime CONFIRM_DATE
        {
            get { return _confirm_date; }
            set { _confirm_date = value; }
        }
        //预计到货时间
        private DateTime _expect_date = System.DateTime.Now.AddDays(1);

        /// <summary>
        /// EXPECT_DATE reads the local clock separately and adds one day, so an object built at
        /// 09:00 defaults to 09:00 the following day.
        /// </summary>
        [DisplayName("预计到货时间")]
        public DateTime EXPECT_DATE
        {
            get { return _expect_date; }
            set { _expect_date = value; }
        }
        //调出仓库
        private string _stostart_id = string.Empty;
        /// <summary>
        /// STOSTART_ID and STOEND_ID use identical T_BASE_STORAGEINFO join metadata, and nothing
        /// here prevents both from naming the same warehouse.
        /// </summary>
        [DisplayName("调出仓库编号")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STOSTART_ID
        {
            get { return _stostart_id; }
            set { _stostart_id = value; }
        }
        //调出仓库
        private string _stostart_name = string.Empty;
        [DisplayName("调出仓库")]
        [TableClm(NoSelect = false)]
        public string STOSTART_NAME
        {
            get { return _stostart_name; }
            set { _stostart_name = value; }
        }
        /// <summary>
        /// 调入仓库编号
        /// </summary>
        private string _stoend_id = string.Empty;
        [DisplayName("调入仓库编号")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STOEND_ID
        {
            get { return _stoend_id; }
            set { _stoend_id = value; }
        }
        /// <summary>
        /// 调入仓库
        /// </summary>
        private string _stoend_name = string.Empty;
        [DisplayName("调入仓库")]
        [TableClm(NoSelect = false)]
        public string STOEND_NAME
        {
            get { return _stoend_name; }
            set { _stoend_name = value; }
        }
        //单据Status（0：未确认，1：已确认，2：已审核，3：已提交）
        private string _storep_status = string.Empty;
        /// <summary>
        /// STOREP_STATUS holds the status code as a string; its label lists codes 0 to 3, but the
        /// empty default matches none of them, and the setter does not limit the value.
        /// </summary>
        [DisplayName("单据Status（0：未确认，1：已确认，2：已审核，3：已提交）")]
        public string STOREP_STATUS
        {
            get { return _storep_status; }
            set { _storep_status = value; }
        }
        /// <summary>
        /// 补货原因
        /// </summary>
        private string _resion = string.Empty;
        /// <summary>
        /// RESION's join adds a JoinTableWhere filter that restricts t_sys_dictionary_tab rows to
        /// vc_dictionary_type 'Rep_reason' with c_flag '1', plus a ClassName of VC_DICTIONARY_NAME;
        /// RESION_NAME keeps the text.
        /// </summary>
        [DisplayName("补货原因")]
        [TableClm(ClmJoinTable = "t_sys_dictionary_tab", JoinTableClm = "VC_DICTIONARY_ID", JoinTableClmName = "VC_DICTIONARY_NAME",   JoinTableWhere = " vc_dictionary_type =  'Rep_reason' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string RESION
        {
            get { return _resion; }
            set { _resion = value; }
        }
        /// <summary>
        /// 补货原因
        /// </summary>
        private string _resion_name = string.Empty;
        [DisplayName("补货原因")]
        [TableClm(NoSelect = false)]
        public string RESION_NAME
        {
            get { return _resion_name; }
            set { _resion_name = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark = string.Empty;
        [DisplayName("备注")]
        [TableClm(NoSelect = false)]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        private string _version = string.Empty;
        [DisplayName("版本号")]
        [TableClm(NoSelect = false)]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// SELECTID is a selection marker stored as text with default "0", not as a bool.
        /// </summary>
        private string _selectid = "0";
        [DisplayName("选中")]
        [TableClm(NoSelect = false)]
        public string SELECTID
        {
            get { return _selectid; }
            set { _selectid = value; }
        }
        /// <summary>
        /// TIMESTART and TIMEEND both default to the fixed early date, so an unset range has equal
        /// bounds, and no start-before-end check exists.
        /// </summary>
        private DateTime _timeStart = DateTime.Parse("1900-01-01");
        [DisplayName("起始日期")]
        [TableClm(NoSelect = false)]
        public DateTime TIMESTART
        {
            get { return _timeStart; }
            set { _timeStart = value; }
        }
        private DateTime _timeEnd = DateTime.Parse("1900-01-01");
        [DisplayName("结束日期")]
        [TableClm(NoSelect = false)]
        public DateTime TIMEEND
        {
            get { return _timeEnd; }
            set { _timeEnd = value; }
        }
        //仓库
        private string _STORAGE_ID = string.Empty;
        /// <summary>
        /// STORAGE_ID and STORAGE_AREA_ID also set ClassName to their display column, which
        /// STOSTART_ID and STOEND_ID do not.
        /// </summary>
        [DisplayName("所属仓库")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        //仓库名称
        private string _STORAGE_NAME = string.Empty;
        [DisplayName("仓库名称")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }

        //库区编号
        private string _STORAGE_AREA_ID = string.Empty;
        [DisplayName("所属库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA" , ClassName  ="STORAGE_AREA_NAME" )]
        public string STORAGE_AREA_ID
        {
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }
        //库区名称
        private string _STORAGE_AREA_NAME = string.Empty;
        [DisplayName("库区名称")]
        [TableClm(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            get { return _STORAGE_AREA_NAME; }
            set { _STORAGE_AREA_NAME = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        private List<StorageInfoModel> modelStorageInfo = new List<StorageInfoModel>();
        /// <summary>
        /// A new list is created for each instance, so objects never share one by default; the
        /// setter stores whatever reference it is given, including null.
        /// </summary>
        [DisplayName("仓库名称")]
        [TableClm(NoSelect = false)]
        public List<StorageInfoModel> StorageInfo
        {
            get { return modelStorageInfo; }
            set { modelStorageInfo = value; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string _document_person_id = string.Empty;
        /// <summary>
        /// DOCUMENT_PERSON_ID, DOCUMENT_PERSON, DOCUMENT_TIME and PRINT_COUNT sit over public
        /// backing fields, so writing either the field or the property changes the same value.
        /// </summary>
        [DisplayName("制单人")]
        [TableClm(NoSelect = false)]
        public string DOCUMENT_PERSON_ID
        {
            get { return _document_person_id; }
            set { _document_person_id = value; }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string _document_person = string.Empty;
        [DisplayName("制单人名称")]
        [TableClm(NoSelect = false)]
        public string DOCUMENT_PERSON
        {
            get { return _document_person; }
            set { _document_person = value; }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime _document_time = DateTime.Parse("1900-01-01");
        [DisplayName("制单时间")]
        [TableClm(NoSelect = false)]
        public DateTime DOCUMENT_TIME
        {
            get { return _document_time; }
            set { _document_time = value; }
        }
        /// <summary>
        /// 打印次数
        /// </summary>
        public decimal _print_count = 0;
        /// <summary>
        /// PRINT_COUNT starts at 0, and this class has no increment method, so callers update it by
        /// assignment.
        /// </summary>
        [DisplayName("打印次数")]
        public decimal PRINT_COUNT
        {
            get { return _print_count; }
            set { _print_count = value; }
        }
        /// <summary>
		/// 承运商
		/// </summary>
		private string _shippers = string.Empty;
        [DisplayName("承运商")]
        public string SHIPPERS
        {
            get { return _shippers; }
            set { _shippers = value; }
        }
        /// <summary>
		/// 来源单号
		/// </summary>
		private string _ori_bill = string.Empty;
        [DisplayName("来源单号")]
        public string ORI_BILL
        {
            get { return _ori_bill; }
            set { _ori_bill = value; }
        }
        /// <summary>
		/// 录入人
		/// </summary>
		private string _operator_id = string.Empty;
        /// <summary>
        /// OPERATORID joins T_BASE_USERINFO the same way as CREATE_MAN, with OPERATOR_NAME holding
        /// the separately stored name.
        /// </summary>
        [DisplayName("录入人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            get { return _operator_id; }
            set { _operator_id = value; }
        }
        private string _operator_name = string.Empty;
        [DisplayName("录入人")]
        [TableClm(NoSelect = false)]
        public string OPERATOR_NAME
        {
            get { return _operator_name; }
            set { _operator_name = value; }
        }
        private DateTime _operatedate = DateTime.Parse("1900-01-01");
        /// <summary>
        /// OPERATEDATE takes the fixed early default, unlike CREATE_DATE, which takes the current
        /// time.
        /// </summary>
        [DisplayName("录入日期")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }
    }
}
