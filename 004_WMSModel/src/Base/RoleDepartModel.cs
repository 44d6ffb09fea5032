/*
 * Holds one pairing of a department id with a role id as a serializable object tagged with the
 * table name T_BASE_ROLEDEPART. Both ids carry join settings, and their names sit in Dep_name and
 * Role_name with NoSelect = false. No property has a DisplayName, and every field starts as an
 * empty string.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_ROLEDEPART")]
    //角色组织结构维护
    public class RoleDepartModel
    {
        private string _dep_id="";
        /// <summary>
        /// The join settings point at t_base_company with COM_ID as the key and COM_NAME as the
        /// name.
        /// </summary>
        [TableClmAttribute( JoinTableClmName = "COM_NAME", JoinTableClm = "COM_ID", ClmJoinTable = "t_base_company")]
        public string DEP_ID
        {
            get { return _dep_id; }
            set { _dep_id = value; }

        }
        private string _role_id="";
        [TableClmAttribute( JoinTableClmName = "ROLE_NAME", JoinTableClm = "ROLE_ID", ClmJoinTable = "T_BASE_ROLEDICTIONARY")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        private string _dep_name = "";

        /// <summary>
        /// Mixed-case name, unlike the upper-case ids. It stays empty until it is set, regardless
        /// of DEP_ID.
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        public string Dep_name
        {
            get { return _dep_name; }
            set { _dep_name = value;}
        }

        private string _role_name = "";
        [TableClmAttribute(NoSelect = false)]
        public string Role_name
        {
            get { return _role_name; }
            set { _role_name = value; }
        }
    



    }
}
