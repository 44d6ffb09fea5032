using System;

namespace WMS.Model.Base
{
    /// <summary>
    /// Model参数实体类
    /// </summary>
    [Serializable]
    public class LogDataModel
    {
        private string content = string.Empty;

        #region  属性

        /// <summary>
        /// operator_id
        /// </summary>
        public string Operator_id { set; get; }
        /// <summary>
        /// Exe_sql
        /// </summary>
        public string SqlStr { set; get; }
        /// <summary>
        /// Ope_content
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        /// <summary>
        /// Ope_function
        /// </summary>
        public string Function { set; get; }
        /// <summary>
        /// Ope_para
        /// </summary>
        public string Parameter { set; get; }
        /// <summary>
        /// Ope_date
        /// </summary>
        public string Ope_date { set; get; }
        /// <summary>
        /// Ope_ip
        /// </summary>
        public string Ip { set; get; }
        /// <summary>
        /// Ope_tab
        /// </summary>
        public string Operator { set; get; }


        #endregion
    }

}
