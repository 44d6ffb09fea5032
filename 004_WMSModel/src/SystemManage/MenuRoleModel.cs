/*
 * Holds one link between a role and a menu under the table name T_BASE_MENUROLE. It has a bool
 * IsCheckRec and string ID, MENU_ID, MENU_NAME and ROLE_ID properties, each of which only stores
 * its value.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 MenuRoleModel
    /// </summary>
    [TableClmAttribute(TableName = "T_BASE_MENUROLE")]
    [Serializable]
    public class MenuRoleModel
    {
        #region 模型属性
        /// <summary>
        /// ID is a string here, while FunctionRoleModel uses a decimal ID, so values do not carry
        /// over directly between the two.
        /// </summary>
        private string _id;
        private string _menu_id;
        private string _menu_name;
        private string _role_id;
        private bool _ischeck;
        /// <summary>
        /// Starts as false. The caption 选择 matches the IsCheckRec properties on GoodsRoleModel and
        /// ProviderRoleModel.
        /// </summary>
        [DisplayName("选择")]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        [DisplayName("ID")]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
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
        /// 菜单编号
        /// </summary>
        [DisplayName("菜单编号")]
        public string MENU_NAME
        {
            get { return _menu_name; }
            set { _menu_name = value; }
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
        #endregion 模型属性

        #region 构造函数
        public MenuRoleModel()
        {


        }
        #endregion 构造函数
    }
}
