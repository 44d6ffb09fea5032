/*
 * Carries the header of a provider replenishment strategy from T_STR_PROREP: a timed replenishment
 * value, id, name, status code, remark, version, and audit data on who created, changed and
 * entered it and when. The three user ids (CREATE_MAN, UPDATE_MAN, OPERATORID) each carry a
 * TableClm link to T_BASE_USERINFO on USER_ID with NAME as the text, and each is paired with a
 * name property for that text. STRATEGY_STATUS is kept as a code whose ColumnData pairs 停用 with 1
 * and 启用 with 0. The class has no logic, only plain properties.
 */
using System;

using WMS.Attirubte;
namespace WMS.Model.Strategy
{
    /// <summary>
    /// 供应商补货策略主表
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_STR_PROREP")]
    public class ProRepStrategyModel
    {
        /// <summary>
        /// REP_TIME is a decimal that defaults to 0; no unit is stated here, while
        /// StrAreaRepModel's label gives minutes.
        /// </summary>
        private decimal _rep_time;
        private string _strategy_id;
        private string _strategy_name;
        private string _strategy_status;
        private string _create_man;
        private string _create_man_name;
        /// <summary>
        /// The DateTime fields lack the private keyword but are private by C# default; unset, they
        /// hold DateTime.MinValue, not null, so a missing date shows up as that value.
        /// </summary>
        DateTime _create_date;
        private string _update_man;
        private string _update_man_name;
        DateTime _update_date;
        private string _remark;
        /// <summary>
        /// VERSION is kept as a string, so any comparison of versions is textual unless callers
        /// parse it.
        /// </summary>
        private string _version;
        private string _operator_id;
        private string _operator_name;
        DateTime _operatedate;

        public ProRepStrategyModel()
        {

        }

        /// <summary>
        ///定时补货时间
        /// </summary>
        [System.ComponentModel.DisplayName("定时补货时间")]
        public decimal REP_TIME
        {
            get { return _rep_time; }
            set { _rep_time = value; }
        }
        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        public string STRATEGY_ID
        {
            get { return _strategy_id; }
            set { _strategy_id = value; }
        }
        /// <summary>
        /// 策略名称
        /// </summary>
        [System.ComponentModel.DisplayName("策略名称")]
        public string STRATEGY_NAME
        {
            get { return _strategy_name; }
            set { _strategy_name = value; }
        }
        /// <summary>
        /// 策略状态
        /// </summary>
        [System.ComponentModel.DisplayName("策略状态")]
        [TableClm(ColumnData = "停用%1|启用%0")]
        public string STRATEGY_STATUS
        {
            // The ColumnData text pairs each label with a code after a percent sign, and a bar
            // separates the pairs. A null or any other code matches neither label.
            get { return _strategy_status; }
            set { _strategy_status = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.ComponentModel.DisplayName("创建人编号")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            get { return _create_man; }
            set { _create_man = value; }
        }
        [System.ComponentModel.DisplayName("创建人名称")]
        [TableClm(NoSelect = false)]
        public string CREATE_MAN_NAME
        {
            // Holds the user name that goes with CREATE_MAN; it is set on its own and is not
            // derived from the id here.
            get { return _create_man_name; }
            set { _create_man_name = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        [System.ComponentModel.DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            get { return _create_date; }
            set { _create_date = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [System.ComponentModel.DisplayName("修改人编号")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string UPDATE_MAN
        {
            get { return _update_man; }
            set { _update_man = value; }
        }
        [System.ComponentModel.DisplayName("修改人名称")]
        [TableClm(NoSelect = false)]
        public string UPDATE_MAN_NAME
        {
            get { return _update_man_name; }
            set { _update_man_name = value; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        [System.ComponentModel.DisplayName("修改时间")]
        public DateTime UPDATE_DATE
        {
            get { return _update_date; }
            set { _update_date = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [System.ComponentModel.DisplayName("版本号")]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// 录入人
        /// </summary>
        [System.ComponentModel.DisplayName("录入人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            // The property is named OPERATORID with no underscore, unlike the other ids, while its
            // field is _operator_id.
            get { return _operator_id; }
            set { _operator_id = value; }
        }
        [System.ComponentModel.DisplayName("录入人")]
        [TableClm(NoSelect = false)]
        public string OPERATOR_NAME
        {
            // Shares the DisplayName 录入人 with OPERATORID, so the id and its name carry one label.
            get { return _operator_name; }
            set { _operator_name = value; }
        }
        /// <summary>
        /// 录入日期
        /// </summary>
        [System.ComponentModel.DisplayName("录入日期")]
        public DateTime OPERATEDATE
        {
            // Like the creation and update dates, this defaults to DateTime.MinValue until a value
            // is set.
            get { return _operatedate; }
            set { _operatedate = value; }
        }

    }
}
