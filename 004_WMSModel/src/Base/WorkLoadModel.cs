/*
 * Records one workload entry of t_base_workload: who did how much of which work type, for which
 * department, document and date. DEP_ID and WORK_TYPE carry join metadata against T_BASE_COMPANY
 * and t_base_worktype. WORK_DATE_STAR and WORK_DATE_END are extra dates marked NoSelect = false
 * that sit beside WORK_DATE. Properties only store and return their fields: strings start empty,
 * the quantity starts at zero and all three dates start at 1900-01-01.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// 工作量参数实体类
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "t_base_workload")]
    public class WorkLoadModel
    {
        #region  成员变量

        /// <summary>
        /// The strings start as "", so unset text reads as an empty string rather than null.
        /// </summary>
        private string _id = "";
        private string _dep_id = "";
        private string _dep_name = "";
        private string _user_id = "";
        private string _work_type = "";
        private string _work_name = "";
        /// <summary>
        /// The quantity is a decimal starting at 0; WORK_UNIT holds its unit as free text.
        /// </summary>
        private decimal _work_num = 0;
        private string _work_unit = "";
        /// <summary>
        /// All three dates parse the same 1900-01-01 literal when each instance is created.
        /// </summary>
        private DateTime _work_date = DateTime.Parse("1900-01-01");
        private DateTime _work_date_star = DateTime.Parse("1900-01-01");
        private DateTime _work_date_end = DateTime.Parse("1900-01-01");
        private string _bills_id = "";

        #endregion  成员变量

        #region  属性

        /// <summary>
        /// id
        /// </summary>
        [System.ComponentModel.DisplayName("ID")]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 部门编号
        /// </summary>
        [System.ComponentModel.DisplayName("部门编号")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_COMPANY", JoinTableClm = "COM_ID", JoinTableClmName = "COM_NAME")]
        public string DEP_ID
        {
            // The join metadata targets T_BASE_COMPANY, matching on COM_ID and taking COM_NAME,
            // with no ClassName set.
            set { _dep_id = value; }
            get { return _dep_id; }
        }

        [System.ComponentModel.DisplayName("部门")]
        [TableClmAttribute(NoSelect = false)]
        public string DEP_NAME
        {
            set { _dep_name = value; }
            get { return _dep_name; }
        }

        /// <summary>
        /// user_id
        /// </summary>
        [System.ComponentModel.DisplayName("人员编号")]
        public string USER_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// work_type
        /// </summary>
        [System.ComponentModel.DisplayName("工种")]
        [TableClmAttribute(ClmJoinTable = "t_base_worktype", JoinTableClm = "WORK_ID", JoinTableClmName = "WORK_NAME")]
        public string WORK_TYPE
        {
            // The join against t_base_worktype matches on WORK_ID, and its WORK_NAME column shares
            // its name with the WORK_NAME property below.
            set { _work_type = value; }
            get { return _work_type; }
        }

        [System.ComponentModel.DisplayName("工种")]
        [TableClmAttribute(NoSelect = false)]
        public string WORK_NAME
        {
            set { _work_name = value; }
            get { return _work_name; }
        }

        /// <summary>
        /// work_num
        /// </summary>
        [System.ComponentModel.DisplayName("工作数量")]
        public decimal WORK_NUM
        {
            set { _work_num = value; }
            get { return _work_num; }
        }
        /// <summary>
        /// work_unit
        /// </summary>
        [System.ComponentModel.DisplayName("数量单位")]
        public string WORK_UNIT
        {
            set { _work_unit = value; }
            get { return _work_unit; }
        }
        /// <summary>
        /// work_date
        /// </summary>
        [System.ComponentModel.DisplayName("日期")]
        public DateTime WORK_DATE
        {
            set { _work_date = value; }
            get { return _work_date; }
        }

        [System.ComponentModel.DisplayName("日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime WORK_DATE_STAR
        {
            // WORK_DATE_STAR and WORK_DATE_END share the display name 日期 with WORK_DATE, but they
            // carry NoSelect = false; both default to 1900-01-01.
            set { _work_date_star = value; }
            get { return _work_date_star; }
        }

        [System.ComponentModel.DisplayName("日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime WORK_DATE_END
        {
            set { _work_date_end = value; }
            get { return _work_date_end; }
        }

        /// <summary>
        /// bills_id
        /// </summary>
        [System.ComponentModel.DisplayName("单据编号")]
        public string BILLS_ID
        {
            // The document number is a plain string with no join metadata; it stays empty until
            // set.
            set { _bills_id = value; }
            get { return _bills_id; }
        }
        #endregion
    }

}
