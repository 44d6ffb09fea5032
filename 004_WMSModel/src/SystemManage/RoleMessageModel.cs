/*
 * Holds one link between a role and a message type under the table name T_BASE_ROLEMESSAGE. The
 * selection, role id, message type and type name are all strings.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 RoleMessageModel
    /// </summary>
    [TableClmAttribute(TableName = "T_BASE_ROLEMESSAGE")]
    [Serializable]
    public class RoleMessageModel
    {
        #region 模型属性		
        private string _role_id;
        private string _message_type;
        private string _selected;
        private string _type_name;

        /// <summary>
        /// SELECTED is a string, not a bool as in the other role-link models, and it starts as
        /// null.
        /// </summary>
        [DisplayName("选择")]
        public string SELECTED
        {
            get { return _selected; }
            set { _selected = value; }
        }
        /// <summary>
        /// 角色编号
        /// </summary>
        [DisplayName("角色编号")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        [DisplayName("消息类型")]
        public string MESSAGE_TYPE
        {
            get { return _message_type; }
            set { _message_type = value; }
        }
        [DisplayName("类型名称")]
        public string TYPE_NAME
        {
            get { return _type_name; }
            set { _type_name = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public RoleMessageModel()
        {


        }
        #endregion 构造函数
    }
}
