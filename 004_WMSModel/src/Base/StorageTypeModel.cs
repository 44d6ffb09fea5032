/*
 * Describes one storage type in T_BASE_STORAGE_TYPE: id, name, short and pinyin names, a parent
 * id, sort order, status, remark, version, and the operator and date of the last entry. Strings
 * start empty, SORT starts at 0 and the date starts at 1 January 1900.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：T_BASE_STORAGE_TYPE 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_STORAGE_TYPE" )]
	public class StorageTypeModel
	{
		private string _storage_type_id = "";

		/// <summary>
		/// 分类编号 
		/// </summary>
		[DisplayName("分类编号" )]
		public string STORAGE_TYPE_ID
		{
		 	set{ _storage_type_id = value;}
		 	get{return _storage_type_id;}
		 }

		private string _storage_type_name = "";

		/// <summary>
		/// 分类名称 
		/// </summary>
		[DisplayName("分类名称" )]
		public string STORAGE_TYPE_NAME
		{
		 	set{ _storage_type_name = value;}
		 	get{return _storage_type_name;}
		 }

		private string _storage_short_name = "";

		/// <summary>
		/// 分类简称 
		/// </summary>
		[DisplayName("分类简称" )]
		public string STORAGE_SHORT_NAME
		{
		 	set{ _storage_short_name = value;}
		 	get{return _storage_short_name;}
		 }

		private string _py_name = "";

		/// <summary>
		/// 拼音简称 
		/// </summary>
		[DisplayName("拼音简称" )]
		public string PY_NAME
		{
		 	set{ _py_name = value;}
		 	get{return _py_name;}
		 }

		/// <summary>
		/// The parent id pairs with STORAGE_TYPE_ID in this same table and names STORAGE_TYPE_NAME,
		/// so a type can point at another type as its parent.
		/// </summary>
		private string _parent_id = "";

		/// <summary>
		/// 父编号 
		/// </summary>
		[DisplayName("父编号" )]
        [TableClmAttribute(JoinTableClmName = "STORAGE_TYPE_NAME", JoinTableClm = "STORAGE_TYPE_ID", ClmJoinTable = "T_BASE_STORAGE_TYPE")]
        public string PARENT_ID
		{
		 	set{ _parent_id = value;}
		 	get{return _parent_id;}
		 }

		/// <summary>
		/// SORT is a decimal, so it accepts fractional values as well as whole ones.
		/// </summary>
		private decimal _sort;

		/// <summary>
		/// 排序 
		/// </summary>
		[DisplayName("排序" )]
		public decimal SORT
		{
		 	set{ _sort = value;}
		 	get{return _sort;}
		 }

		/// <summary>
		/// ColumnData gives 正常 for 0 and 停用 for 1, so once set, STATUS holds "0" or "1" as a
		/// string.
		/// </summary>
		private string _status = "";

		/// <summary>
		/// 状态 
		/// </summary>
		[DisplayName("Status" )]
		[TableClmAttribute(ColumnData = "正常%0|停用%1")]
        public string STATUS
		{
		 	set{ _status = value;}
		 	get{return _status;}
		 }

		private string _remark = "";

		/// <summary>
		/// 备注 
		/// </summary>
		[DisplayName("备注" )]
		public string REMARK
		{
		 	set{ _remark = value;}
		 	get{return _remark;}
		 }

		private string _version = "";

		/// <summary>
		/// 版本号 
		/// </summary>
		[DisplayName("版本号" )]
		public string VERSION
		{
		 	set{ _version = value;}
		 	get{return _version;}
		 }

		/// <summary>
		/// The operator id pairs with USER_ID in T_BASE_USERINFO and names NAME, the same pairing
		/// that StorageInfoModel uses.
		/// </summary>
		private string _operatorid = "";

		/// <summary>
		/// 操作人 
		/// </summary>
		[DisplayName("操作人" )]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
		{
		 	set{ _operatorid = value;}
		 	get{return _operatorid;}
		 }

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
