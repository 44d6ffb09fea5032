/*
 * Maps one row of T_BASE_COMPANY, the table named by the class-level TableClmAttribute, onto
 * settable properties, and is marked Serializable for .NET serialization. Several key columns
 * carry TableClmAttribute join settings: city, province, town, COM_DPC, COM_TYPE and USER_ID. Each
 * of these is paired with a companion *_NAME or NAME property, marked NoSelect = false, that holds
 * the joined text. The companions, along with SELECTED and IsCheckRec, store into fields declared
 * in the later region, and some of those fields are public. Every property only reads and writes
 * its field.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
	/// <summary>
	/// CompanyModel实体类
	/// </summary>
	[Serializable]
    [TableClmAttribute(TableName = "T_BASE_COMPANY")]
    public class CompanyModel
	{
		#region Model
		/// <summary>
		/// id backs ID, the only property with no DisplayName or TableClmAttribute. It starts at 0.
		/// </summary>
		private int id;
		private string _group_id=string.Empty;
		private string _com_disc=string.Empty;
		private string _com_id=string.Empty;
		private string _com_name=string.Empty;
		private string _short=string.Empty;
        /// <summary>
        /// COM_DATE is text, so the modification time it holds has no enforced format.
        /// </summary>
        private string _com_date="";
		private string _com_pname=string.Empty;
		private string _com_sname=string.Empty;
		private string _com_city=string.Empty;
		private string _com_dpc=string.Empty;
		private string _com_type=string.Empty;
		private string _user_id=string.Empty;
		private string _com_add=string.Empty;
		private string _com_zip=string.Empty;
		private string _com_fax=string.Empty;
		/// <summary>
		/// _com_order is a decimal that starts at 0, so companies whose order was never set all
		/// share 0 in any sort on COM_ORDER.
		/// </summary>
		private decimal _com_order;
		private string _com_user_id=string.Empty;
		private string _com_phone=string.Empty;
		private string _com_status=string.Empty;
		private string _com_email=string.Empty;
		private string _group_name=string.Empty;

		public int ID
		{
			set{ id = value;}
			get{return id;}
		}
        /// <summary>
		/// 
		/// </summary>
		[DisplayName("上级机构编号")]
		public string GROUP_ID
		{
			set{ _group_id=value;}
			get{return _group_id;}
		}
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("机构描述")]
		public string COM_DISC
		{
			set{ _com_disc=value;}
			get{return _com_disc;}
		}
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("机构编号")]
		public string COM_ID
		{
			set{ _com_id=value;}
			get{return _com_id;}
		}
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("机构名称")]
		public string COM_NAME
		{
			set{ _com_name=value;}
			get{return _com_name;}
		}
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("助记码")]
		public string SHORT
		{
			set{ _short=value;}
			get{return _short;}
		}
        /// <summary>
        /// 
        /// </summary>
        [DisplayName("最后修改时间")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_DATE
        {
            set { _com_date = value; }
            get { return _com_date; }
        }
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("打印名称")]
		public string COM_PNAME
		{
			set{ _com_pname=value;}
			get{return _com_pname;}
		}
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("机构简称")]
		public string COM_SNAME
		{
			set{ _com_sname=value;}
			get{return _com_sname;}
		}
		/// <summary>
		///存市的编号
		/// </summary>
        [DisplayName("所在城市")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA"
        , JoinTableWhere = "lev = 2 ")]
		public string COM_CITY
		{
			// The attribute above links this key to ADD_ID in T_BASE_ADDRESSAREA, takes ADD_NAME
			// as the text, and filters on lev = 2. COM_PROVINCE and COM_TOWN name the same table
			// and columns and differ only in lev (1 and 3), so all three hold keys from one table.
			set{ _com_city=value;}
			get{return _com_city;}
		}
        /// <summary>
        ///
        /// </summary>
        [DisplayName("市")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_CITY_NAME
        {
            // COM_CITY_NAME writes the public _city_name field declared further down. Code that
            // assigns _city_name directly and code that uses this property share one value.
            set { _city_name = value; }
            get { return _city_name; }
        }
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("UNIT/公司")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'com_dep' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
		public string COM_DPC
		{
			// COM_DPC and COM_TYPE join t_sys_dictionary_tab, the table that DictionaryTabModel
			// maps. The stored key matches VC_CHAR_VALUE and the text comes from
			// VC_DICTIONARY_NAME. Each where clause limits rows to one VC_DICTIONARY_TYPE and to
			// c_flag = '1'.
			set{ _com_dpc=value;}
			get{return _com_dpc;}
		}
        /// <summary>
        /// 
        /// </summary>
        [DisplayName("公司/部门")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_DPC_NAME
        {
            // This reads and writes the public _com_dpc_name field, which starts null because it
            // has no initializer.
            set { _com_dpc_name = value; }
            get { return _com_dpc_name; }
        }
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("公司性质")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'com_nature' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
		public string COM_TYPE
		{
			set{ _com_type=value;}
			get{return _com_type;}
		}
        /// <summary>
        /// 
        /// </summary>
        [DisplayName("公司性质")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_TYPE_NAME
        {
            set { _com_type_name = value; }
            get { return _com_type_name; }
        }
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("用户编号")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
		public string USER_ID
		{
			// The join matches USER_ID in T_BASE_USERINFO and takes its NAME column, the same
			// column name as the NAME property below. DictionaryTabModel.OPERATORID uses the same
			// join.
			set{ _user_id=value;}
			get{return _user_id;}
		}
        /// <summary>
		/// 
		/// </summary>
        [DisplayName("用户名称")]
        [TableClmAttribute(NoSelect = false)]
        public string NAME
        {
            // NAME backs onto the public _name field, which starts null, unlike USER_ID, which
            // starts empty.
            set { _name = value; }
            get { return _name; }
        }
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("公司地址")]
		public string COM_ADD
		{
			set{ _com_add=value;}
			get{return _com_add;}
		}
		/// <summary>
		///暂放联系人
		/// </summary>
        [DisplayName("联系人")]
		public string COM_ZIP
		{
			set{ _com_zip=value;}
			get{return _com_zip;}
		}
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("传真")]
		public string COM_FAX
		{
			set{ _com_fax=value;}
			get{return _com_fax;}
		}
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("排序")]
		public decimal COM_ORDER
		{
			set{ _com_order=value;}
			get{return _com_order;}
		}
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("公司法人")]
		public string COM_USER_ID
		{
			set{ _com_user_id=value;}
			get{return _com_user_id;}
		}
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("电话")]
		public string COM_PHONE
		{
			set{ _com_phone=value;}
			get{return _com_phone;}
		}
		/// <summary>
		/// 停用=1
		/// </summary>
        [DisplayName("Status")]
        [TableClmAttribute(ColumnData = "停用%1|启用%0")]
		public string COM_STATUS
		{
			// COM_STATUS is text, so the ColumnData pairs match the strings "1" and "0". Each pair
			// is written label%value and the pairs are separated by |, matching the summary above,
			// which gives the value 1 for the first label.
			set{ _com_status=value;}
			get{return _com_status;}
		}
		/// <summary>
		/// 
		/// </summary>
        [DisplayName("邮箱")]
		public string COM_EMAIL
		{
			set{ _com_email=value;}
			get{return _com_email;}
		}
        /// <summary>
        /// 
        /// </summary>
        [DisplayName("上级机构名称")]
        [TableClmAttribute(NoSelect = false)]
        public string GROUP_NAME
        {
            set { _group_name = value; }
            get { return _group_name; }
        }
        /// <summary>
        /// ！！！！！！！存省的编号
        /// </summary>
        [DisplayName("所在省")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA"
        , JoinTableWhere = "lev = 1 ")]
        public string COM_PROVINCE
        {
            // _com_province is a private field declared in the later region. C# allows a field to
            // be used before its declaration within the class.
            set { _com_province = value; }
            get { return _com_province; }
        }
        /// <summary>
        /// 
        /// </summary>
        [DisplayName("省")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_PROVINCE_NAME
        {
            set { _province_name = value; }
            get { return _province_name; }
        }
        /// <summary>
        /// ！！！！！！！存县区的编号
        /// </summary>
        [DisplayName("所在县区")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA"
        , JoinTableWhere = "lev = 3 ")]
        public string COM_TOWN
        {
            set { _com_town = value; }
            get { return _com_town; }
        }
        /// <summary>
        /// 县/区
        /// </summary>
        [DisplayName("县/区")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_TOWN_NAME
        {
            set { _town_name = value; }
            get { return _town_name; }
        }
        /// <summary>
        /// 
        /// </summary>
        [DisplayName("所在机构")]
        [TableClmAttribute(NoSelect = false)]
        public string SELECTED
        {
            // SELECTED starts empty and, like the name companions, is marked NoSelect = false.
            // Nothing in this class assigns it.
            set { _selected = value; }
            get { return _selected; }
        }
		#endregion Model
        #region//临时变量
        /// <summary>
        /// These six public fields back the name companions. Because they are public, they can be
        /// set without going through a property, for example by field-based mapping, and they start
        /// null.
        /// </summary>
        public string _city_name;
        public string _com_dpc_name;
        public string _com_type_name;
        public string _name;
        public string _province_name;
        public string _town_name;
        private string _com_province=string.Empty;
        private string _com_town=string.Empty;
        /// <summary>
        /// _ischeck defaults to false, so IsCheckRec reads false on every new instance until it is
        /// set.
        /// </summary>
        private bool _ischeck;
        private string _selected=string.Empty;

        /// <summary>
        /// 选择
        /// </summary>
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }

        #endregion

    }
}
