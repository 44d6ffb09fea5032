/*
 * Holds one system parameter row under the table name T_SYS_PARAM: type, comments, current value,
 * operator, date and module. Only the module field has an initialiser, so PARAMMENU alone reads
 * back as "" on a new instance while the other strings read null.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 SystemParamsModel
    /// </summary>
    [TableClmAttribute(TableName = "T_SYS_PARAM")]
    [Serializable]
    public class SystemParamsModel
    {
        #region 模型属性		
        private string _paramtype;
        private string _paramcomments;
        private string _paramvalue;
        private string _parammenu = string.Empty;
        private string _sysuser;
        /// <summary>
        /// This field has no initialiser, so PARAMDATE returns DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _paramdate;

        /// <summary>
        /// 参数类型
        /// </summary>
        [DisplayName("参数类型")]
        public string PARAMTYPE
        {
            get { return _paramtype; }
            set { _paramtype = value; }
        }
        /// <summary>
        /// 参数说明
        /// </summary>
        [DisplayName("参数说明")]
        public string PARAMCOMMENTS
        {
            get { return _paramcomments; }
            set { _paramcomments = value; }
        }
        /// <summary>
        /// 当前值
        /// </summary>
        [DisplayName("当前值")]
        public string PARAMVALUE
        {
            // The value is held as a string regardless of PARAMTYPE, and no parsing happens here.
            get { return _paramvalue; }
            set { _paramvalue = value; }
        }
        /// <summary>
        /// 系统操作员
        /// </summary>
        [DisplayName("系统操作员")]
        public string SYSUSER
        {
            get { return _sysuser; }
            set { _sysuser = value; }
        }
        /// <summary>
        /// 系统日期
        /// </summary>
        [DisplayName("系统日期")]
        public DateTime PARAMDATE
        {
            get { return _paramdate; }
            set { _paramdate = value; }
        }
        
        /// <summary>
        /// 模块
        /// </summary>
        [DisplayName("模块")]
        public string PARAMMENU
        {
            get { return _parammenu; }
            set { _parammenu = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public SystemParamsModel()
        {


        }
        #endregion 构造函数
    }
}
