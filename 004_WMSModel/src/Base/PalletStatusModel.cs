/*
 * Records a pallet's status entry in T_BASE_PALLET_STATUS: the status id, the pallet id, a
 * dictionary id for the kind of event, the storage and area the pallet is in, and a version. No
 * field has an initializer, so each string is null until set, unlike the empty-string defaults in
 * most other models here.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：t_pallet_status 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_PALLET_STATUS" )]
	public class PalletStatusModel
	{
		string _pallet_status_id;

		/// <summary>
		/// 托盘状态编号 
		/// </summary>
		[DisplayName("托盘Status编号" )]
		public string PALLET_STATUS_ID
		{
		 	set{ _pallet_status_id = value;}
		 	get{return _pallet_status_id;}
		 }

		string _pallet_id;

		/// <summary>
		/// 托盘编号 
		/// </summary>
		[DisplayName("托盘编号" )]
		public string PALLET_ID
		{
		 	set{ _pallet_id = value;}
		 	get{return _pallet_id;}
		 }

		/// <summary>
		/// The dictionary id has no join attribute, so only the raw id is held, with no name beside
		/// it.
		/// </summary>
		string _vc_dictionary_id;

		/// <summary>
		/// 事物类型编号 
		/// </summary>
		[DisplayName("事物类型编号" )]
		public string VC_DICTIONARY_ID
		{
		 	set{ _vc_dictionary_id = value;}
		 	get{return _vc_dictionary_id;}
		 }

		string _storage_id;

		/// <summary>
		/// 所在仓库 
		/// </summary>
		[DisplayName("所在仓库" )]
		public string STORAGE_ID
		{
		 	set{ _storage_id = value;}
		 	get{return _storage_id;}
		 }

		string _storage_area_id;

		/// <summary>
		/// 所在库区 
		/// </summary>
		[DisplayName("所在库区" )]
		public string STORAGE_AREA_ID
		{
		 	set{ _storage_area_id = value;}
		 	get{return _storage_area_id;}
		 }

		string _version;

		/// <summary>
		/// 版本号 
		/// </summary>
		[DisplayName("版本号" )]
		public string VERSION
		{
		 	set{ _version = value;}
		 	get{return _version;}
		 }


	}
}
