/*
 * Describes one storage in T_BASE_STORAGEINFO: id, names, type, contact details, address, yes/no
 * flags, status, sort order, region ids and names, and the operator and date of the last entry.
 * Two selection properties, IsCheckRec and SELECTED, sit at the top and use separate fields, so
 * setting one does not change the other. The region and operator ids carry attributes that pair
 * them with rows in other tables, while the matching name properties carry NoSelect = false. Flags
 * stored as strings list their choices in ColumnData as label%value pairs split by a bar.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：T_BASE_STORAGEINFO 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_STORAGEINFO" )]
	public class StorageInfoModel
	{
        /// <summary>
        /// ID is a plain int with no caption or attribute, and it starts at 0.
        /// </summary>
        private int id;
        public int ID { get { return id; } set { id = value; } }

        /// <summary>
        /// 公共的选择变量
        /// </summary>
        private bool _ischeck = false;
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheckRec
        {
            set { _ischeck = value; }
            get { return _ischeck; }
        }
        /// <summary>
        /// SELECTED starts as "0" rather than an empty string and holds its own value, apart from
        /// the bool IsCheckRec above.
        /// </summary>
        private string _SELECTED="0";

        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public string SELECTED
        {
              set { _SELECTED = value; }
              get { return _SELECTED; }
        }

		private string _storage_id = "";

		/// <summary>
		/// 仓库编号 
		/// </summary>
		[DisplayName("仓库编号" )]
		public string STORAGE_ID
		{
		 	set{ _storage_id = value;}
		 	get{return _storage_id;}
		 }


		private string _storage_name = "";

		/// <summary>
		/// 仓库名称 
		/// </summary>
		[DisplayName("仓库名称" )]
		public string STORAGE_NAME
		{
		 	set{ _storage_name = value;}
		 	get{return _storage_name;}
		 }

		private string _storage_short_name = "";

		/// <summary>
		/// 仓库简称 
		/// </summary>
		[DisplayName("仓库简称" )]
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
		/// The type id carries NoSelect = false like STORAGE_TYPE_NAME, although most id columns
		/// here have no such marker.
		/// </summary>
		private string _storage_type_id = "";

		/// <summary>
		/// 仓库分类 
		/// </summary>
		[DisplayName("仓库分类" )]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_TYPE_ID
		{
		 	set{ _storage_type_id = value;}
		 	get{return _storage_type_id;}
		 }

		private string _storage_type_name = "";

		/// <summary>
		/// 仓库分类 
		/// </summary>
		[DisplayName("仓库分类" )]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_TYPE_NAME
        {
            set { _storage_type_name = value; }
            get { return _storage_type_name; }
        }

		private string _linkman = "";

		/// <summary>
		/// 联系人 
		/// </summary>
		[DisplayName("联系人" )]
		public string LINKMAN
		{
		 	set{ _linkman = value;}
		 	get{return _linkman;}
		 }

		private string _phone = "";

		/// <summary>
		/// 联系电话 
		/// </summary>
		[DisplayName("联系电话" )]
		public string PHONE
		{
		 	set{ _phone = value;}
		 	get{return _phone;}
		 }

		private string _fax = "";

		/// <summary>
		/// 传真 
		/// </summary>
		[DisplayName("传真" )]
		public string FAX
		{
		 	set{ _fax = value;}
		 	get{return _fax;}
		 }

		private string _address = "";

		/// <summary>
		/// 地址 
		/// </summary>
		[DisplayName("地址" )]
		public string ADDRESS
		{
		 	set{ _address = value;}
		 	get{return _address;}
		 }

		private string _postcode = "";

		/// <summary>
		/// 邮编 
		/// </summary>
		[DisplayName("邮编" )]
		public string POSTCODE
		{
		 	set{ _postcode = value;}
		 	get{return _postcode;}
		 }

		/// <summary>
		/// ColumnData lists 否 with value 0 and 是 with value 1. RFMODEL, GOODSFLAG and BATCHFLAG
		/// therefore each hold "0" for no and "1" for yes as strings. A new instance holds "",
		/// which matches neither choice.
		/// </summary>
		private string _rfmodel = "";

		/// <summary>
		/// RF使用 
		/// </summary>
		[DisplayName("RF使用" )]
		[TableClmAttribute(ColumnData = "否%0|是%1")]
        public string RFMODEL
		{
		 	set{ _rfmodel = value;}
		 	get{return _rfmodel;}
		 }

		private string _goodsflag = "";

		/// <summary>
		/// 物料混放 
		/// </summary>
		[DisplayName("物料混放" )]
		[TableClmAttribute(ColumnData = "否%0|是%1")]
        public string GOODSFLAG
		{
		 	set{ _goodsflag = value;}
		 	get{return _goodsflag;}
		 }

		private string _batchflag = "";

		/// <summary>
		/// 批次混放 
		/// </summary>
		[DisplayName("批次混放" )]
		[TableClmAttribute(ColumnData = "否%0|是%1")]
        public string BATCHFLAG
		{
		 	set{ _batchflag = value;}
		 	get{return _batchflag;}
		 }

		/// <summary>
		/// STATUS uses the same pattern, with 正常 for 0 and 停用 for 1, that is, normal and disabled.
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
		/// SORT is a decimal that starts at 0, so every new instance sorts at 0 until it is set.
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
		/// The three region ids all pair with ADD_ID in T_BASE_ADDRESSAREA and name ADD_NAME. Only
		/// the where clause differs: lev = 1 for the province, 2 for the city and 3 for the town,
		/// so one table holds all three levels.
		/// </summary>
		private string _province_id = "";

		/// <summary>
		/// 省编号 
		/// </summary>
		[DisplayName("省编号" )]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 1")]
        public string PROVINCE_ID
		{
		 	set{ _province_id = value;}
		 	get{return _province_id;}
		 }

		private string _city_id = "";

		/// <summary>
		/// 市编号 
		/// </summary>
		[DisplayName("市编号" )]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 2")]
        public string CITY_ID
		{
		 	set{ _city_id = value;}
		 	get{return _city_id;}
		 }

		private string _town_id = "";

		/// <summary>
		/// 县/市/区 
		/// </summary>
		[DisplayName("县/市/区" )]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 3")]
        public string TOWN_ID
		{
		 	set{ _town_id = value;}
		 	get{return _town_id;}
		 }

		/// <summary>
		/// PROVINCE_NAME, CITY_NAME and TOWN_NAME are the name properties for those three ids and
		/// have no join of their own.
		/// </summary>
		private string _province_name = "";

		/// <summary>
		/// 省 
		/// </summary>
		[DisplayName("省" )]
        [TableClmAttribute(NoSelect = false)]
        public string PROVINCE_NAME
        {
            set { _province_name = value; }
            get { return _province_name; }
        }

		private string _city_name = "";

		/// <summary>
		/// 市 
		/// </summary>
		[DisplayName("市" )]
        [TableClmAttribute(NoSelect = false)]
        public string CITY_NAME
        {
            set { _city_name = value; }
            get { return _city_name; }
        }

		private string _town_name = "";

		/// <summary>
		/// 县/市/区 
		/// </summary>
		[DisplayName("县/市/区" )]
        [TableClmAttribute(NoSelect = false)]
        public string TOWN_NAME
        {
            set { _town_name = value; }
            get { return _town_name; }
        }

		/// <summary>
		/// The operator id pairs with USER_ID in T_BASE_USERINFO and names NAME. This class has no
		/// operator name property.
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

		/// <summary>
		/// The date starts at 1 January 1900, parsed from a fixed string, so an unset value is that
		/// day and not DateTime.MinValue.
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

        /// <summary>
        /// AUTOSTS is a bool with the caption 是否为立体库 and no attribute, and it starts false.
        /// </summary>
        bool _AUTOSTS = false;
        [DisplayName("是否为立体库")]
        public bool AUTOSTS
        {
            set { _AUTOSTS = value; }
            get { return _AUTOSTS; }
        }

	}
}
