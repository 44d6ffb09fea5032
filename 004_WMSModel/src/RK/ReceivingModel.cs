/*
 * Holds one goods-receipt record as a plain mutable object: each public property reads and writes
 * one private field with no checks or side effects, so whatever is assigned, null included, is
 * what comes back. The team code, the receiving, printing and entry user codes and the provider
 * code carry attribute arguments naming a join table, key column and name column. Each of these
 * except TEAM has a *_NAME sibling tagged NoSelect = false under the same display name. Keeping a
 * code and its name in step is left to whoever sets them.
 */
#region << History log >>

#endregion

using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.RK {
    /// <summary>
    /// <para>Create Date: 2014-06-09 13:47:44</para>   
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_RK_RECEIVING")]
    public class ReceivingModel
    {


        #region << Property Accessors >>
        /// <summary>
        /// 收货单号
        /// </summary>
        [DisplayName("收货单号")]
        public string RECE_ID
        {
            // A new instance returns "" here, not null, because the backing field is initialized
            // empty; the setter still stores null if given it.
            get { return _rece_id; }
            set { _rece_id = value; }
        }

        /// <summary>
        /// 通知单号
        /// </summary>
        [DisplayName("通知单号")]
        public string NOTICE_ID
        {
            get { return _notice_id; }
            set { _notice_id = value; }
        }

        /// <summary>
        /// 卸车班组
        /// </summary>
        [DisplayName("卸车班组")]
        [TableClmAttribute(ClmJoinTable = "T_SYS_TEAM",
                       JoinTableClm = "TEAM_ID",
                       JoinTableClmName = "TEAM_NAME")]
        public string TEAM
        {
            // Unlike the user and provider codes, TEAM has no paired name property in this class,
            // so only the team code itself is held.
            get { return _team; }
            set { _team = value; }
        }

        /// <summary>
        /// 收货时间
        /// </summary>
        [DisplayName("收货时间")]
        public DateTime RECE_DATE
        {
            // The backing field has no initializer, so an unset RECE_DATE is DateTime.MinValue
            // (0001-01-01), whereas PRINT_DATE and ENTRY_DATE start at 1900-01-01.
            get { return _rece_date; }
            set { _rece_date = value; }
        }

        /// <summary>
        /// 司机
        /// </summary>
        [DisplayName("司机")]
        public string DRIVER
        {
            get { return _driver; }
            set { _driver = value; }
        }

        /// <summary>
        /// 收货人
        /// </summary>
        [DisplayName("收货人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO",
                       JoinTableClm = "USER_ID",
                       JoinTableClmName = "NAME")]
        public string RECE_MAN
        {
            // Holds the user code matched against USER_ID in T_BASE_USERINFO; RECE_MAN_NAME is a
            // separate field, so setting one leaves the other unchanged.
            get { return _rece_man; }
            set { _rece_man = value; }
        }

        /// <summary>
        /// 收货人
        /// </summary>
        [DisplayName("收货人")]
        [TableClmAttribute(NoSelect = false)]
        public string RECE_MAN_NAME
        {
            get { return _rece_man_name; }
            set { _rece_man_name = value; }
        }



        /// <summary>
        /// 车号
        /// </summary>
        [DisplayName("车号")]
        public string CAR_ID
        {
            get { return _car_id; }
            set { _car_id = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VERSION
        {
            // Kept as a string, so version values are stored and compared as text; nothing here
            // increments it.
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 打印人
        /// </summary>
        [DisplayName("打印人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO",
                       JoinTableClm = "USER_ID",
                       JoinTableClmName = "NAME")]
        public string PRINT_MAN
        {
            get { return _print_man; }
            set { _print_man = value; }
        }

        /// <summary>
        /// 打印人
        /// </summary>
        [DisplayName("打印人")]
        [TableClmAttribute(NoSelect = false)]
        public string PRINT_MAN_NAME
        {
            get { return _print_man_name; }
            set { _print_man_name = value; }
        }

        /// <summary>
        /// 打印日期
        /// </summary>
        [DisplayName("打印日期")]
        public DateTime PRINT_DATE
        {
            // Starts at 1900-01-01, so a record never printed reports that date rather than
            // DateTime.MinValue; a test for "not yet printed" must compare with it.
            get { return _print_date; }
            set { _print_date = value; }
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        [DisplayName("打印次数")]
        public decimal PRINT_NUM
        {
            // A decimal starting at 0 that changes only through this setter; assigning PRINT_DATE
            // or PRINT_MAN does not bump it.
            get { return _print_num; }
            set { _print_num = value; }
        }

        /// <summary>
        /// 录入人
        /// </summary>
        [DisplayName("录入人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO",
                       JoinTableClm = "USER_ID",
                       JoinTableClmName = "NAME")]
        public string ENTRY_MAN
        {
            get { return _entry_man; }
            set { _entry_man = value; }
        }

        /// <summary>
        /// 录入人
        /// </summary>
        [DisplayName("录入人")]
        [TableClmAttribute(NoSelect = false)]
        public string ENTRY_MAN_NAME
        {
            get { return _entry_man_name; }
            set { _entry_man_name = value; }
        }

        /// <summary>
        /// 录入日期
        /// </summary>
        [DisplayName("录入日期")]
        public DateTime ENTRY_DATE
        {
            get { return _entry_date; }
            set { _entry_date = value; }
        }

        /// <summary>
        /// 确认入库
        /// </summary>
        [DisplayName("确认入库")]
        [TableClmAttribute(ColumnData = "未确认%0|已确认%1")]
        public string STATIC
        {
            // Stored as a string and empty by default, a value that is neither code in the
            // ColumnData text, which lists two label%code pairs split by '|' with codes 0 and 1.
            get { return _static; }
            set { _static = value; }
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
        /// 总采购数量
        /// </summary>
        [DisplayName("总采购数量")]
        public decimal BUY_NUM_SUM
        {
            // This and the next three totals are independent stored decimals starting at 0. The
            // class neither derives them from line records nor checks how they compare, so
            // SHELVE_NUM_SUM 12 with ARR_NUM_SUM 10 is kept as set.
            get { return _buy_num_sum; }
            set { _buy_num_sum = value; }
        }

        /// <summary>
        /// 总到货数量
        /// </summary>
        [DisplayName("总到货数量")]
        public decimal ARR_NUM_SUM
        {
            get { return _arr_num_sum; }
            set { _arr_num_sum = value; }
        }

        /// <summary>
        /// 总上架数量
        /// </summary>
        [DisplayName("总上架数量")]
        public decimal SHELVE_NUM_SUM
        {
            get { return _shelve_num_sum; }
            set { _shelve_num_sum = value; }
        }

        /// <summary>
        /// 总入库数量
        /// </summary>
        [DisplayName("总入库数量")]
        public decimal STO_NUM_SUM
        {
            get { return _sto_num_sum; }
            set { _sto_num_sum = value; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [DisplayName("供应商")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_PROVIDER_DICTIONARY",
                JoinTableClm = "PROVIDER_ID",
                JoinTableClmName = "PROVIDER_NAME")]
        public string PROVIDER_ID
        {
            // The provider code carries its own join arguments against T_BASE_PROVIDER_DICTIONARY;
            // PROVIDER_NAME beside it is a separate field set independently.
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
        /// 承运商
        /// </summary>
        [DisplayName("承运商")]
        public string SHIPPERS
        {
            get { return _shippers; }
            set { _shippers = value; }
        }

        /// <summary>
        /// 来源单号
        /// </summary>
        [DisplayName("来源单号")]
        public string ORI_BILL
        {
            get { return _ori_bill; }
            set { _ori_bill = value; }
        }
        #endregion

        #region << Private Members >>

        /// <summary>
        /// Strings start as "" and the print and entry dates as 1900-01-01; _rece_date, the
        /// decimals and _ischeck take their type defaults.
        /// </summary>
        private string _rece_id = "";
        private string _notice_id = "";
        private string _team = "";
        private DateTime _rece_date;
        private string _driver = "";
        private string _rece_man = "";
        private string _rece_man_name = "";
        private string _car_id = "";
        private string _version = "";
        private string _print_man = "";
        private string _print_man_name = "";
        /// <summary>
        /// DateTime.Parse runs on every construction and reads the text with the current thread
        /// culture.
        /// </summary>
        private DateTime _print_date = DateTime.Parse("1900-01-01");
        private decimal _print_num;
        private string _entry_man = "";
        private string _entry_man_name = "";
        private DateTime _entry_date = DateTime.Parse("1900-01-01");
        private string _static = "";
        private string _remark = "";
        private decimal _buy_num_sum;
        private decimal _arr_num_sum;
        private decimal _shelve_num_sum;
        private decimal _sto_num_sum;
        private string _provider_id = "";
        private string _provider_name = "";
        private string _shippers = "";
        private string _ori_bill = "";
        private bool _ischeck;

        /// <summary>
        /// 是否选中
        /// </summary>
        [DisplayName("是否选中")]
        [TableClmAttribute(NoSelect=false)]
        public bool IsCheckRec
        {
            // Public although it sits in the private-members region; a plain bool starting false,
            // tagged NoSelect = false like the *_NAME properties.
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        #endregion
    }
}
