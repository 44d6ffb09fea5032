/*
 * Links a user to a department in T_BASE_USERDEPART and carries the department name, its group id,
 * the user name and two company codes. The department and user ids pair with name columns in
 * T_BASE_DEPARTMENTINFO and T_BASE_USERINFO, while the name and group properties carry NoSelect =
 * false. Every field starts as string.Empty.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：T_BASE_USERDEPART 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_USERDEPART" )]
	public class UserDepartModel
	{
        private string _dep_id = string.Empty;

        /// <summary>
        /// 机构编号 
        /// </summary>
        [DisplayName("机构编号")]
        [TableClmAttribute(JoinTableClmName = "DEP_NAME", JoinTableClm = "DEP_ID", ClmJoinTable = "T_BASE_DEPARTMENTINFO")]
        public string DEP_ID
        {
            set { _dep_id = value; }
            get { return _dep_id; }
        }

        private string _user_id = string.Empty;

        /// <summary>
        /// 用户编号 
        /// </summary>
        [DisplayName("用户编号")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string USER_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }

        /// <summary>
        /// COM_NAME holds the department name beside DEP_ID, and nothing in this class fills it
        /// from the join.
        /// </summary>
        private string _com_name = string.Empty;

        /// <summary>
        /// 机构 
        /// </summary>
        [DisplayName("机构")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_NAME
        {
            set { _com_name = value; }
            get { return _com_name; }
        }

        /// <summary>
        /// GROUP_ID has the caption 上级编号 and no join attribute, so only the raw id of the
        /// higher-level body is held.
        /// </summary>
        private string _group_id = string.Empty;
        /// <summary>
        /// 上级机构 
        /// </summary>
        [DisplayName("上级编号")]
        [TableClmAttribute(NoSelect = false)]
        public string GROUP_ID
        {
            set { _group_id = value; }
            get { return _group_id; }
        }

        private string _user_name = string.Empty;

        /// <summary>
        /// 用户姓名 
        /// </summary>
        [DisplayName("用户姓名")]
        [TableClmAttribute(NoSelect = false)]
        public string User_name
        {
            set { _user_name = value; }
            get { return _user_name; }
        }

        /// <summary>
        /// COM_TYPE and COM_DPC both join t_sys_dictionary_tab on VC_CHAR_VALUE and show
        /// VC_DICTIONARY_NAME. They differ only in the where clause: com_nature for COM_TYPE and
        /// com_dep for COM_DPC, each with c_flag '1'.
        /// </summary>
        private string _com_type = string.Empty;
        /// <summary>
        /// 公司性质
        /// </summary>
        [DisplayName("公司性质")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'com_nature' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string COM_TYPE
        {
            set { _com_type = value; }
            get { return _com_type; }
        }

        private string _com_dpc = string.Empty;
        /// <summary>
        /// UNIT/公司
        /// </summary>
        [DisplayName("UNIT/公司")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'com_dep' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string COM_DPC
        {
            set { _com_dpc = value; }
            get { return _com_dpc; }
        }

	}
}
