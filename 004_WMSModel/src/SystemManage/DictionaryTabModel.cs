/*
 * Maps one row of t_sys_dictionary_tab, the table that CompanyModel's COM_DPC and COM_TYPE joins
 * read, as a Serializable set of properties over private fields. Most properties are virtual, so a
 * subclass can override their get or set; OPERATORID and OPERATEDATE are not. VC_DICTIONARY_TYPE
 * and OPERATORID carry join settings, and only the type has a companion text property,
 * DICTIONARYNAME.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
	/// <summary>
	/// DictionaryTabModel实体类
	/// </summary>
	[Serializable]
    [TableClmAttribute(TableName = "t_sys_dictionary_tab")]
    public class DictionaryTabModel
	{
		#region Model
		private string _operatorid=string.Empty;
		private string _VC_DICTIONARY_TYPE=string.Empty;
		private string _DICTIONARYNAME=string.Empty;
		private string _VC_DICTIONARY_ID=string.Empty;
		private string _VC_DICTIONARY_NAME=string.Empty;
		private string _VC_CHAR_VALUE=string.Empty;
		/// <summary>
		/// _operatedate has no initializer, so it starts at DateTime.MinValue. The Pak classes
		/// instead start their dates at a parsed value.
		/// </summary>
		private DateTime _operatedate;
		/// <summary>
		/// N_NUMBER_VALUE and VC_SORT_ID are decimals that start at 0. Entries whose sort order was
		/// never set all tie at 0.
		/// </summary>
		private decimal _N_NUMBER_VALUE;
		private decimal _VC_SORT_ID;
		private string _VC_PINYIN_CODE=string.Empty;
		private string _VC_DESCRIPTION=string.Empty;
		private string c_flag=string.Empty;

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("字典类型")]
        [TableClmAttribute(JoinTableClmName = "DICTIONARYNAME", JoinTableClm = "DICTIONARYTYPE"
           , ClmJoinTable = "t_sys_dictionarytype", JoinTableWhere = " VCADD = '1' ")]
        public virtual string VC_DICTIONARY_TYPE
        {
            // The attribute above matches DICTIONARYTYPE in t_sys_dictionarytype, takes
            // DICTIONARYNAME, and filters on VCADD = '1'. The DICTIONARYNAME property below has
            // that column name and is marked NoSelect = false, the same pattern CompanyModel uses
            // for joined text.
            set { _VC_DICTIONARY_TYPE = value; }
            get { return _VC_DICTIONARY_TYPE; }
        }
        [DisplayName("字典类型")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string DICTIONARYNAME
        {
            set { _DICTIONARYNAME = value; }
            get { return _DICTIONARYNAME; }
        }
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("类型值编号")]
		public virtual string VC_DICTIONARY_ID
		{
			set{ _VC_DICTIONARY_ID=value;}
			get{return _VC_DICTIONARY_ID;}
		}
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("类型值")]
		public virtual string VC_DICTIONARY_NAME
		{
			set{ _VC_DICTIONARY_NAME=value;}
			get{return _VC_DICTIONARY_NAME;}
		}
		/// <summary>
		/// 
		/// </summary>
		[DisplayName("字符值")]
		public virtual string VC_CHAR_VALUE
		{
			// VC_CHAR_VALUE is the column that CompanyModel's COM_DPC and COM_TYPE keys match in
			// their joins.
			set{ _VC_CHAR_VALUE=value;}
			get{return _VC_CHAR_VALUE;}
		}
		/// <summary>
		/// 
        /// </summary>
        [DisplayName("数值")]
        public virtual decimal N_NUMBER_VALUE
        {
            set { _N_NUMBER_VALUE = value; }
            get { return _N_NUMBER_VALUE; }
        }
        [DisplayName("排序")]
        public virtual decimal VC_SORT_ID
        {
            set { _VC_SORT_ID = value; }
            get { return _VC_SORT_ID; }
        }
        /// <summary>
        /// 助记码
        /// </summary>
        [DisplayName("助记码")]
        public virtual string VC_PINYIN_CODE
        {
            set { _VC_PINYIN_CODE = value; }
            get { return _VC_PINYIN_CODE; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        [DisplayName("描述")]
        public virtual string VC_DESCRIPTION
        {
            set { _VC_DESCRIPTION = value; }
            get { return _VC_DESCRIPTION; }
        }
        /// <summary>
        /// 是否使用(0:不使用  1:使用  默认使用)
        /// </summary>
        [DisplayName("是否使用")]
        [TableClmAttribute(ColumnData = "不使用%0|使用%1")]
        public virtual string C_FLAG
        {
            // C_FLAG backs the lowercase c_flag field. The join filters in CompanyModel include
            // c_flag = '1', and the ColumnData above pairs that value with its second label.
            set { c_flag = value; }
            get { return c_flag; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
        {
            // OPERATORID uses the same T_BASE_USERINFO join as CompanyModel.USER_ID, but this
            // class has no companion property for the name text.
            set { _operatorid = value; }
            get { return _operatorid; }
        }
        /// <summary>
		/// 操作时间
		/// </summary>
		[DisplayName("操作时间")]
		public DateTime OPERATEDATE
		{
			set{ _operatedate=value;}
			get{return _operatedate;}
		}
		#endregion Model

	}
}
