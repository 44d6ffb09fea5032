/*
 * Holds one vehicle capacity record of table T_BASE_CAPACITY: identity and registration numbers,
 * ownership, key dates, cargo insurance, fuel use and status flags. Each property is a plain
 * get/set over a private field, with no checks between fields. Strings start empty and decimals
 * start at 0. Every DateTime starts at the same fixed parsed date, so an unset date reads as that
 * date rather than DateTime.MinValue.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 运力信息Model
	/// </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_BASE_CAPACITY")]
	public class CapacityModel
	{
		#region Property
		/// <summary>
		/// ID
		/// </summary>
		[System.ComponentModel.DisplayName("id")]
		public string ID
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// 车牌号
		/// </summary>
		[System.ComponentModel.DisplayName("车牌号")]
		public string CAR_ID
		{
			get { return this._car_id; }
			set { this._car_id = value; }
		}
		/// <summary>
		/// 所属部门编号
		/// </summary>
		[System.ComponentModel.DisplayName("所属部门")]
		public string CAR_DEPARTMENT
		{
			get { return this._car_department; }
			set { this._car_department = value; }
		}
		/// <summary>
		/// 主要驾驶人ID
		/// </summary>
		[System.ComponentModel.DisplayName("主要驾驶员")]
		public string CAR_DRIVER
		{
			get { return this._car_driver; }
			set { this._car_driver = value; }
		}
		/// <summary>
		/// 车辆类型
		/// </summary>
		[System.ComponentModel.DisplayName("运力类型")]
		[TableClmAttribute(ClmJoinTable = "T_BASE_CAPACITY_TYPE", JoinTableClm = "TYPE_ID", JoinTableClmName = "TYPE_NAME")]
		public string CAR_TYPE
		{
			// CAR_TYPE stores a TYPE_ID of T_BASE_CAPACITY_TYPE; the join arguments name TYPE_NAME
			// as the column shown for it.
			get { return this._car_type; }
			set { this._car_type = value; }
		}
		/// <summary>
		/// 助记符
		/// </summary>
		[System.ComponentModel.DisplayName("助记码")]
		public string SHORT_ID
		{
			get { return this._short_id; }
			set { this._short_id = value; }
		}
		/// <summary>
		/// 承运商
		/// </summary>
		[System.ComponentModel.DisplayName("承运商")]
		public string CAR_CARRIER
		{
			get { return this._car_carrier; }
			set { this._car_carrier = value; }
		}
		/// <summary>
		/// 自车编号
		/// </summary>
		[System.ComponentModel.DisplayName("自车编号")]
		public string CAR_PRIVATEID
		{
			get { return this._car_privateid; }
			set { this._car_privateid = value; }
		}
		/// <summary>
		/// 制造商
		/// </summary>
		[System.ComponentModel.DisplayName("制造商")]
		public string CAR_MURR
		{
			get { return this._car_murr; }
			set { this._car_murr = value; }
		}
		/// <summary>
		/// 出厂日期
		/// </summary>
		[System.ComponentModel.DisplayName("出厂日期")]
		public DateTime CAR_PRODATE
		{
			// CAR_PRODATE, CAR_REGDATE, CAR_FILEDATE and CAR_BUYDATE are independent; nothing here
			// enforces an order such as purchase after production.
			get { return this._car_prodate; }
			set { this._car_prodate = value; }
		}
		/// <summary>
		/// 品牌
		/// </summary>
		[System.ComponentModel.DisplayName("品牌")]
		public string CAR_MODEL
		{
			get { return this._car_model; }
			set { this._car_model = value; }
		}
		/// <summary>
		/// 车架号
		/// </summary>
		[System.ComponentModel.DisplayName("车架号")]
		public string CAR_FRAME
		{
			get { return this._car_frame; }
			set { this._car_frame = value; }
		}
		/// <summary>
		/// 上牌日期
		/// </summary>
		[System.ComponentModel.DisplayName("上牌日期")]
		public DateTime CAR_REGDATE
		{
			get { return this._car_regdate; }
			set { this._car_regdate = value; }
		}
		/// <summary>
		/// 建档日期
		/// </summary>
		[System.ComponentModel.DisplayName("建档日期")]
		public DateTime CAR_FILEDATE
		{
			get { return this._car_filedate; }
			set { this._car_filedate = value; }
		}
		/// <summary>
		/// 购买日期
		/// </summary>
		[System.ComponentModel.DisplayName("购买日期")]
		public DateTime CAR_BUYDATE
		{
			get { return this._car_buydate; }
			set { this._car_buydate = value; }
		}

		/// <summary>
		/// 货保金额
		/// </summary>
		[System.ComponentModel.DisplayName("货保金额")]
		public decimal CAR_INSUREDMONEY
		{
			// CAR_INSUREDMONEY is a decimal starting at 0, so an uninsured vehicle and one whose
			// insured amount was never loaded look the same.
			get { return this._car_insuredmoney; }
			set { this._car_insuredmoney = value; }
		}
		/// <summary>
		/// 货保生效日期
		/// </summary>
		[System.ComponentModel.DisplayName("货保生效日期")]
		public DateTime CAR_INSUREDSRADATE
		{
			// Nothing here keeps the end date after the start date, so a coverage test such as
			// start <= today <= end has to be done by the caller with both values.
			get { return this._car_insuredsradate; }
			set { this._car_insuredsradate = value; }
		}
		/// <summary>
		/// 货保终止日期
		/// </summary>
		[System.ComponentModel.DisplayName("货保终止日期")]
		public DateTime CAR_INSUREDEDDDATE
		{
			get { return this._car_insurededddate; }
			set { this._car_insurededddate = value; }
		}
		/// <summary>
		/// 状态，0停用1正常
		/// </summary>
		[System.ComponentModel.DisplayName("状态")]
		[TableClmAttribute(ColumnData = "停用%0|正常%1")]
		public string STATUS
		{
			// ColumnData pairs each label with its stored code as label%code, with pairs separated
			// by '|'. STATUS therefore holds the code text, for example "1", not the label.
			get { return this._status; }
			set { this._status = value; }
		}
		/// <summary>
		/// 录入方式，0系统，1接口
		/// </summary>
		[System.ComponentModel.DisplayName("录入方式")]
		[TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'create_type' ", ClassName = "VC_DICTIONARY_NAME")]
		public string CREATE_TYPE
		{
			// CREATE_TYPE joins on VC_CHAR_VALUE of t_sys_dictionary_tab. Its where text selects
			// by type create_type alone, with no c_flag condition, and the join names
			// VC_DICTIONARY_NAME as the target.
			get { return this._create_type; }
			set { this._create_type = value; }
		}
		/// <summary>
		/// 底盘号
		/// </summary>
		[System.ComponentModel.DisplayName("底盘号")]
		public string CAR_CHASSIS
		{
			get { return this._car_chassis; }
			set { this._car_chassis = value; }
		}
		/// <summary>
		/// 发动机号
		/// </summary>
		[System.ComponentModel.DisplayName("发动机号")]
		public string CAR_ENGINE
		{
			get { return this._car_engine; }
			set { this._car_engine = value; }
		}
		/// <summary>
		/// 百公里油耗
		/// </summary>
		[System.ComponentModel.DisplayName("百公里油耗")]
		public decimal CAR_OILWEAR
		{
			// CAR_OILWEAR is a decimal, so a value such as 8.5 keeps its fraction exactly; the
			// class stores it as given and derives nothing from it.
			get { return this._car_oilwear; }
			set { this._car_oilwear = value; }
		}
		/// <summary>
		/// 是否调度，0未调用1已调度
		/// </summary>
		[System.ComponentModel.DisplayName("调度状态")]
		[TableClmAttribute(ColumnData = "未调度%0|已调度%1")]
		public string CAR_DISPART
		{
			// CAR_DISPART uses the same label%code form with its own labels. It and the two status
			// fields are separate strings, and none of them is updated from another.
			get { return this._car_dispart; }
			set { this._car_dispart = value; }
		}
		/// <summary>
		/// 资料状态，0停用1正常
		/// </summary>
		[System.ComponentModel.DisplayName("资料状态")]
		[TableClmAttribute(ColumnData = "停用%0|正常%1")]
		public string CAR_STATUS
		{
			// CAR_STATUS repeats STATUS's ColumnData text exactly, so both show the same labels
			// for "0" and "1" while holding independent values.
			get { return this._car_status; }
			set { this._car_status = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		[System.ComponentModel.DisplayName("备注")]
		public string REMARK
		{
			// REMARK is free text with no length or content check in this class.
			get { return this._remark; }
			set { this._remark = value; }
		}
		#endregion

		#region Parameter
		private string _id = "";
		private string _car_id = "";
		private string _car_department = "";
		private string _car_driver = "";
		private string _car_type = "";
		private string _short_id = "";
		private string _car_carrier = "";
		private string _car_privateid = "";
		private string _car_murr = "";
		/// <summary>
		/// Each date field parses the same literal with DateTime.Parse, which uses the current
		/// culture, every time an instance is constructed.
		/// </summary>
		private DateTime _car_prodate = DateTime.Parse("1900-01-01");
		private string _car_model = "";
		private string _car_frame = "";
		private DateTime _car_regdate = DateTime.Parse("1900-01-01");
		private DateTime _car_filedate = DateTime.Parse("1900-01-01");
		private DateTime _car_buydate = DateTime.Parse("1900-01-01");
		private decimal _car_insuredmoney;
		private DateTime _car_insuredsradate = DateTime.Parse("1900-01-01");
		private DateTime _car_insurededddate = DateTime.Parse("1900-01-01");
		private string _status = "";
		private string _create_type = "";
		private string _car_chassis = "";
		private string _car_engine = "";
		private decimal _car_oilwear;
		private string _car_dispart = "";
		private string _car_status = "";
		private string _remark = "";
		#endregion

	}
}
