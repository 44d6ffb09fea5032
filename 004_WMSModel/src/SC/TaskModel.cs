/*
 * Holds one processing-task row for the T_SC_TASK table, tied to a plan through PLAN_ID, as plain
 * get/set properties with DisplayName captions and no validation. No field has an initializer, so
 * a fresh instance returns null strings, zero quantities and DateTime.MinValue for TASK_DATE.
 * These defaults differ from the plan model's empty strings and fixed parsed date.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SC
{
    /// <summary>
    /// 加工任务
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_SC_TASK")]
    public class TaskModel
    {
        /// <summary>
        /// 任务号
        /// </summary>
        private string _task_id;
        [DisplayName("任务号")]
        public string TASK_ID
        {
            get { return _task_id; }
            set { _task_id = value; }
        }
        /// <summary>
        /// 任务名
        /// </summary>
        private string _task_name;
        [DisplayName("任务名")]
        public string TASK_NAME
        {
            get { return _task_name; }
            set { _task_name = value; }
        }
        /// <summary>
        /// 计划号
        /// </summary>
        private string _plan_id;
        [DisplayName("计划号")]
        public string PLAN_ID
        {
            get { return _plan_id; }
            set { _plan_id = value; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        private DateTime _task_date;
        [DisplayName("任务日期")]
        public DateTime TASK_DATE
        {
            get { return _task_date; }
            set { _task_date = value; }
        }
        /// <summary>
        /// 任务总数量
        /// </summary>
        private decimal _task_num;
        /// <summary>
        /// TASK_NUM and COMPLETE_NUM are independent decimals. Nothing keeps COMPLETE_NUM at or
        /// below TASK_NUM or keeps either above zero, so a task with 100 planned and 120 completed
        /// is stored exactly as given.
        /// </summary>
        [DisplayName("任务总数量")]
        public decimal TASK_NUM
        {
            get { return _task_num; }
            set { _task_num = value; }
        }

        /// <summary>
        /// 加工组
        /// </summary>
        private string _team_id;
        /// <summary>
        /// Carries no join metadata, so only the raw group code is held here.
        /// </summary>
        [DisplayName("加工组编号")]
        public string TEAM_ID
        {
            get { return _team_id; }
            set { _team_id = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        private string _task_description;
        [DisplayName("描述")]
        public string TASK_DESCRIPTION
        {
            get { return _task_description; }
            set { _task_description = value; }
        }
        /// <summary>
        /// 完成数量
        /// </summary>
        private decimal _complete_num;
        [DisplayName("实际完成总数量")]
        public decimal COMPLETE_NUM
        {
            get { return _complete_num; }
            set { _complete_num = value; }
        }

    }
}
