/*
 * Holds one row of T_SC_PROCESS as a property bag with no logic linking its properties. Every
 * backing field has an initializer: strings start empty, quantities start at 0 and both dates
 * start at 1900-01-01. A fresh instance therefore never returns a null string, and an unset date
 * reads as 1900-01-01 instead of DateTime.MinValue. STORAGE_ID, TASK_ID, GOODS_ID, RECORD_PER and
 * Group_id carry TableClm join arguments, and each is paired with a *_name property marked
 * NoSelect = false.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SC
{
    /// <summary>
    /// 日加工信息
    /// </summary>
     [TableClm(TableName = "T_SC_PROCESS")]
   public class ScProcessModel
    {
        /// <summary>
        /// Text fields start as empty strings, not null, so code checking for an unset value has to
        /// test for empty.
        /// </summary>
        private string _storage_id = "";
        private string storage_name = "";
        private string _task_id = "";
        private string task_name = "";
        private string _goods_id = "";
        private string goods_name = "";
        /// <summary>
        /// All five quantity fields start at zero, so an untouched quantity cannot be told apart
        /// from a real zero.
        /// </summary>
        private decimal _goods_num = 0;
        private decimal _finish_num = 0;
        private decimal _last_num = 0;
        private decimal _end_num = 0;
        private decimal _worn = 0;
        /// <summary>
        /// DateTime.Parse runs for each of the two date fields every time an instance is
        /// constructed. Both start at 1900-01-01.
        /// </summary>
        private DateTime _finish_date = DateTime.Parse("1900-01-01");
        private string _record_per = "";
        private string record_per_name = "";
        private string _remark = "";
        private string _version = "";

        /// <summary>
        /// Unlike the other fields, the team fields sit outside the first block of declarations.
        /// They still start empty like the rest.
        /// </summary>
        private string group_id = "";
        private string group_name = "";
        private string status = "";
        private DateTime recordDate = DateTime.Parse("1900-01-01");
        private string _Source_Order = "";
        /// <summary>
        /// SOURCE_ORDER is the only ID-like text with no join arguments, and it carries NoSelect =
        /// false like the name slots.
        /// </summary>
        [DisplayName("来源单号")]
        [TableClm(NoSelect = false)]
        public string SOURCE_ORDER
        {
            get { return _Source_Order; }
            set { _Source_Order = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        [DisplayName("仓库编号")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            // The arguments pair STORAGE_ID with T_BASE_STORAGEINFO on STORAGE_ID, with
            // STORAGE_NAME as the name column for Storage_name.
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        [DisplayName("仓库名称")]
        [TableClm(NoSelect = false)]
        public string Storage_name
        {
            get { return storage_name; }
            set { storage_name = value; }
        }

        /// <summary>
        /// 任务号
        /// </summary>
        [DisplayName("任务编号")]
        [TableClm(ClmJoinTable = "T_SC_TASK", JoinTableClm = "TASK_ID", JoinTableClmName = "TASK_NAME")]
        public string TASK_ID
        {
            get { return _task_id; }
            set { _task_id = value; }
        }

        /// <summary>
        /// 任务名
        /// </summary>
        [DisplayName("任务名称")]
        [TableClm(NoSelect = false)]
        public string Task_name
        {
            get { return task_name; }
            set { task_name = value; }
        }
        /// <summary>
        /// 产品编号
        /// </summary>
        [DisplayName("物料编号")]
        [TableClm(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DisplayName("物料名称")]
        [TableClm(NoSelect = false)]
        public string Goods_name
        {
            get { return goods_name; }
            set { goods_name = value; }
        }
        /// <summary>
        /// 产品数量
        /// </summary>
        [DisplayName("任务数量")]
        public decimal GOODS_NUM
        {
            // GOODS_NUM, FINISH_NUM, END_NUM, WORN_NUM and LAST_NUM are independent and carry no
            // TableClm attribute. With 100 tasked, 70 finished, 5 returned and 3 broken, LAST_NUM
            // still reads 0 unless a caller computes and sets it.
            get { return _goods_num; }
            set { _goods_num = value; }
        }
        /// <summary>
        /// 完成数量
        /// </summary>
        [DisplayName("完成数量")]
        public decimal FINISH_NUM
        {
            get { return _finish_num; }
            set { _finish_num = value; }
        }
        /// <summary>
        /// 退库数量
        /// </summary>
        [DisplayName("退库数量")]
        public decimal END_NUM
        {
            get { return _end_num; }
            set { _end_num = value; }
        }

        /// <summary>
        /// 破损数量
        /// </summary>
        [DisplayName("破损数量")]
        public decimal WORN_NUM
        {
            // WORN_NUM reads and writes the field _worn, whose name does not follow the property
            // name.
            get { return _worn; }
            set { _worn = value; }
        }
        /// <summary>
        /// 完成日期
        /// </summary>
        [DisplayName("完成时间")]
        public DateTime FINISH_DATE
        {
            // FINISH_DATE has no TableClm attribute and starts at 1900-01-01.
            get { return _finish_date; }
            set { _finish_date = value; }
        }
        /// <summary>
        /// 剩余数量
        /// </summary>
        [DisplayName("剩余数量")]
        public decimal LAST_NUM
        {
            get { return _last_num; }
            set { _last_num = value; }
        }
        /// <summary>
        /// 记录人
        /// </summary>
        [DisplayName("记录人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string RECORD_PER
        {
            // RECORD_PER joins T_BASE_USERINFO on USER_ID with NAME, and Record_per_name sits
            // beside it for that name.
            get { return _record_per; }
            set { _record_per = value; }
        }

        /// <summary>
        /// 记录人
        /// </summary>
        [DisplayName("记录人名称")]
        [TableClm(NoSelect = false)]
        public string Record_per_name
        {
            get { return record_per_name; }
            set { record_per_name = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [TableClm(NoSelect = false)]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        [DisplayName("版本")]
        [TableClm(NoSelect = false)]
        public string VERSION
        {
            // VERSION is a plain string that starts empty, and nothing here compares or increments
            // it.
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 班组编号
        /// </summary>
        [DisplayName("班组编号")]
        [TableClm(ClmJoinTable = "T_SYS_TEAM", JoinTableClm = "TEAM_ID", JoinTableClmName = "TEAM_NAME")]
        public string Group_id
        {
            // Group_id joins T_SYS_TEAM on TEAM_ID with TEAM_NAME as the name column, and
            // Group_name sits beside it.
            get { return group_id; }
            set { group_id = value; }
        }
        /// <summary>
        /// 班组名称
        /// </summary>
        [DisplayName("班组名称")]
        [TableClm(NoSelect = false)]
        public string Group_name
        {
            get { return group_name; }
            set { group_name = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        [TableClm(NoSelect = false)]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 记录时间
        /// </summary>
        [DisplayName("记录时间")]
        [TableClm(NoSelect = false)]
        public DateTime RecordDate
        {
            // RecordDate is independent of FINISH_DATE. It also starts at 1900-01-01 and carries
            // NoSelect = false.
            get { return recordDate; }
            set { recordDate = value; }
        }
 
    }
}
