/*
 * Carries one purchase-plan summary row, marked Serializable and tagged with a TableClm table
 * name. Each property passes straight through to a private field. Strings start empty, the status
 * text starts at "0", and both dates start at a fixed early date, so a fresh instance reads those
 * values rather than null or DateTime.MinValue.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.SC
{
	/// <summary>
	/// 采购计划汇总
	/// 
	/// </summary>
	[System.Serializable]
    [TableClm(TableName = "T_BASE_STORAGEINFO")]
	public class OrderPlanModel
	{

		#region Model
		private string _goods_id="";
		private string _goods_name="";
		private string _orderID="";
		private string _PROVIDER_ID="";
		private string _PROVIDER_NAME="";
		private string _fgoodsid="";
		private decimal _cgNum = 0;
		private decimal _xqNum=0;
		/// <summary>
		/// Both dates are parsed from the same fixed string for each instance, so comparing ENDDATE
		/// or CREATEDATE with DateTime.MinValue will not detect an unset date.
		/// </summary>
		private DateTime _endDate=DateTime.Parse("1900-01-01");
		/// <summary>
		/// Status is text, so comparisons must use string values such as "0", not numbers.
		/// </summary>
		private string _sts="0";
		private DateTime _createDate=DateTime.Parse("1900-01-01");
		private string _createMen="";
		/// <summary>
		/// 供应商名称
		/// 
		/// </summary>
		[System.ComponentModel.DisplayName("供应商名称"), TableClm(NoSelect = false)]
        public virtual string PROVIDER_NAME
		{
			// Virtual, like PROVIDER_ID, so a subclass may override how the provider fields are
			// stored or returned; the other properties are not virtual.
			set { _PROVIDER_NAME = value; }
			get { return _PROVIDER_NAME; }
		}
		/// <summary>
		/// 供应商编号
		/// 
		/// </summary>
		[System.ComponentModel.DisplayName("供应商编号"), TableClm(NoSelect = false)]
        public virtual string PROVIDER_ID
		{
			set { _PROVIDER_ID = value; }
			get { return _PROVIDER_ID; }
		}

		/// <summary>
		/// 物料编码
		/// </summary>
		[System.ComponentModel.DisplayName("供应商编号"), TableClm(NoSelect = false)]
		public string _FGOODSID
		{
			set { _fgoodsid = value; }
			get { return _fgoodsid; }
		}

		/// <summary>
		/// 截止到货时间
		/// </summary>
		[System.ComponentModel.DisplayName("截止到货时间"), TableClm(NoSelect = false)]
		public DateTime ENDDATE
		{
			set { _endDate = value; }
			get { return _endDate; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		[System.ComponentModel.DisplayName("状态"), TableClm(NoSelect = false)]
		public string STS
		{
			set { _sts = value; }
			get { return _sts; }
		}

		/// <summary>
		/// 单据创建时间
		/// </summary>
		[System.ComponentModel.DisplayName("单据创建时间"), TableClm(NoSelect = false)]
		public DateTime CREATEDATE
		{
			set { _createDate = value; }
			get { return _createDate; }
		}

		/// <summary>
		/// 创建人
		/// </summary>
		[System.ComponentModel.DisplayName("创建人"), TableClm(NoSelect = false)]
		public string CREATEMEN
		{
			set { _createMen = value; }
			get { return _createMen; }
		}


		#endregion Model

	}
}
