/*
 * Holds one remark template of table T_BASE_REMARK_DICTIONARY: a type code, its display name, the
 * content text, a colour id, and who saved it and when. Each property is a plain get/set over a
 * private field. Strings start empty, and OPERATEDATE starts at a fixed parsed date instead of
 * DateTime.MinValue.
 */
using System;
using WMS.Attirubte;
namespace WMS.Model.Base
{
	/// <summary>
	/// 备注配置表Model
	/// </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_BASE_REMARK_DICTIONARY")]
	public class BaseRemarkDictionaryModel
	{
		#region Property
		/// <summary>
		/// 备注编号
		/// </summary>
		[System.ComponentModel.DisplayName("备注编号")]
		public string ID
		{
			get { return this._id; }
			set { this._id = value; }
		}
        /// <summary>
        /// 备注类型
        /// </summary>
        [System.ComponentModel.DisplayName("备注类型")]
		[TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'REMARK_TYPE' and c_flag = '1' ")]
        public string REMARK_TYPE
		{
			// REMARK_TYPE joins on VC_CHAR_VALUE of t_sys_dictionary_tab, not on VC_DICTIONARY_ID,
			// restricted to REMARK_TYPE entries with c_flag '1'. VC_DICTIONARY_NAME below holds
			// the matching name as a separate field that is set only when assigned.
			get { return this._remark_type; }
			set { this._remark_type = value; }
		}
        /// <summary>
        /// 备注类型
        /// </summary>
        [System.ComponentModel.DisplayName("备注类型")]
        [TableClmAttribute(NoSelect=false)]
        public string VC_DICTIONARY_NAME
        {
            get { return this._vc_dictionary_name; }
            set { this._vc_dictionary_name = value; }
        }
		/// <summary>
		/// 备注内容
		/// </summary>
		[System.ComponentModel.DisplayName("备注内容")]
		public string CONTENT
		{
			get { return this._content; }
			set { this._content = value; }
		}
		/// <summary>
		/// 颜色
		/// </summary>
		[System.ComponentModel.DisplayName("颜色")]
		public string COLOR_ID
		{
			get { return this._color_id; }
			set { this._color_id = value; }
		}
		/// <summary>
		/// 操作人
		/// </summary>
		[System.ComponentModel.DisplayName("操作人")]
		[TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
		public string OPERATORID
		{
			// OPERATORID is joined to T_BASE_USERINFO on USER_ID, with NAME as the column shown
			// for it.
			get { return this._operatorid; }
			set { this._operatorid = value; }
		}
		/// <summary>
		/// 操作日期
		/// </summary>
		[System.ComponentModel.DisplayName("操作时间")]
		public DateTime OPERATEDATE
		{
			get { return this._operatedate; }
			set { this._operatedate = value; }
		}
		#endregion
		#region Parameter
		private string _id = "";
		private string _content = "";
		private string _color_id = "";
		private string _operatorid = "";
		private DateTime _operatedate = DateTime.Parse("1900-01-01");
		private string _remark_type = "";
        private string _vc_dictionary_name = "";
		#endregion
	}
}
