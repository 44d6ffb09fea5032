/*
 * Holds one role as a serializable object tagged with the table name t_base_role. Its three text
 * properties start empty and ISCHECK starts at "0". No property carries a TableClmAttribute, and
 * the setters accept any string.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    [Serializable]
    [TableClmAttribute(TableName = "t_base_role")]
    //角色准备维护  
    public class RoleModel
    {
        private string _role_id = "";
        private string _role_name = "";
        private string _role_desc = "";
        /// <summary>
        /// The check state is text rather than a bool. It starts at "0", and its DisplayName is
        /// empty.
        /// </summary>
        private string _ischeck="0";
        [System.ComponentModel.DisplayName("")]
        public string ISCHECK
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }


        [System.ComponentModel.DisplayName("角色编号")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        [System.ComponentModel.DisplayName("角色名称")]
        public string ROLE_NAME
        {
            get { return _role_name; }
            set { _role_name = value; }
        }

        [System.ComponentModel.DisplayName("角色描述")]
        public string ROLE_DESC
        {
            get { return _role_desc; }
            set { _role_desc = value; }
        }



    }
}
