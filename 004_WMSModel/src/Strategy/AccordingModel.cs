/*
 * Holds one record of pick-range settings as a serializable bag of properties: a string id,
 * decimal start and end bounds, a decimal count, a remark, a version and an Auto_id string. The
 * class attribute carries the table name T_STR_ACCORDING, and each property carries a DisplayName
 * caption together with NoSelect = false. No logic runs here; every property reads and writes only
 * its own private field.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// Model类 AccordingModel
    /// </summary>
    [TableClmAttribute(TableName = "T_STR_ACCORDING")]
    [Serializable]
    public class AccordingModel
    {
        #region 模型属性
        private string _accord_id;
        /// <summary>
        /// The three decimals start at 0 and are stored exactly as set, with no check that the
        /// start bound stays at or below the end bound.
        /// </summary>
        private decimal _accord_start;
        private decimal _accord_end;
        private decimal _accord_num;
        private string _remark;
        private string _version;
        [DisplayName("策略编号")]
        [TableClmAttribute(NoSelect = false)]
        public string ACCORD_ID
        {
            get { return _accord_id; }
            set { _accord_id = value; }
        }
        [DisplayName("取件区间开始大小")]
        [TableClmAttribute(NoSelect = false)]
        public decimal ACCORD_START
        {
            get { return _accord_start; }
            set { _accord_start = value; }
        }
        [DisplayName("取件区间结束大小")]
        [TableClmAttribute(NoSelect = false)]
        public decimal ACCORD_END
        {
            get { return _accord_end; }
            set { _accord_end = value; }
        }
        [DisplayName("取件件数")]
        [TableClmAttribute(NoSelect = false)]
        public decimal ACCORD_NUM
        {
            get { return _accord_num; }
            set { _accord_num = value; }
        }
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        [DisplayName("自动策略编号")]
        [TableClmAttribute(NoSelect = false)]
        public string Auto_id
        {
            get { return auto_id; }
            set { auto_id = value; }
        }
        /// <summary>
        /// Backing field for Auto_id, declared after its property, which C# permits; like the other
        /// string fields it stays null until assigned.
        /// </summary>
        private string auto_id;
        #endregion 模型属性

        #region 构造函数
        public AccordingModel()
        {


        }
        #endregion 构造函数
    }
}
