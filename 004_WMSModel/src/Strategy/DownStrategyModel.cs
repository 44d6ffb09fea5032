/*
 * Holds one strategy row, keyed by DOWNSTRATEGY_ID, as a serializable property bag whose class
 * attribute carries the table name T_BASE_DOWNSTRATEGY. The status and three yes/no flags are
 * plain strings whose ColumnData lists label%code pairs. The creator and updater each appear
 * twice: an id property with join attributes, and a name property marked NoSelect = false. No
 * property computes anything.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// Model类 DownStrategyModel
    /// </summary>
    [TableClmAttribute(TableName = "T_BASE_DOWNSTRATEGY")]
    [Serializable]
    public class DownStrategyModel
    {
        #region 模型属性		
        private string _downstrategy_id;
        private string _downstrategy_name;
        /// <summary>
        /// The status is kept as a string code rather than a bool. The ColumnData on
        /// DOWNSTRATEGY_STATE pairs 停用 with "1" and 启用 with "0", so a stored "0" matches the second
        /// label.
        /// </summary>
        private string _downstrategy_state;
        private string _remark;
        private string _version;
        private string _create_man;
        /// <summary>
        /// Both DateTime fields are value types, so an unset create or update date reads back as
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime _create_date;
        private string _update_man;
        private DateTime _update_date;
        /// <summary>
        /// Each flag's ColumnData pairs 是 with "1" and 否 with "0". Any other value, including null,
        /// matches neither pair.
        /// </summary>
        private string _produce_flag;
        private string _added_flag;
        private string _null_flag;
        private string _create_man_name;
        private string _update_man_name;

        /// <summary>
        /// 下架策略编号
        /// </summary>
        [DisplayName("下架策略编号")]
        public string DOWNSTRATEGY_ID
        {
            get { return _downstrategy_id; }
            set { _downstrategy_id = value; }
        }
        [DisplayName("策略名称")]
        public string DOWNSTRATEGY_NAME
        {
            get { return _downstrategy_name; }
            set { _downstrategy_name = value; }
        }
        [DisplayName("状态")]
        [TableClmAttribute(ColumnData = "停用%1|启用%0")]
        public string DOWNSTRATEGY_STATE
        {
            get { return _downstrategy_state; }
            set { _downstrategy_state = value; }
        }
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DisplayName("版本号")]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// The join attributes name T_BASE_USERINFO as ClmJoinTable, USER_ID as JoinTableClm and
        /// NAME as JoinTableClmName. UPDATE_MAN carries the same triple.
        /// </summary>
        [DisplayName("创建人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            get { return _create_man; }
            set { _create_man = value; }
        }
        /// <summary>
        /// Shares the 创建人 caption with CREATE_MAN but has NoSelect = false instead of join
        /// settings. It holds only what a caller assigns.
        /// </summary>
        [DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false)]
        public string CREATE_MAN_NAME
        {
            get { return _create_man_name; }
            set { _create_man_name = value; }
        }
        [DisplayName("创建日期")]
        public DateTime CREATE_DATE
        {
            get { return _create_date; }
            set { _create_date = value; }
        }
        [DisplayName("修改人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string UPDATE_MAN
        {
            get { return _update_man; }
            set { _update_man = value; }
        }
        [DisplayName("修改人")]
        [TableClmAttribute(NoSelect = false)]
        public string UPDATE_MAN_NAME
        {
            get { return _update_man_name; }
            set { _update_man_name = value; }
        }
        [DisplayName("修改日期")]
        public DateTime UPDATE_DATE
        {
            get { return _update_date; }
            set { _update_date = value; }
        }
        [DisplayName("生产日期")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public string PRODUCE_FLAG
        {
            get { return _produce_flag; }
            set { _produce_flag = value; }
        }
        [DisplayName("上架日期")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public string ADDED_FLAG
        {
            get { return _added_flag; }
            set { _added_flag = value; }
        }
        [DisplayName("捡空库位")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public string NULL_FLAG
        {
            get { return _null_flag; }
            set { _null_flag = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public DownStrategyModel()
        {


        }
        #endregion 构造函数
    }
}
