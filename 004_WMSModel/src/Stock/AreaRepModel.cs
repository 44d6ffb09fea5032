/*
 * Holds the header of one record for the table T_STOCK_AREA_REP: storage, source and target areas,
 * the people and times for several steps, totals, goods, status and print data. Every member is a
 * get/set property over a private field, with no behaviour beyond storing values. Several ids come
 * in pairs with a name property marked NoSelect = false. Only CONFIRM_PERSON, OUT_PERSON and
 * IN_PERSON carry T_BASE_USERINFO join metadata; the other pairs carry none. The class holds no
 * collection of detail rows, so its totals do not follow AreaRepInModel or AreaRepOutModel rows
 * unless a caller copies them in.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Stock
{
    /// <summary>
    /// 实体类AreaRep 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_AREA_REP")] 
    public class AreaRepModel
    {
        #region add
        /// <summary>
        /// The only member outside the Model region. It defaults to false and is marked NoSelect =
        /// false like the name companions.
        /// </summary>
        private bool _ischeck;
        /// <summary>
        /// 选择
        /// </summary>
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheck
        {
            set { _ischeck = value; }
            get { return _ischeck; }
        }

        #endregion
        #region Model
        private string _area_rep_id=string.Empty;
        /// <summary>
        /// 调拨单编号
        /// </summary>
        [DisplayName("单号")]
        public string AREA_REP_ID
        {
            // Stores any value, null included; no setter in this class validates input or touches
            // another field.
            set { _area_rep_id = value; }
            get { return _area_rep_id; }
        }
        /// <summary>
        /// Stored rather than summed; TOTAL_PLAN_NUM and REAL_PLAN_NUM both start at 0 and change
        /// only when assigned.
        /// </summary>
        private decimal _total_plan_num;
        /// <summary>
        /// 计划总数量
        /// </summary>
        [DisplayName("Qty")]
        public decimal TOTAL_PLAN_NUM
        {
            set { _total_plan_num = value; }
            get { return _total_plan_num; }
        }
        private decimal _real_plan_num;
        /// <summary>
        /// 实际总数量
        /// </summary>
        [DisplayName("Real Qty")]
        public decimal REAL_PLAN_NUM
        {
            set { _real_plan_num = value; }
            get { return _real_plan_num; }
        }


        /// <summary>
        /// STORAGE_ID carries no join attribute, so STORAGE_NAME below must be supplied alongside
        /// it.
        /// </summary>
        private string _storage_id = string.Empty;
        /// <summary>
        /// StorageNumber
        /// </summary>
        [DisplayName("仓库编号")]
        public string STORAGE_ID
        {
            set { _storage_id = value; }
            get { return _storage_id; }
        }

        private string _storage_name = string.Empty;
        /// <summary>
        /// StorageNumber
        /// </summary>
        [DisplayName("仓库")]
        [TableClmAttribute(NoSelect=false)]
        public string STORAGE_NAME
        {
            set { _storage_name = value; }
            get { return _storage_name; }
        }

        /// <summary>
        /// OUT_AREA_ID and IN_AREA_ID are separate strings with no check that they differ or are
        /// non-empty.
        /// </summary>
        private string _out_area_id = string.Empty;
        /// <summary>
        /// 出库库区编号
        /// </summary>
        [DisplayName("出库库区编号")]
        public string OUT_AREA_ID
        {
            set { _out_area_id = value; }
            get { return _out_area_id; }
        }

        private string _out_area_name = string.Empty;
        /// <summary>
        /// 出库库区
        /// </summary>
        [DisplayName("出库库区")]
        [TableClmAttribute(NoSelect = false)]
        public string OUT_AREA_NAME
        {
            set { _out_area_name = value; }
            get { return _out_area_name; }
        }


        private string _in_area_id = string.Empty;
        /// <summary>
        /// 入库库区编号
        /// </summary>
        [DisplayName("入库库区编号")]
        public string IN_AREA_ID
        {
            set { _in_area_id = value; }
            get { return _in_area_id; }
        }

        private string _in_area_name = string.Empty;
        /// <summary>
        /// 入库库区
        /// </summary>
        [DisplayName("入库库区")]
        [TableClmAttribute(NoSelect = false)]
        public string IN_AREA_NAME
        {
            set { _in_area_name = value; }
            get { return _in_area_name; }
        }

        /// <summary>
        /// Unlike the confirm, out and in persons, this id has no T_BASE_USERINFO join attribute,
        /// though CREATE_PERSON_NAME is still marked NoSelect = false.
        /// </summary>
        private string _create_person = string.Empty;
        /// <summary>
        /// 创建人
        /// </summary>
        [DisplayName("创建人")]
        public string CREATE_PERSON
        {
            set { _create_person = value; }
            get { return _create_person; }
        }

        private string _create_person_name = string.Empty;
        /// <summary>
        /// 创建人
        /// </summary>
        [DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false)]
        public string CREATE_PERSON_NAME
        {
            set { _create_person_name = value; }
            get { return _create_person_name; }
        }

        /// <summary>
        /// The join metadata on this id points at T_BASE_USERINFO; CONFIRM_PERSON_NAME must still
        /// be set separately to show the name.
        /// </summary>
        private string _confirm_person = string.Empty;
        /// <summary>
        /// 审核人
        /// </summary>
        [DisplayName("审核人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CONFIRM_PERSON
        {
            set { _confirm_person = value; }
            get { return _confirm_person; }
        }

        private string _confirm_person_name = string.Empty;
        [DisplayName("审核人")]
        [TableClmAttribute(NoSelect = false)]
        public string CONFIRM_PERSON_NAME
        {
            set { _confirm_person_name = value; }
            get { return _confirm_person_name; }
        }

        /// <summary>
        /// Same join pattern as CONFIRM_PERSON; OUT_PERSON_NAME is its companion.
        /// </summary>
        private string _out_person = string.Empty;
        /// <summary>
        /// 出库人
        /// </summary>
        [DisplayName("出库人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OUT_PERSON
        {
            set { _out_person = value; }
            get { return _out_person; }
        }


        private string _out_person_name = string.Empty;
        [DisplayName("出库人")]
        [TableClmAttribute(NoSelect = false)]
        public string OUT_PERSON_NAME
        {
            set { _out_person_name = value; }
            get { return _out_person_name; }
        }


        /// <summary>
        /// Same join pattern again, with IN_PERSON_NAME as the companion.
        /// </summary>
        private string _in_person = string.Empty;
        /// <summary>
        /// 交接人
        /// </summary>
        [DisplayName("交接人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string IN_PERSON
        {
            set { _in_person = value; }
            get { return _in_person; }
        }

        private string _in_person_name = string.Empty;
        [DisplayName("交接人")]
        [TableClmAttribute(NoSelect = false)]
        public string IN_PERSON_NAME
        {
            set { _in_person_name = value; }
            get { return _in_person_name; }
        }

        /// <summary>
        /// CREATE_TIME and CONFIRM_TIME are both initialised from DateTime.Now in field order, so a
        /// new instance already reports a confirm time within moments of its create time.
        /// </summary>
        private DateTime _create_time = System.DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        [DisplayName("create time")]
        public DateTime CREATE_TIME
        {
            set { _create_time = value; }
            get { return _create_time; }
        }
        private DateTime _confirm_time = System.DateTime.Now;
        /// <summary>
        /// 审核时间
        /// </summary>
        [DisplayName("审核时间")]
        public DateTime CONFIRM_TIME
        {
            set { _confirm_time = value; }
            get { return _confirm_time; }
        }
        /// <summary>
        /// OUT_TIME and IN_TIME start at 1 January 1900, unlike the two times above, so only these
        /// two still hold that starting value on a fresh instance.
        /// </summary>
        private DateTime _out_time = System.DateTime.Parse("1900-01-01");
        /// <summary>
        /// 出库时间
        /// </summary>
        [DisplayName("出库时间")]
        public DateTime OUT_TIME
        {
            set { _out_time = value; }
            get { return _out_time; }
        }
        private DateTime _in_time = System.DateTime.Parse("1900-01-01");
        /// <summary>
        /// 交接时间
        /// </summary>
        [DisplayName("交接时间")]
        public DateTime IN_TIME
        {
            set { _in_time = value; }
            get { return _in_time; }
        }

        /// <summary>
        /// STATE and DataSts are independent strings; setting one never changes the other.
        /// </summary>
        private string _state = string.Empty;
        /// <summary>
        /// Status
        /// </summary>
        [DisplayName("Status")]
        public string STATE
        {
            set { _state = value; }
            get { return _state; }
        }

        private string _dataSts = string.Empty;
        /// <summary>
        /// DataStatus
        /// </summary>
        [DisplayName("Data Status")]
        public string DataSts
        {
            set { _dataSts = value; }
            get { return _dataSts; }
        }

        /// <summary>
        /// No join attribute here, so GOODS_NAME is not tied to this id by any metadata in this
        /// class.
        /// </summary>
        private string _goods_id = string.Empty;
        /// <summary>
        /// GoodsNumber
        /// </summary>
        [DisplayName("Inventory Id")]
        public string GOODS_ID
        {
            set { _goods_id = value; }
            get { return _goods_id; }
        }

        private string _goods_name = string.Empty;
        /// <summary>
        /// Goods Name
        /// </summary>
        [DisplayName("Desciption")]
        public string GOODS_NAME
        {
            set { _goods_name = value; }
            get { return _goods_name; }
        }

        private string _reason = string.Empty;
        /// <summary>
        /// 原因
        /// </summary>
        [DisplayName("原因")]
        public string REASON
        {
            set { _reason = value; }
            get { return _reason; }
        }

        private string _create_method = string.Empty;
        /// <summary>
        /// 生成方式
        /// </summary>
        [DisplayName("生成方式")]
        public string CREATE_METHOD
        {
            set { _create_method = value; }
            get { return _create_method; }
        }

        private string _remark = string.Empty;
        /// <summary>
        /// REMARK
        /// </summary>
        [DisplayName("REMARK")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// Both DOCUMENT_PERSON_ID and DOCUMENT_PERSON are marked NoSelect = false and have no join
        /// attribute, unlike the other person ids.
        /// </summary>
        private string _document_person_id = string.Empty;
        /// <summary>
        /// 制单人
        /// </summary>
        [DisplayName("制单人")]
        [TableClmAttribute(NoSelect = false)]
        public string DOCUMENT_PERSON_ID
        {
            set { _document_person_id = value; }
            get { return _document_person_id; }
        }

        private string _document_person = string.Empty;
        /// <summary>
        /// 制单人
        /// </summary>
        [DisplayName("制单人")]
        [TableClmAttribute(NoSelect = false)]
        public string DOCUMENT_PERSON
        {
            set { _document_person = value; }
            get { return _document_person; }
        }

        /// <summary>
        /// Starts at 1 January 1900 and is marked NoSelect = false like the two document person
        /// fields above.
        /// </summary>
        private DateTime _document_time = System.DateTime.Parse("1900-01-01");
        [DisplayName("制单时间")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime DOCUMENT_TIME
        {
            set { _document_time = value; }
            get { return _document_time; }
        }
        /// <summary>
        /// A decimal that starts at 0; nothing in this class increments it, so printing code must
        /// assign the new value itself.
        /// </summary>
        private decimal _print_count;
        /// <summary>
        /// 打印次数
        /// </summary>
        [DisplayName("打印次数")]
        public decimal PRINT_COUNT
        {
            set { _print_count = value; }
            get { return _print_count; }
        }

        /// <summary>
        /// Labelled "Sheet No"; the string is stored as given.
        /// </summary>
        private string _putin_id = string.Empty;
        /// <summary>
        /// Sheet No
        /// </summary>
        [DisplayName("Sheet No")]
        public string PUTIN_ID
        {
            set { _putin_id = value; }
            get { return _putin_id; }
        }

        private string _location_id = string.Empty;
        /// <summary>
        /// Location
        /// </summary>
        [DisplayName("LOCATION")]
        public string LOCATION_ID
        {
            set { _location_id = value; }
            get { return _location_id; }
        }

        /// <summary>
        /// Plain string property exposed as CTL, with no formatting or validation.
        /// </summary>
        private string _CTL = string.Empty;
        /// <summary>
        /// CTL
        /// </summary>
        [DisplayName("CTL")]
        public string CTL
        {
            set { _CTL = value; }
            get { return _CTL; }
        }
        #endregion
    }
}
