/*
 * Holds one row of a role, menu and function listing as six string properties: VID, ISCHECK, IDS,
 * NAMES, PID and FLAG. Unlike the other models it has no TableClmAttribute with a table name, only
 * the Serializable marker and DisplayName captions.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 RoleMenuFunModel
    /// </summary>    
    [Serializable]
    public class RoleMenuFunModel
    {
        #region 模型属性

        [DisplayName("ID")]
        public string VID
        {
            get { return _vid; }
            set { _vid = value; }
        }
        /// <summary>
        /// The selection state is a string here rather than a bool. It starts as "" and holds
        /// whatever text a caller puts in it.
        /// </summary>
        [DisplayName("选择")]
        public string ISCHECK
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }

        [DisplayName("当前编号")]
        public string IDS
        {
            get { return _ids; }
            set { _ids = value; }
        }
        [DisplayName("当前名称")]
        public string NAMES
        {
            get { return _names; }
            set { _names = value; }
        }
        /// <summary>
        /// PID is captioned 父编号 and IDS is captioned 当前编号, but nothing here checks that a PID value
        /// matches any row's IDS.
        /// </summary>
        [DisplayName("父编号")]
        public string PID
        {
            get { return _pid; }
            set { _pid = value; }
        }
        [DisplayName("标示")]
        public string FLAG
        {
            get { return _flag; }
            set { _flag = value; }
        }
        #endregion 模型属性

        #region
        private string _ids = string.Empty;
        private string _names = string.Empty;
        private string _pid = string.Empty;
        private string _flag = string.Empty;
        private string _ischeck = string.Empty;
        private string _vid = string.Empty;
        #endregion
        public RoleMenuFunModel()
        {


        }
    }
}
