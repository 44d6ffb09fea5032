/*
 * Holds one storage's entry in T_BASE_STORAGE_ORDER, with its province, city and town given both
 * as ids and as names, plus a remark and the operator and date. No property has a
 * TableClmAttribute, so the names are plain fields set beside their ids and are not paired with
 * another table. Strings start empty and the date starts at 1 January 1900.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：T_BASE_STORAGE_ORDER 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_STORAGE_ORDER" )]
	public class StorageOrderModel
	{
		string _storage_id = "";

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
		/// The province, city and town ids are independent strings; setting PROVINCE_ID leaves
		/// PROVINCE_NAME as it was, and the same holds for the city and town pairs.
		/// </summary>
		string _province_id = "";

		/// <summary>
		/// 省编号 
		/// </summary>
		[DisplayName("省编号" )]
		public string PROVINCE_ID
		{
		 	set{ _province_id = value;}
		 	get{return _province_id;}
		 }

		string _province_name = "";

		/// <summary>
		/// 省 
		/// </summary>
		[DisplayName("省" )]
		public string PROVINCE_NAME
		{
		 	set{ _province_name = value;}
		 	get{return _province_name;}
		 }


		string _city_id = "";

		/// <summary>
		/// 市编号 
		/// </summary>
		[DisplayName("市编号" )]
		public string CITY_ID
		{
		 	set{ _city_id = value;}
		 	get{return _city_id;}
		 }

		string _city_name = "";

		/// <summary>
		/// 市 
		/// </summary>
		[DisplayName("市" )]
		public string CITY_NAME
		{
		 	set{ _city_name = value;}
		 	get{return _city_name;}
		 }

		string _town_id = "";

		/// <summary>
		/// 区编号 
		/// </summary>
		[DisplayName("区编号" )]
		public string TOWN_ID
		{
		 	set{ _town_id = value;}
		 	get{return _town_id;}
		 }

		string _town_name = "";

		/// <summary>
		/// 区域 
		/// </summary>
		[DisplayName("区域" )]
		public string TOWN_NAME
		{
		 	set{ _town_name = value;}
		 	get{return _town_name;}
		 }

		string _remark = "";

		/// <summary>
		/// 备注 
		/// </summary>
		[DisplayName("备注" )]
		public string REMARK
		{
		 	set{ _remark = value;}
		 	get{return _remark;}
		 }

		string _operatorid = "";

		/// <summary>
		/// 操作人 
		/// </summary>
		[DisplayName("操作人" )]
		public string OPERATORID
		{
		 	set{ _operatorid = value;}
		 	get{return _operatorid;}
		 }

		/// <summary>
		/// DateTime.Parse of the fixed string gives 1 January 1900 as the value of a new instance.
		/// </summary>
		DateTime _operatedate = DateTime.Parse("1900-01-01" );

		/// <summary>
		/// 操作时间 
		/// </summary>
		[DisplayName("操作时间" )]
		public DateTime OPERATEDATE
		{
		 	set{ _operatedate = value;}
		 	get{return _operatedate;}
		 }
	}
}
