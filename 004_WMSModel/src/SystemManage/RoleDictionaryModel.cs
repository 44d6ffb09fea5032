/*
 * Holds a role's id, name and description under the table name t_base_roledictionary, as a
 * serializable bag whose backing fields sit after the properties.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 RoleDictionaryModel
    /// </summary>
    [TableClmAttribute(TableName = "t_base_roledictionary")]
    [Serializable]
    public class RoleDictionaryModel
    {
        #region 模型属性
  
        /// <summary>
        /// 角色编号
        /// </summary>
        [DisplayName("角色编号")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// 角色名称
        /// </summary>
        [DisplayName("角色名称")]
        public string ROLE_NAME
        {
            get { return _role_name; }
            set { _role_name = value; }
        }
        /// <summary>
        /// 角色描述
        /// </summary>
        [DisplayName("角色描述")]
        public string ROLE_DESC
        {
            get { return _role_desc; }
            set { _role_desc = value; }
        }
        #endregion 模型属性

        #region
        /// <summary>
        /// Each field starts as string.Empty, so an unset role property returns "" rather than
        /// null.
        /// </summary>
        private string _role_id = string.Empty;
        private string _role_name = string.Empty;
        private string _role_desc = string.Empty;
        #endregion
        public RoleDictionaryModel()
        {


        }
    }

}
