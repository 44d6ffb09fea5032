/*
 * Holds one row linking a production plan to a finished good and one raw material, marked
 * Serializable and tagged with a TableClm table name. It records the plan, goods type, team,
 * completion date, two status texts, and a set of quantities: required, produced, issued,
 * returned, damaged, remaining, in stock and completed. Every property is a plain pass-through to
 * a backing field with no validation, and no quantity is derived from another here. Two backing
 * fields are public, so those two values can be changed either through their properties or
 * directly. Strings start empty, status texts start at "0", and the completion date starts at a
 * fixed early date.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.SC
{
	/// <summary>
	/// 投产计划物料关系
	/// </summary>
	[System.Serializable]
	[TableClm(TableName = "T_SC_PLANGOODS")]
	public class PlanGoodsModel
	{
		#region Model
		private string _plan_id = "";
		private string _plan_name = "";
		private string _goods_id = "";
		private string _goods_name = "";
		private string _goods_type = "";
		private string _goods_typename = "";
		private decimal _goods_num;
		/// <summary>
		/// Parsed from a fixed string for each instance, so an unset completion date equals that
		/// parsed value and not DateTime.MinValue.
		/// </summary>
		private DateTime _complete_date = DateTime.Parse("1900-01-01");
		private string _team_id = "";
		private string _team_name = "";
		private string _material_id = "";
		private string _material_name = "";
		/// <summary>
		/// The material-issue status and the general status both start as the text "0", so checks
		/// on LLSTS and Status must compare strings, not numbers or booleans.
		/// </summary>
		private string _llsts = "0";
		/// <summary>
		/// Backs the Status property; unlike the other fields it has no leading underscore.
		/// </summary>
		private string status = "0";
		/// <summary>
		/// These decimals have no initializer and default to zero until a loader or caller sets
		/// them.
		/// </summary>
		private decimal _goods_completenum;
		private decimal _shelves_num;
		private decimal _end_num;
		private decimal _worn;
		private decimal _last_num;
        /// <summary>
        /// Public field: callers can read or write it directly or through NEED_NUM, and both paths
        /// change the same stored value.
        /// </summary>
        public decimal _NEED_NUM;
        /// <summary>
        /// Public field behind OUT_NUM; writing it directly has the same effect as using the
        /// property setter.
        /// </summary>
        public decimal _out_num;

		/// <summary>
		/// 领料状态
		/// </summary>
		[System.ComponentModel.DisplayName("是否领料")]
		public string LLSTS
		{
			set { _llsts = value; }
			get { return _llsts; }
		}

		/// <summary>
		/// 原材料编号
		/// </summary>
		[System.ComponentModel.DisplayName("原料编号")]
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
		/// 生产计划编号
		/// </summary>
		[System.ComponentModel.DisplayName("计划号")]
		public string PLAN_ID
		{
			set { _plan_id = value; }
			get { return _plan_id; }
		}

		/// <summary>
		/// 生产计划名称
		/// </summary>
		[System.ComponentModel.DisplayName("计划名称")]
		public string PLAN_NAME
		{
			set { _plan_name = value; }
			get { return _plan_name; }
		}

		/// <summary>
		/// 物料编号
		/// </summary>
		[System.ComponentModel.DisplayName("物料编号"), TableClm(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
		public string GOODS_ID
		{
			// Its TableClm settings give ClmJoinTable T_BASE_GOODS, JoinTableClm GOODS_ID and
			// JoinTableClmName GOODS_NAME, while GOODS_NAME below carries NoSelect = false;
			// TEAM_ID and TEAM_NAME follow the same pattern with T_SYS_TEAM.
			set { _goods_id = value; }
			get { return _goods_id; }
		}

		/// <summary>
		/// 生产物资
		/// </summary>
		[System.ComponentModel.DisplayName("成品名称"), TableClm(NoSelect = false)]
		public string GOODS_NAME
		{
			set { _goods_name = value; }
			get { return _goods_name; }
		}

		/// <summary>
		/// 生产物资类别
		/// </summary>
		[System.ComponentModel.DisplayName("物料类别"), TableClm(NoSelect = false)]
		public string GOODS_TYPE
		{
			set { _goods_type = value; }
			get { return _goods_type; }
		}

		/// <summary>
		/// 物资名称
		/// </summary>
		[System.ComponentModel.DisplayName("类别名称"), TableClm(NoSelect = false)]
		public string GOODS_TYPENAME
		{
			set { _goods_typename = value; }
			get { return _goods_typename; }
		}

        /// <summary>
        /// 需求数量
        /// </summary>
        [System.ComponentModel.DisplayName("需求数量")]
        public decimal NEED_NUM
        {
            set { _NEED_NUM = value; }
            get { return _NEED_NUM; }
        }

		/// <summary>
		/// 生产数量
		/// </summary>
		[System.ComponentModel.DisplayName("生产数量")]
		public decimal GOODS_NUM
		{
			set { _goods_num = value; }
			get { return _goods_num; }
		}

		/// <summary>
		/// 领料数量
		/// </summary>
		[System.ComponentModel.DisplayName("领料数量")]
		public decimal OUT_NUM
		{
			set { _out_num = value; }
			get { return _out_num; }
		}

		/// <summary>
		/// 退库数量
		/// </summary>
		[System.ComponentModel.DisplayName("退库数量")]
		public decimal END_NUM
		{
			set { _end_num = value; }
			get { return _end_num; }
		}

		/// <summary>
		/// 破损数量
		/// </summary>
		[System.ComponentModel.DisplayName("破损数量")]
		public decimal WORN_NUM
		{
			// Backed by the field _worn.
			set { _worn = value; }
			get { return _worn; }
		}

		/// <summary>
		/// 剩余数量
		/// </summary>
		[System.ComponentModel.DisplayName("剩余数量")]
		public decimal LAST_NUM
		{
			// Stored as given; this class does not compute it from OUT_NUM, END_NUM or WORN_NUM,
			// so any such relation must be kept by whoever sets these values.
			set { _last_num = value; }
			get { return _last_num; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		[System.ComponentModel.DisplayName("状态"), TableClm(NoSelect = false)]
		public string Status
		{
			set { status = value; }
			get { return status; }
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
		/// 完成产品量
		/// </summary>
		[System.ComponentModel.DisplayName("完成产品量")]
		public decimal GOODS_COMPLETENUM
		{
			set { _goods_completenum = value; }
			get { return _goods_completenum; }
		}

		/// <summary>
		/// 完成日期
		/// </summary>
		[System.ComponentModel.DisplayName("完成日期")]
		public DateTime COMPLETE_DATE
		{
			set { _complete_date = value; }
			get { return _complete_date; }
		}

		/// <summary>
		/// 工作班组
		/// </summary>
		[System.ComponentModel.DisplayName("工作班组"), TableClm(ClmJoinTable = "T_SYS_TEAM", JoinTableClm = "TEAM_ID", JoinTableClmName = "TEAM_NAME")]
		public string TEAM_ID
		{
			// TEAM_ID and TEAM_NAME share the display name 工作班组, so that label alone does not tell
			// the code column from the name column.
			set { _team_id = value; }
			get { return _team_id; }
		}

		/// <summary>
		/// 工作班组
		/// </summary>
		[System.ComponentModel.DisplayName("工作班组"), TableClm(NoSelect = false)]
		public string TEAM_NAME
		{
			set { _team_name = value; }
			get { return _team_name; }
		} 
		#endregion Model

	}
}
