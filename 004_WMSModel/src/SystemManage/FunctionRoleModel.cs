/*
 * Holds one function-to-role link as a serializable bag whose class attribute carries the table
 * name t_base_functionrole. It combines ids for function, role, user and menu with display text
 * for the menu and function. IsCheckRec is a bool with an empty caption, and ID is a decimal,
 * unlike the string ID in MenuRoleModel. Each property reads and writes only its own field.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 FunctionRoleModel
    /// </summary>
    [TableClmAttribute(TableName = "t_base_functionrole")]
    [Serializable]
    public class FunctionRoleModel
    {
        #region 模型属性
        /// <summary>
        /// The decimal ID defaults to 0. The string fields default to null, because none has an
        /// initialiser.
        /// </summary>
        private decimal _id;
        private string _fun_id; 
        private string _fun_dictory;
        private string _role_id; 
        private string _user_id; 
        private string _menu_id; 
        private string _menu_name;
        private bool _ischeck;
        /// <summary>
        /// The empty DisplayName gives this bool no caption text. Its value starts as false.
        /// </summary>
        [DisplayName("")]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        [DisplayName("ID")]
        public decimal ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 功能编号
        /// </summary>
        [DisplayName("功能编号")]
        public string FUN_ID
        {
            get { return _fun_id; }
            set { _fun_id = value; }
        }
        /// <summary>
        /// 菜单功能
        /// </summary>
        [DisplayName("菜单功能")]
        public string FUN_DICTORY
        {
            get { return _fun_dictory; }
            set { _fun_dictory = value; }
        }
        /// <summary>
        /// 角色编号
        /// </summary>
        [DisplayName("Role Name")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        [DisplayName("用户编号")]
        public string USER_ID
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// 菜单编号
        /// </summary>
        [DisplayName("菜单编号")]
        public string MENU_ID
        {
            get { return _menu_id; }
            set { _menu_id = value; }
        }
        /// <summary>
        /// 系统菜单
        /// </summary>
        [DisplayName("系统菜单")]
        public string MENU_NAME
        {
            get { return _menu_name; }
            set { _menu_name = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public FunctionRoleModel()
        {


        }
        #endregion 构造函数
    }
}
