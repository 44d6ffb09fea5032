/*
 * Links a role to a storage, storage area, storage type and location in t_base_storage_role, with
 * the storage name kept beside the ids. The fields have no initializers, so every property returns
 * null until assigned.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：t_base_storage_role 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="t_base_storage_role" )]
	public class RoleStorageModel
	{
		string _role_id;

		/// <summary>
		/// 角色 
		/// </summary>
		[DisplayName("角色" )]
		public string ROLE_ID
		{
		 	set{ _role_id = value;}
		 	get{return _role_id;}
		 }

		/// <summary>
		/// STORAGE_NAME sits among the id columns but carries neither a join attribute nor NoSelect
		/// = false, unlike the name properties in the other models.
		/// </summary>
		string _storage_name;

        /// <summary>
        /// 仓库 
        /// </summary>
        [DisplayName("仓库" )]
        public string STORAGE_NAME
        {
            set { _storage_name = value; }
            get { return _storage_name; }
        }


        string _storage_area_id;

		/// <summary>
		/// 库区编号 
		/// </summary>
		[DisplayName("库区编号" )]
		public string STORAGE_AREA_ID
		{
		 	set{ _storage_area_id = value;}
		 	get{return _storage_area_id;}
		 }

		string _storage_type_id;

		/// <summary>
		/// 仓库类型 
		/// </summary>
		[DisplayName("仓库类型" )]
		public string STORAGE_TYPE_ID
		{
		 	set{ _storage_type_id = value;}
		 	get{return _storage_type_id;}
		 }

		string _storage_id;

		/// <summary>
		/// 仓库编号 
		/// </summary>
		[DisplayName("仓库编号" )]
		public string STORAGE_ID
		{
		 	set{ _storage_id = value;}
		 	get{return _storage_id;}
		 }

		/// <summary>
		/// The location id is a separate string from STORAGE_AREA_ID, and nothing here checks that
		/// the location lies in that area.
		/// </summary>
		string _storage_area_location_id;

		/// <summary>
		/// 库位编号 
		/// </summary>
		[DisplayName("库位编号" )]
		public string STORAGE_AREA_LOCATION_ID
		{
		 	set{ _storage_area_location_id = value;}
		 	get{return _storage_area_location_id;}
		 }


	}
}
