/*
 * Holds one row of t_base_message as a serializable object, with a private backing field for each
 * column and a get/set property labelled through DisplayName. Every string field starts as an
 * empty string and every DateTime as DateTime.MinValue, so a fresh instance reports "" and
 * 0001-01-01 rather than null. Setters store whatever they are given, null included. Some columns
 * come in ID/name pairs: the TableClm arguments on AREA_ID and STO_ID point at a storage table,
 * and the matching name property is marked NoSelect = false.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Base
{
	/// <summary>
	/// t_base_message:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    [TableClm(TableName = "t_base_message")]
	public class MessageModel
	{
		#region Model
        /// <summary>
        /// The "" start values last only until a caller assigns something; assigning null through
        /// ID or any other string setter keeps the null.
        /// </summary>
        private string _id = "";
        [DisplayName("ID")]
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		private string _mess_type = "";
        [DisplayName("消息类型")]
		public string MESS_TYPE
		{
			set{ _mess_type=value;}
			get{return _mess_type;}
		}
		private string _mess_star = "";
        [DisplayName("消息发出源")]
		public string MESS_STAR
		{
			set{ _mess_star=value;}
			get{return _mess_star;}
		}
		private string _mess_to = "";
        [DisplayName("消息传入")]
		public string MESS_TO
		{
			set{ _mess_to=value;}
			get{return _mess_to;}
		}
		private string _mess_content = "";
        [DisplayName("消息内容")]
		public string MESS_CONTENT
		{
			set{ _mess_content=value;}
			get{return _mess_content;}
		}
		/// <summary>
		/// MESS_DATE, MESS_ENDDATE and MESS_CHANGE_DATE are value types, so an unset date reads as
		/// DateTime.MinValue, not null; code that tests for "no date" has to compare against that
		/// value.
		/// </summary>
		private DateTime _mess_date;
        [DisplayName("消息生成日期")]
		public DateTime MESS_DATE
		{
			set{ _mess_date=value;}
			get{return _mess_date;}
		}
		private DateTime _mess_enddate;
        [DisplayName("消息终止日期")]
		public DateTime MESS_ENDDATE
		{
			set{ _mess_enddate=value;}
			get{return _mess_enddate;}
		}
		private string _mess_status = "";
        [DisplayName("消息状态")]
		public string MESS_STATUS
		{
			set{ _mess_status=value;}
			get{return _mess_status;}
		}
		private string _mess_change = "";
        [DisplayName("消息修改人")]
		public string MESS_CHANGE
		{
			set{ _mess_change=value;}
			get{return _mess_change;}
		}
		private DateTime _mess_change_date;
        [DisplayName("消息修改日期")]
		public DateTime MESS_CHANGE_DATE
		{
			set{ _mess_change_date=value;}
			get{return _mess_change_date;}
		}
		private string _mess_dep = "";
        [DisplayName("消息部门编号")]
		public string MESS_DEP
		{
			set{ _mess_dep=value;}
			get{return _mess_dep;}
		}
		private string _mess_flag = "";
        [DisplayName("消息标识")]
		public string MESS_FLAG
		{
			set{ _mess_flag=value;}
			get{return _mess_flag;}
		}

        private string _area_id = "";
        /// <summary>
        /// The arguments tie AREA_ID to T_BASE_STORAGE_AREA, matching it against STORAGE_AREA_ID
        /// and naming STORAGE_AREA_NAME as the text column; the same column name is also given as
        /// ClassName.
        /// </summary>
        [DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName="STORAGE_AREA_NAME")]
        public string AREA_ID
        {
            set { _area_id = value; }
            get { return _area_id; }
        }

        private string _area_name = "";
        /// <summary>
        /// AREA_NAME shares the 库区 label with AREA_ID, but it is a plain holder, and nothing in
        /// this class fills it from AREA_ID.
        /// </summary>
        [DisplayName("库区")]
        [TableClm(NoSelect=false)]
        public string AREA_NAME
        {
            set { _area_name = value; }
            get { return _area_name; }
        }

        private string _sto_id = "";
        /// <summary>
        /// Unlike AREA_ID, this join gives no ClassName, only T_BASE_STORAGEINFO with STORAGE_ID
        /// and STORAGE_NAME.
        /// </summary>
        [DisplayName("仓库")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STO_ID
        {
            set { _sto_id = value; }
            get { return _sto_id; }
        }

        private string _sto_name = "";
        [DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STO_NAME
        {
            set { _sto_name = value; }
            get { return _sto_name; }
        }

		private string _menu_form = "";
		[DisplayName("窗体名称")]
		public string MENU_FORM
		{
			set{ _menu_form=value;}
			get{return _menu_form;}
		}
		private string _work_type = "";
		[DisplayName("业务类型")]
		public string WORK_TYPE
		{
			set{ _work_type=value;}
			get{return _work_type;}
		}
        /// <summary>
        /// WORK_TYPE_NAME and WORK_KIND_NAME repeat the labels of WORK_TYPE and WORK_KIND but carry
        /// no TableClm join, so their values come only from whatever code sets them.
        /// </summary>
        private string _work_type_name = "";
        [DisplayName("业务类型")]
        public string WORK_TYPE_NAME
        {
            set { _work_type_name = value; }
            get { return _work_type_name; }
        }
		private string _work_kind = "";
        [DisplayName("工种")]
		public string WORK_KIND
		{
			set{ _work_kind=value;}
			get{return _work_kind;}
		}
        private string _work_kind_name = "";
        [DisplayName("工种")]
        public string WORK_KIND_NAME
        {
            set { _work_kind_name = value; }
            get { return _work_kind_name; }
        }
        private string _relative_number = "";
		[DisplayName("相关单据编号")]
		public string RELATIVE_NUMBER
		{
			set{ _relative_number=value;}
			get{return _relative_number;}
		}
		private string _role_id = "";
		[DisplayName("角色编号")]
		public string ROLE_ID
		{
			set{ _role_id=value;}
			get{return _role_id;}
		}
		#endregion Model

	}
}
