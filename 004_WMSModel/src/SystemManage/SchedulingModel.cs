/*
 * Holds one scheduling record under the table name T_SYS_SCHEDULING, plus two small helper classes
 * made of auto-properties. Five DateTime properties cover the day, a start/end date pair and
 * start/end times. Three ids each carry join attributes and have a companion name property marked
 * NoSelect = false. S_KIND joins a dictionary table and adds a fixed filter text.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 SchedulingModel
    /// </summary>
    [TableClmAttribute(TableName = "T_SYS_SCHEDULING")]
    [Serializable]
    public class SchedulingModel
    {
        #region 模型属性
        /// <summary>
        /// The three dates share the caption 排班日期. As value types, all five DateTime fields read
        /// back as DateTime.MinValue until set, which makes an unset bound detectable.
        /// </summary>
        private DateTime _s_date;
        private DateTime _s_date_star;
        private DateTime _s_date_end;
        private string _s_user;
        private string _s_user_name;
        private string _s_type;
        private string _s_type_name;
        private string _s_storage;
        private string _s_storage_name;
        private string _status;
        private string _s_kind;
        private DateTime _s_startime;
        private DateTime _s_endtime;
        private string _id;
        private string _remark;
       [DisplayName("排班日期")]
        public DateTime S_DATE
        {
            get { return _s_date; }
            set { _s_date = value; }
        }
       [DisplayName("排班日期")]
        public DateTime S_DATE_STAR
        {
            get { return _s_date_star; }
            set { _s_date_star = value; }
        }

       [DisplayName("排班日期")]
        public DateTime S_DATE_END
        {
            get { return _s_date_end; }
            set { _s_date_end = value; }
        }
        /// <summary>
        /// Joins T_BASE_USERINFO on USER_ID and names NAME. S_USER_NAME holds a separate value with
        /// no join settings.
        /// </summary>
        [DisplayName("人员")]
        [TableClmAttribute(ClmJoinTable="T_BASE_USERINFO",JoinTableClm="USER_ID",JoinTableClmName="NAME")]
        public string S_USER
        {
            get { return _s_user; }
            set { _s_user = value; }
        }
        [DisplayName("人员")]
        [TableClmAttribute(NoSelect=false)]
        public string S_USER_NAME
        {
            get { return _s_user_name; }
            set { _s_user_name = value; }
        }
        /// <summary>
        /// Follows the same join pattern against T_BASE_WORKTYPE, with WORK_ID as JoinTableClm and
        /// WORK_NAME as JoinTableClmName.
        /// </summary>
        [DisplayName("工作类型")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_WORKTYPE", JoinTableClm = "WORK_ID", JoinTableClmName = "WORK_NAME")]
        public string S_TYPE
        {
            get { return _s_type; }
            set { _s_type = value; }
        }
        [DisplayName("工作类型")]
        [TableClmAttribute(NoSelect = false)]
        public string S_TYPE_NAME
        {
            get { return _s_type_name; }
            set { _s_type_name = value; }
        }

        /// <summary>
        /// Captioned 部门, but joins t_base_company on COM_ID and takes COM_NAME.
        /// </summary>
        [DisplayName("部门")]
        [TableClmAttribute(ClmJoinTable = "t_base_company", JoinTableClm = "COM_ID", JoinTableClmName = "COM_NAME")]
        public string S_STORAGE
        {
            get { return _s_storage; }
            set { _s_storage = value; }
        }
        [DisplayName("部门")]
        [TableClmAttribute(NoSelect = false)]
        public string S_STORAGE_NAME
        {
            get { return _s_storage_name; }
            set { _s_storage_name = value; }
        }
       [DisplayName("Status")]
        public string STATUS
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// Besides the join triple on t_sys_dictionary_tab, JoinTableWhere carries the literal
        /// condition VC_DICTIONARY_TYPE = 'work_system' and c_flag = '1', with a leading and
        /// trailing space. S_KIND has no name companion.
        /// </summary>
        [DisplayName("排班制度")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'work_system' and c_flag = '1' ")]
        public string S_KIND
        {
            get { return _s_kind; }
            set { _s_kind = value; }
        }
       /// <summary>
       /// S_STARTIME and S_ENDTIME are full DateTime values, so any date part stored with the time
       /// is kept exactly as set.
       /// </summary>
       [DisplayName("上班时间")]
        public DateTime S_STARTIME
        {
            get { return _s_startime; }
            set { _s_startime = value; }
        }
       [DisplayName("下班时间")]
        public DateTime S_ENDTIME
        {
            get { return _s_endtime; }
            set { _s_endtime = value; }
        }
       [DisplayName("id")]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
       [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public SchedulingModel()
        {


        }
        #endregion 构造函数
    }
    /// <summary>
    /// A plain holder of three strings, ClmName, ClmValue and TableName. It has no attributes, so
    /// it is not tied to any table name.
    /// </summary>
    public class SelectTye
    {
        public string ClmName { get; set; }
        public string ClmValue { get; set; }
        public string TableName { get; set; }
    }
    /// <summary>
    /// 获取用户表里面的列的值的类型
    /// </summary>
    public class SelectDataTableClm
    {
        /// <summary>
        /// Both auto-properties default to null.
        /// </summary>
        public string ClmFileName { get; set; }
        public string ClmValue { get; set; }
    }
}
