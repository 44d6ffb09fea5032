/*
 * Holds one product-to-material definition row for the table named in its TableClm attribute,
 * pairing a top-level goods code with a child-level material code. Alongside that pair it keeps
 * quantities, unit codes and names, price, stock, demand, production and issued amounts, and a
 * work order text. Each public property reads and writes one private field directly, with no
 * checks and no computed values, so an instance holds exactly what a caller or loader stored.
 * Labels come from DisplayName attributes, and some properties also carry TableClm settings such
 * as NoSelect or join details.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.SC
{
	/// <summary>
	/// 产品原料定义
	/// </summary>
	[TableClm(TableName = "T_SC_GOODS_MATERIAL")]
	public class GoodsMaterialModel
	{

		#region
		/// <summary>
		/// String fields start as empty strings, so an unset ID or name reads as "" rather than
		/// null; _unit_name below is the one string without an initializer.
		/// </summary>
		private string _goods_id="";
		private string _material_id="";
		/// <summary>
		/// Quantity and percentage fields are decimals starting at zero; the setters accept any
		/// value, including negatives, and no relation between STAND_NUM, MAX_NUM and LOSS_PERCENT
		/// is enforced in this class.
		/// </summary>
		private decimal _stand_num=0;
		private decimal _max_num=0;
		private decimal _loss_percent=0;
		private string _operat_man="";
		/// <summary>
		/// Starts at a fixed early date parsed per instance rather than DateTime.MinValue, so code
		/// testing for an unset operation time must compare against that same parsed value.
		/// </summary>
		private DateTime _operat_date=DateTime.Parse("1900-01-01");
		private string _remark="";
		private string _material_name="";
		private string _goods_name="";
		private string _unit="";
		private string _WIP_ENTITY = "";
		private string _GOODS_UNIT = "";
		private string _GOODS_UNIT_NAME = "";
		/// <summary>
		/// Kept as text rather than a number, so a caller must parse any ratio stored here before
		/// doing arithmetic with it.
		/// </summary>
		private string _SCALING = string.Empty;
		/// <summary>
		/// These three decimals have no initializer but still default to zero, the same as the
		/// explicitly zeroed fields above.
		/// </summary>
		private decimal _price;
		private decimal _out_num;
		private decimal _GOODS_NUM;
		/// <summary>
		/// Defaults to false until set; it is declared ahead of its property, and the remaining
		/// fields follow after it.
		/// </summary>
		private bool _semists;
		/// <summary>
		/// 半成品
		/// </summary>
		[System.ComponentModel.DisplayName("半成品"), TableClm(NoSelect = false)]
		public bool SEMISTS
		{
			set { _semists = value; }
			get { return _semists; }
		}
		/// <summary>
		/// No initializer, so UNIT_NAME returns null rather than "" until assigned, and callers
		/// calling string methods on it must allow for null.
		/// </summary>
		private string _unit_name;
		private decimal _shelves_num;
		private decimal _need_num;
		private decimal _SC_NUM;

		/// <summary>
		/// 工单号
		/// </summary>
		[System.ComponentModel.DisplayName("工单号")]
		public string WIP_ENTITY
		{
			set { _WIP_ENTITY = value; }
			get { return _WIP_ENTITY; }
		}

		/// <summary>
		/// 出库数量
		/// </summary>
		[System.ComponentModel.DisplayName("出库数量")]
		public decimal OUT_NUM
		{
			set { _out_num = value; }
			get { return _out_num; }
		}

		/// <summary>
		/// 基础数量
		/// </summary>
		[System.ComponentModel.DisplayName("基础数量"), TableClm(NoSelect = false)]
		public decimal GOODS_NUM
		{
			set { _GOODS_NUM = value; }
			get { return _GOODS_NUM; }
		}

		/// <summary>
		/// 物料基本单位编号
		/// </summary>
		[System.ComponentModel.DisplayName("单位"), TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
		public string GOODS_UNIT
		{
			// Carries exactly the same TableClm join settings as UNIT, and GOODS_UNIT,
			// GOODS_UNIT_NAME and UNIT all share the display name 单位, so that label alone does not
			// tell their columns apart.
			set { _GOODS_UNIT = value; }
			get { return _GOODS_UNIT; }
		}

		/// <summary>
		/// 物资单位
		/// </summary>
		[System.ComponentModel.DisplayName("单位")]
		public string GOODS_UNIT_NAME
		{
			set { _GOODS_UNIT_NAME = value; }
			get { return _GOODS_UNIT_NAME; }
		}

		/// <summary>
		/// 顶级原料编号Goods_id
		/// </summary>
		[System.ComponentModel.DisplayName("顶层物资编码")]
		public string GOODS_ID
		{
			// Its display name marks this as the top-level code, paired with MATERIAL_ID as the
			// child-level code of the same row.
			set { _goods_id = value; }
			get { return _goods_id; }
		}

		/// <summary>
		/// 物资名称
		/// </summary>
		[System.ComponentModel.DisplayName("物资名称"), TableClm(NoSelect = false)]
		public string GOODS_NAME
		{
			set { _goods_name = value; }
			get { return _goods_name; }
		}

		/// <summary>
		/// 原材料编号
		/// </summary>
		[System.ComponentModel.DisplayName("子层物资编码")]
		public string MATERIAL_ID
		{
			set { _material_id = value; }
			get { return _material_id; }
		}
		/// <summary>
		/// 原材料名称
		/// </summary>
		[System.ComponentModel.DisplayName("原料名称"), TableClm(NoSelect = false)]
		public string MATERIAL_NAME
		{
			set { _material_name = value; }
			get { return _material_name; }
		}

		/// <summary>
		/// 数量
		/// </summary>
		[System.ComponentModel.DisplayName("数量")]
		public decimal STAND_NUM
		{
			set { _stand_num = value; }
			get { return _stand_num; }
		}

		/// <summary>
		/// 最大原材料数
		/// </summary>
		[System.ComponentModel.DisplayName("最大原料数")]
		public decimal MAX_NUM
		{
			set { _max_num = value; }
			get { return _max_num; }
		}

		/// <summary>
		/// 损耗百分比
		/// </summary>
		[System.ComponentModel.DisplayName("损耗百分比")]
		public decimal LOSS_PERCENT
		{
			set { _loss_percent = value; }
			get { return _loss_percent; }
		}

		/// <summary>
		/// 操作人
		/// </summary>
		[System.ComponentModel.DisplayName("操作人")]
		public string OPERAT_MAN
		{
			set { _operat_man = value; }
			get { return _operat_man; }
		}

		/// <summary>
		/// 操作时间
		/// </summary>
		[System.ComponentModel.DisplayName("操作时间")]
		public DateTime OPERAT_DATE
		{
			set { _operat_date = value; }
			get { return _operat_date; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		[System.ComponentModel.DisplayName("备注")]
		public string REMARK
		{
			set { _remark = value; }
			get { return _remark; }
		}

		/// <summary>
		/// 基础单位
		/// </summary>
		[System.ComponentModel.DisplayName("单位"), TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
		public string UNIT
		{
			set { _unit = value; }
			get { return _unit; }
		}

		/// <summary>
		/// 基本单位
		/// </summary>
		[System.ComponentModel.DisplayName("基本单位")]
		public string UNIT_NAME
		{
			set { _unit_name = value; }
			get { return _unit_name; }
		}

		/// <summary>
		/// 比例
		/// </summary>
		[System.ComponentModel.DisplayName("比列")]
		public string SCALING
		{
			set { _SCALING = value; }
			get { return _SCALING; }
		}

		/// <summary>
		/// 价格
		/// </summary> 
		[System.ComponentModel.DisplayName("标准价格")]
		public decimal PRICE
		{
			set { _price = value; }
			get { return _price; }
		}

		/// <summary>
		/// 库存数量
		/// </summary>
		[System.ComponentModel.DisplayName("库存数量")]
		public decimal SHELVES_NUM
		{
			set { _shelves_num = value; }
			get { return _shelves_num; }
		}

		/// <summary>
		/// 需求数量
		/// </summary>
		[System.ComponentModel.DisplayName("需求数量")]
		public decimal NEED_NUM 
		{
			set { _need_num = value; }
			get { return _need_num; }
		}

		/// <summary>
		/// 生产数量
		/// </summary>
		[System.ComponentModel.DisplayName("生产数量")]
		public decimal SC_NUM 
		{
			set { _SC_NUM = value; }
			get { return _SC_NUM; }
		}

		#endregion Model

	}
}
