/*
 * Represents an area replenishment strategy header in T_STR_AREAREP: the replenishment time in
 * minutes, id, name, state code, remark, version, and creator and modifier audit data. CREATE_MAN
 * and UPDATE_MAN are user ids linked by TableClm to T_BASE_USERINFO with NAME as the text, and
 * each is paired with a name property. StrAreaRepStorageModel and StrAreaRepGoodsModel use the
 * same STRATEGY_ID key name. The type only stores values.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// 库区补货策略Model
    /// </summary>
	[Serializable]
    [TableClm(TableName = "T_STR_AREAREP")]
    public class StrAreaRepModel
    {
        /// <summary>
        /// The label gives REP_TIME in minutes; as a decimal it can hold fractions, such as 1.5 for
        /// ninety seconds, and it defaults to 0.
        /// </summary>
        private decimal _rep_time;

        private string _strategy_id;
        private string _strategy_name;
        /// <summary>
        /// This is named STRATEGY_STATE, while ProRepStrategyModel calls it STRATEGY_STATUS, yet
        /// both use the same ColumnData, with 停用 for 1 and 启用 for 0.
        /// </summary>
        private string _strategy_state;
        private string _remark;
        private string _version;
        private string _create_man;
        /// <summary>
        /// Both dates are DateTime structs, which default to DateTime.MinValue until set.
        /// </summary>
        private DateTime _create_date;
        private string _update_man;
        private DateTime _update_date;
        /// <summary>
        /// These name fields are declared after the dates but back the properties placed right
        /// after CREATE_MAN and UPDATE_MAN.
        /// </summary>
        private string _create_man_name;
        private string _update_man_name;

        #region Model
        /// <summary>
        /// 补货时间(分钟)
        /// </summary>
        [System.ComponentModel.DisplayName("补货时间(分钟)")]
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
        public string STRATEGY_STATE
        {
            get { return _strategy_state; }
            set { _strategy_state = value; }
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
        /// 创建人
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            get { return _create_man; }
            set { _create_man = value; }
        }
        /// <summary>
        /// Uses the same DisplayName 创建人 as CREATE_MAN, so the id and the name share one label, and
        /// UPDATE_MAN_NAME does the same with 修改人.
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [TableClm(NoSelect = false)]
        public string CREATE_MAN_NAME
        {
            get { return _create_man_name; }
            set { _create_man_name = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        [System.ComponentModel.DisplayName("创建日期")]
        public DateTime CREATE_DATE
        {
            get { return _create_date; }
            set { _create_date = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [System.ComponentModel.DisplayName("修改人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string UPDATE_MAN
        {
            get { return _update_man; }
            set { _update_man = value; }
        }
        [System.ComponentModel.DisplayName("修改人")]
        [TableClm(NoSelect = false)]
        public string UPDATE_MAN_NAME
        {
            get { return _update_man_name; }
            set { _update_man_name = value; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        [System.ComponentModel.DisplayName("修改日期")]
        public DateTime UPDATE_DATE
        {
            get { return _update_date; }
            set { _update_date = value; }
        }
        #endregion Model

    }
}
