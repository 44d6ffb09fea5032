/*
 * Holds one record for the table T_STR_AUTOTASK as plain properties, each backed by a private
 * field whose getter and setter pass values through without checks. The class attribute names the
 * table. Each property carries a DisplayName caption and a TableClmAttribute that sets how it
 * relates to a column. The class is marked Serializable, so formatters that honor that attribute
 * can serialize instances.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// Model类 AutoTaskModel
    /// </summary>
    [TableClmAttribute(TableName = "T_STR_AUTOTASK")]
    [Serializable]
    public class AutoTaskModel
    {
        #region 模型属性
        /// <summary>
        /// Until a setter runs, the string fields stay null.
        /// </summary>
        private string _strategy_id;
        private string _tran_type;
        private string _task_type;
        private string _work_type;
        private string _strategy_name;
        private string _is_auto;
        private string _is_autocreate;
        /// <summary>
        /// Decimal rather than an integer type; it is 0 on a new instance.
        /// </summary>
        private decimal _task_count;
        private string _auto_according;
        private string _remark;
        private string _status;
        private string _version;
        private string _user_id;
        /// <summary>
        /// An unset date stays DateTime.MinValue, not null, because DateTime is a value type.
        /// </summary>
        private DateTime _create_date;
        [DisplayName("策略编号")]
        [TableClmAttribute(NoSelect = false)]
        public string STRATEGY_ID
        {
            get { return _strategy_id; }
            set { _strategy_id = value; }
        }
        /// <summary>
        /// Instead of NoSelect, this attribute names t_base_worktype with WORK_ID and WORK_NAME.
        /// WORK_TYPE carries the same three values, so both properties point at one table.
        /// </summary>
        [DisplayName("事务类型")]
        [TableClmAttribute(JoinTableClmName="WORK_NAME",JoinTableClm="WORK_ID",ClmJoinTable="t_base_worktype")]
        public string TRAN_TYPE
        {
            get { return _tran_type; }
            set { _tran_type = value; }
        }
        [DisplayName("工种类型")]
        [TableClmAttribute(JoinTableClmName = "WORK_NAME", JoinTableClm = "WORK_ID", ClmJoinTable = "t_base_worktype")]
        public string WORK_TYPE
        {
            get { return _work_type; }
            set { _work_type = value; }
        }
        [DisplayName("策略名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STRATEGY_NAME
        {
            get { return _strategy_name; }
            set { _strategy_name = value; }
        }
        /// <summary>
        /// The flag is a string, not a bool, so whatever text a caller assigns is kept unchanged;
        /// IS_AUTOCREATE behaves the same way.
        /// </summary>
        [DisplayName("是否自动指派任务")]
        [TableClmAttribute(NoSelect = false)]
        public string IS_AUTO
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }
        [DisplayName("是否自动创建任务")]
        [TableClmAttribute(NoSelect = false)]
        public string IS_AUTOCREATE
        {
            get { return _is_autocreate; }
            set { _is_autocreate = value; }
        }
        /// <summary>
        /// The DisplayName caption is Chinese, like the other captions in this class.
        /// </summary>
        [DisplayName("件数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal TASK_COUNT
        {
            get { return _task_count; }
            set { _task_count = value; }
        }
        [DisplayName("指派依据")]
        [TableClmAttribute(NoSelect = false)]
        public string AUTO_ACCORDING
        {
            get { return _auto_according; }
            set { _auto_according = value; }
        }
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DisplayName("状态")]
        [TableClmAttribute(NoSelect = false)]
        public string STATUS
        {
            get { return _status; }
            set { _status = value; }
        }
        [DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        [DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false)]
        public string USER_ID
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        [DisplayName("创建日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime CREATE_DATE
        {
            get { return _create_date; }
            set { _create_date = value; }
        }
        #endregion 模型属性

        #region 构造函数
        /// <summary>
        /// The empty constructor leaves every field at its default: null strings, 0 for TASK_COUNT
        /// and MinValue for CREATE_DATE.
        /// </summary>
        public AutoTaskModel()
        {


        }
        #endregion 构造函数
    }
}
