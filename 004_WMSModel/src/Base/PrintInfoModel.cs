/*
 * Maps one T_BASE_PRINTINFO row to a serializable object whose properties only read and write
 * private fields. None of the fields has an initializer, so the string properties start as null,
 * PRINT_DATE as DateTime.MinValue and Print_count as 0.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Base
{
    /// <summary>
    /// T_BASE_PRINTINFO:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_BASE_PRINTINFO")]
    public class PrintInfoModel
    {
        #region Model
        private string _print_id;
        private string _print_type;
        private string _print_per;
        private string print_per_name;
        private DateTime _print_date;
        private string order_id;
        /// <summary>
        /// Print_count is a decimal, so it can hold fractional values; nothing in the class
        /// increments it or checks it against zero.
        /// </summary>
        private decimal print_count;

        /// <summary>
        /// 打印编号
        /// </summary>
        [DisplayName("打印编号")]
        public string PRINT_ID
        {
            set { _print_id = value; }
            get { return _print_id; }
        }
        /// <summary>
        /// 打印类型
        /// </summary>
        [DisplayName("打印类型")]
        public string PRINT_TYPE
        {
            set { _print_type = value; }
            get { return _print_type; }
        }
        /// <summary>
        /// 打印人
        /// </summary>
        [DisplayName("打印人")]
        public string PRINT_PER
        {
            set { _print_per = value; }
            get { return _print_per; }
        }
        /// <summary>
        /// 打印人姓名
        /// </summary>
        [DisplayName("打印人姓名")]
        public string Print_per_name
        {
            // Print_per_name is stored apart from PRINT_PER, so setting one does not update the
            // other.
            get { return print_per_name; }
            set { print_per_name = value; }
        }
        /// <summary>
        /// 打印日期
        /// </summary>
        [DisplayName("打印日期")]
        public DateTime PRINT_DATE
        {
            set { _print_date = value; }
            get { return _print_date; }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        [DisplayName("单据编号")]
        public string Order_id
        {
            get { return order_id; }
            set { order_id = value; }
        }
        [DisplayName("打印次数")]
        public decimal Print_count
        {
            get { return print_count; }
            set { print_count = value; }
        }
        #endregion Model

    }
}
