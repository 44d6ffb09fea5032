/*
 * Holds one processing-plan row for the T_SC_PROCESS_PLAN table as a serializable set of plain
 * get/set properties over private fields, with no checks in any setter. Every string field starts
 * empty and every date field starts at the same fixed parsed value, so a fresh instance returns
 * neither null nor DateTime.MinValue until a caller assigns something else. The TableClm and
 * DisplayName attributes carry table, join and caption metadata, and this class itself never reads
 * them. Each ID property that names a join table sits beside a companion name property marked
 * NoSelect = false.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SC
{
    /// <summary>
    /// 加工计划
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_SC_PROCESS_PLAN")]
    public class ProcessPlanModel
    {
        /// <summary>
        /// 计划号
        /// </summary>
        private string _plan_id = "";
        /// <summary>
        /// The setter stores whatever it is given, so assigning null replaces the empty default and
        /// the getter then returns null.
        /// </summary>
        [DisplayName("计划号")]
        public string PLAN_ID
        {
            get { return _plan_id; }
            set { _plan_id = value; }
        }


        /// <summary>
        /// 计划名
        /// </summary>
        private string _plan_name = "";
        [DisplayName("计划名")]
        public string PLAN_NAME
        {
            get { return _plan_name; }
            set { _plan_name = value; }
        }


        /// <summary>
        /// 发起人
        /// </summary>
        private string _plan_userid = "";
        /// <summary>
        /// The attribute names T_BASE_USERINFO, matches this value against its USER_ID column and
        /// names NAME as the column to take. PLAN_USERNAME below shares the caption 发起人, so only
        /// the property name tells the two apart.
        /// </summary>
        [DisplayName("发起人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string PLAN_USERID
        {
            get { return _plan_userid; }
            set { _plan_userid = value; }
        }

        /// <summary>
        /// 发起人
        /// </summary>
        private string _plan_username = "";
        [DisplayName("发起人")]
        [TableClm(NoSelect = false)]
        public string PLAN_USERNAME
        {
            get { return _plan_username; }
            set { _plan_username = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        private string _AUDITING_ID = "";
        /// <summary>
        /// Carries the same user-table join metadata as PLAN_USERID and pairs with AUDITING_NAME.
        /// </summary>
        [DisplayName("审核人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string AUDITING_ID
        {
            get { return _AUDITING_ID; }
            set { _AUDITING_ID = value; }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        private string _AUDITING_NAME = "";
        [DisplayName("审核人")]
        [TableClm(NoSelect = false)]
        public string AUDITING_NAME
        {
            get { return _AUDITING_NAME; }
            set { _AUDITING_NAME = value; }
        }



        /// <summary>
        /// 描述
        /// </summary>
        private string _plan_description = "";
        [DisplayName("描述")]
        public string PLAN_DESCRIPTION
        {
            get { return _plan_description; }
            set { _plan_description = value; }
        }



        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _plan_startdate = DateTime.Parse("1900-01-01");
        /// <summary>
        /// Each date field parses a fixed ISO-style string every time an instance is built. Because
        /// DateTime is a value type, code testing for an unset date must compare against that
        /// parsed value, not null or DateTime.MinValue.
        /// </summary>
        [DisplayName("开始时间")]
        public DateTime PLAN_STARTDATE
        {
            get { return _plan_startdate; }
            set { _plan_startdate = value; }
        }


        /// <summary>
        /// 发起时间
        /// </summary>
        private DateTime _plan_createtime = DateTime.Parse("1900-01-01");
        [DisplayName("发起时间")]
        public DateTime PLAN_CREATETIME
        {
            get { return _plan_createtime; }
            set { _plan_createtime = value; }
        }



        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _datestar = DateTime.Parse("1900-01-01");
        /// <summary>
        /// DATESTAR and DATEEND are separate from PLAN_STARTDATE and PLAN_ENDDATE. Nothing here
        /// links or orders the two pairs, and no setter checks that a start falls before its end.
        /// </summary>
        [DisplayName("起始时间")]
        public DateTime DATESTAR
        {
            get { return _datestar; }
            set { _datestar = value; }
        }


        /// <summary>
        /// 截至时间
        /// </summary>
        private DateTime _dateend = DateTime.Parse("1900-01-01");
        [DisplayName("终止时间")]
        public DateTime DATEEND
        {
            get { return _dateend; }
            set { _dateend = value; }
        }


        /// <summary>
        /// 状态
        /// </summary>
        private string _status = "";
        [DisplayName("状态")]
        public string STATUS
        {
            get { return _status; }
            set { _status = value; }
        }


        /// <summary>
        /// 仓库
        /// </summary>
        private string _storage_id = "";
        /// <summary>
        /// Unlike the user joins, this metadata adds a raw JoinTableWhere fragment, which keeps
        /// only t_base_company rows whose COM_TYPE equals '4'.
        /// </summary>
        [DisplayName("仓库")]
        [TableClm(ClmJoinTable = "t_base_company", JoinTableClm = "COM_ID", JoinTableClmName = "COM_NAME", JoinTableWhere = " COM_TYPE='4'")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }


        /// <summary>
        /// 仓库
        /// </summary>
        private string _storage_name = "";
        [DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }

        /// <summary>
        /// 完成时间
        /// </summary>
        private DateTime _plan_enddate = DateTime.Parse("1900-01-01");
        [DisplayName("结束时间")]
        public DateTime PLAN_ENDDATE
        {
            get { return _plan_enddate; }
            set { _plan_enddate = value; }
        }

        /// <summary>
        /// 所选择物料ID集合
        /// </summary>
        private string str_goods_ids = "";
        /// <summary>
        /// Holds several goods IDs packed into one string; nothing in this class splits, validates
        /// or deduplicates them.
        /// </summary>
        [DisplayName("所选择物料ID集合")]
        [TableClm(NoSelect = false)]
        public string Str_goods_ids
        {
            get { return str_goods_ids; }
            set { str_goods_ids = value; }
        }
    }
}
