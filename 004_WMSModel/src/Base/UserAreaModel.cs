/*
 * Assigns a user to a storage, a storage area and a kind of work in T_BASE_USERAREA, with a
 * minimum workload. Each id property carries an attribute that pairs it with a name column in
 * another table. The storage and area ids also set ClassName to the matching name property here,
 * STORAGE_NAME and AREA_NAME, and those name properties carry NoSelect = false.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：T_BASE_USERAREA 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_USERAREA" )]
	public class UserAreaModel
	{
		string _user_id = string.Empty;

		/// <summary>
		/// 用户编号 
		/// </summary>
		[DisplayName("用户编号" )]
		public string USER_ID
		{
		 	set{ _user_id = value;}
		 	get{return _user_id;}
		 }

		/// <summary>
		/// _user_name has no initializer, so USER_NAME returns null until set, while the other
		/// strings start as string.Empty.
		/// </summary>
		string _user_name;

		/// <summary>
		/// 用户名称 
		/// </summary>
		[DisplayName("用户名称" )]
		public string USER_NAME
		{
		 	set{ _user_name = value;}
		 	get{return _user_name;}
		 }

        private string _STORAGE_ID = string.Empty;
        [DisplayName("所属仓库")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            set { _STORAGE_ID = value; }
            get { return _STORAGE_ID; }
        }

        private string _STORAGE_NAME = string.Empty;
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            set { _STORAGE_NAME = value; }
            get { return _STORAGE_NAME; }
        }

		string _area_id = string.Empty;

		/// <summary>
		/// 库区编号 
		/// </summary>
		[DisplayName("库区编号" )]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName = "AREA_NAME")]
        public string AREA_ID
		{
		 	set{ _area_id = value;}
		 	get{return _area_id;}
		 }

        private string _area_name = string.Empty;
		/// <summary>
		/// 库区名称 
		/// </summary>
		[DisplayName("库区名称" )]
        [TableClmAttribute(NoSelect = false)]
        public string AREA_NAME
		{
		 	set{ _area_name = value;}
		 	get{return _area_name;}
		 }

		/// <summary>
		/// The work kind joins T_Sys_Dictionary_Tab on VC_CHAR_VALUE, not on VC_DICTIONARY_ID as
		/// PalletModel does, filtered to type workkind_type with c_flag '1'. WORKKIND_NAME holds
		/// the matching name.
		/// </summary>
		string _workkind_id = string.Empty;

		/// <summary>
		/// 工种类型 
		/// </summary>
		[DisplayName("工种类型" )]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "T_Sys_Dictionary_Tab", JoinTableWhere = " VC_DICTIONARY_TYPE = \'workkind_type\' and c_flag = \'1\' ")]
		public string WORKKIND_ID
		{
		 	set{ _workkind_id = value;}
		 	get{return _workkind_id;}
		 }

        string _workkind_name = string.Empty;
		/// <summary>
		/// 工种类型 
		/// </summary>
		[DisplayName("工种类型" )]
        [TableClmAttribute(NoSelect = false)]
        public string WORKKIND_NAME
        {
            set { _workkind_name = value; }
            get { return _workkind_name; }
        }

		/// <summary>
		/// WORKLOAD is a decimal that starts at 0, and the class sets no lower or upper bound on
		/// it.
		/// </summary>
		decimal _workload;

		/// <summary>
		/// 最小工作量 
		/// </summary>
		[DisplayName("最小工作量" )]
		public decimal WORKLOAD
		{
		 	set{ _workload = value;}
		 	get{return _workload;}
		 }
	}
}
