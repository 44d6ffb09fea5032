/*
 * Holds one stock-count document as a plain set of properties. Each property has a private backing
 * field and a getter and setter that pass the value straight through, so nothing is checked,
 * computed or shared between instances. The class attribute names the T_STOCK_COUNTING table. Each
 * person or storage ID property carries TableClm join settings and sits beside a *_NAME property
 * with the same label, marked NoSelect = false. The two type codes point at t_sys_dictionary_tab
 * with a filter on dictionary type. All defaults come from field initializers, so they are in
 * place on every new instance before any setter runs.
 */
using WMS.Attirubte;
using System;

namespace WMS.Model.Stock
{
    /// <summary>
    /// 盘点单
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_STOCK_COUNTING")]
    public class CountingModel
    {
        /// <summary>
        /// 盘点单号
        /// </summary>
        [System.ComponentModel.DisplayName("盘点单号")]
        public string COUNT_ID
        {
            get
            {
                return _count_id;
            }
            set
            {
                _count_id = value;
            }
        }
        /// <summary>
        /// Starts as string.Empty, so a new instance reports "" rather than null. The setter does
        /// not guard against null, so an assigned null stays null. The same holds for every string
        /// field in this class.
        /// </summary>
        private string _count_id = string.Empty;
        /// <summary>
        /// 盘点时间
        /// </summary>
        [System.ComponentModel.DisplayName("盘点时间")]
        public DateTime COUNT_DATE
        {
            get
            {
                return _count_date;
            }
            set
            {
                _count_date = value;
            }
        }
        /// <summary>
        /// Initialized from DateTime.Now as each instance is constructed, so every new count
        /// document defaults to its own creation moment in local time. The confirm, plan and review
        /// dates below use a fixed date instead.
        /// </summary>
        private DateTime _count_date = DateTime.Now;
        /// <summary>
        /// 盘点人
        /// </summary>
        [System.ComponentModel.DisplayName("盘点人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string COUNT_MAN
        {
            get
            {
                // Holds a user ID. Its TableClm attribute names T_BASE_USERINFO, with JoinTableClm
                // USER_ID and JoinTableClmName NAME. CONFIRM_MAN, PLAN_MAN and REVIEW_MAN carry
                // the same settings.
                return _count_man;
            }
            set
            {
                _count_man = value;
            }
        }
        private string _count_man = string.Empty;
        /// <summary>
        /// 盘点人
        /// </summary>
        [System.ComponentModel.DisplayName("盘点人")]
        [TableClm(NoSelect = false)]
        public string COUNT_MAN_NAME
        {
            get
            {
                // Shares the label 盘点人 with COUNT_MAN but has no join settings of its own, only
                // NoSelect = false. Nothing in this class copies a value between the two.
                return _count_man_name;
            }
            set
            {
                _count_man_name = value;
            }
        }
        private string _count_man_name = string.Empty;
        /// <summary>
        /// 确认人
        /// </summary>
        [System.ComponentModel.DisplayName("确认人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string CONFIRM_MAN
        {
            get
            {
                return _confirm_man;
            }
            set
            {
                _confirm_man = value;
            }
        }
        private string _confirm_man = string.Empty;
        /// <summary>
        /// 确认人
        /// </summary>        
        [System.ComponentModel.DisplayName("确认人")]
        [TableClm(NoSelect = false)]
        public string CONFIRM_MAN_NAME
        {
            get
            {
                return _confirm_man_name;
            }
            set
            {
                _confirm_man_name = value;
            }
        }
        private string _confirm_man_name = string.Empty;
        /// <summary>
        /// 确认时间
        /// </summary>
        [System.ComponentModel.DisplayName("确认时间")]
        public DateTime CONFIRM_DATE
        {
            get
            {
                return _confirm_date;
            }
            set
            {
                _confirm_date = value;
            }
        }
        /// <summary>
        /// Defaults to 1 January 1900 rather than DateTime.Now or DateTime.MinValue. A document
        /// whose CONFIRM_DATE was never set therefore carries that fixed date, and any test for an
        /// unset value must compare against it. DateTime.Parse reads the year-month-day string
        /// under the current culture.
        /// </summary>
        private DateTime _confirm_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 计划人
        /// </summary>
        [System.ComponentModel.DisplayName("计划人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string PLAN_MAN
        {
            get
            {
                return _plan_man;
            }
            set
            {
                _plan_man = value;
            }
        }
        private string _plan_man = string.Empty;
        /// <summary>
        /// 计划人
        /// </summary>
        [System.ComponentModel.DisplayName("计划人")]
        [TableClm(NoSelect = false)]
        public string PLAN_MAN_NAME
        {
            get
            {
                return _plan_man_name;
            }
            set
            {
                _plan_man_name = value;
            }
        }
        private string _plan_man_name = string.Empty;
        /// <summary>
        /// 计划时间
        /// </summary>
        [System.ComponentModel.DisplayName("计划时间")]
        public DateTime PLAN_DATE
        {
            get
            {
                return _plan_date;
            }
            set
            {
                _plan_date = value;
            }
        }
        /// <summary>
        /// Has the same 1900-01-01 default as CONFIRM_DATE. PLAN_DATE_STAR and PLAN_DATE_END use it
        /// too, so an untouched range runs from that date to the same date.
        /// </summary>
        private DateTime _plan_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 计划时间开始
        /// </summary>
        [System.ComponentModel.DisplayName("计划时间开始")]
        [TableClm(NoSelect = false)]
        public DateTime PLAN_DATE_STAR
        {
            get
            {
                // Labelled as the start of the plan time and paired with PLAN_DATE_END. Both are
                // marked NoSelect = false and have no join settings, unlike PLAN_DATE, which has
                // no TableClm attribute at all.
                return _plan_date_star;
            }
            set
            {
                _plan_date_star = value;
            }
        }
        private DateTime _plan_date_star = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 计划时间结束
        /// </summary>
        [System.ComponentModel.DisplayName("计划时间结束")]
        [TableClm(NoSelect = false)]
        public DateTime PLAN_DATE_END
        {
            get
            {
                return _plan_date_end;
            }
            set
            {
                _plan_date_end = value;
            }
        }
        private DateTime _plan_date_end = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 复核人
        /// </summary>
        [System.ComponentModel.DisplayName("复核人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string REVIEW_MAN
        {
            get
            {
                return _review_man;
            }
            set
            {
                _review_man = value;
            }
        }
        private string _review_man = string.Empty;
        /// <summary>
        /// 复核人
        /// </summary>
        [System.ComponentModel.DisplayName("复核人")]
        [TableClm(NoSelect = false)]
        public string REVIEW_MAN_NAME
        {
            get
            {
                return _review_man_name;
            }
            set
            {
                _review_man_name = value;
            }
        }
        private string _review_man_name = string.Empty;
        /// <summary>
        /// 复核时间
        /// </summary>
        [System.ComponentModel.DisplayName("复核时间")]
        public DateTime REVIEW_DATE
        {
            get
            {
                return _review_date;
            }
            set
            {
                _review_date = value;
            }
        }
        /// <summary>
        /// Also defaults to 1900-01-01. Among the date fields in this class, only COUNT_DATE starts
        /// from the current time.
        /// </summary>
        private DateTime _review_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 仓库
        /// </summary>      
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STO_ID
        {
            get
            {
                // Names T_BASE_STORAGEINFO with STORAGE_ID and STORAGE_NAME. In this class the
                // property pair is called STO_ID and STO_NAME, while the other stock models use
                // STORAGE_ID and STORAGE_NAME.
                return _sto_id;
            }
            set
            {
                _sto_id = value;
            }
        }
        private string _sto_id = string.Empty;
        /// <summary>
        /// 仓库
        /// </summary>      
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STO_NAME
        {
            get
            {
                return _sto_name;
            }
            set
            {
                _sto_name = value;
            }
        }
        private string _sto_name = string.Empty;
        /// <summary>
        /// 盘点类型
        /// </summary>
        [System.ComponentModel.DisplayName("盘点类型")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'COUNT_TYPE'", ClassName = "VC_DICTIONARY_NAME")]
        public string COUNT_TYPE
        {
            get
            {
                // The filter VC_DICTIONARY_TYPE = 'COUNT_TYPE' narrows t_sys_dictionary_tab to
                // count-type entries. JoinTableClm is VC_CHAR_VALUE, and VC_DICTIONARY_NAME serves
                // as both the name column and the ClassName. The leading space in the filter
                // string is part of the value.
                return _count_type;
            }
            set
            {
                _count_type = value;
            }
        }
        private string _count_type = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
            }
        }
        private string _remark = string.Empty;
        /// <summary>
        /// 反馈
        /// </summary>
        [System.ComponentModel.DisplayName("反馈")]
        [TableClm(ColumnData = "无差异%0|有差异%1")]
        public string COUNT_BACK
        {
            get
            {
                // ColumnData pairs the label 无差异 with 0 and 有差异 with 1, separated by '|' with '%'
                // before each code. The values it lists for COUNT_BACK are therefore "0" and "1".
                // The setter itself accepts any string.
                return _count_back;
            }
            set
            {
                _count_back = value;
            }
        }
        private string _count_back = string.Empty;
        /// <summary>
        /// 单据Status
        /// </summary>
        [System.ComponentModel.DisplayName("单据Status")]
        public string COUNT_STATUS
        {
            get
            {
                // Has no TableClm settings, so unlike COUNT_TYPE and CREATE_TYPE it carries no
                // dictionary lookup and is a plain string.
                return _count_status;
            }
            set
            {
                _count_status = value;
            }
        }
        private string _count_status = string.Empty;
        /// <summary>
        /// 生成方式
        /// </summary>
        [System.ComponentModel.DisplayName("生成方式")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'create_method'", ClassName = "VC_DICTIONARY_NAME")]
        public string CREATE_TYPE
        {
            get
            {
                // Uses the same dictionary table and columns as COUNT_TYPE but filters on the
                // lowercase type 'create_method'.
                return _create_type;
            }
            set
            {
                _create_type = value;
            }
        }
        private string _create_type = string.Empty;
        /// <summary>
        /// 原单号
        /// </summary>
        [System.ComponentModel.DisplayName("原单号")]
        public string ORI_ID
        {
            get
            {
                // A plain string with no join settings, empty until assigned.
                return _ori_id;
            }
            set
            {
                _ori_id = value;
            }
        }
        private string _ori_id = string.Empty;
    }
}
