/*
 * Holds one row of table T_BASE_AREA_GOODS, which pairs a storage, a storage area and a goods
 * item, plus the area and goods names for display. Every property is a plain get/set over a
 * private string that starts empty, so an unset value reads as "" rather than null.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 库区货物品配置表Model
	/// </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_BASE_AREA_GOODS")]
	public class AreaGoodsModel
	{
		#region Property
		/// <summary>
		/// 仓库编号
		/// </summary>
		[System.ComponentModel.DisplayName("仓库")]
		public string Storage_id
		{
			get { return this._storage_id; }
			set { this._storage_id = value; }
		}
		/// <summary>
		/// 库区编号
		/// </summary>
		[System.ComponentModel.DisplayName("库区")]
		public string AREA_ID
		{
			get { return this._area_id; }
			set { this._area_id = value; }
		}
		/// <summary>
		/// 库区名称
		/// </summary>
		[System.ComponentModel.DisplayName("库区")]
		[TableClmAttribute(NoSelect = false)]
		public string STORAGE_AREA_NAME
		{
			// AREA_ID and STORAGE_AREA_NAME carry the same caption 库区, so a grid that takes its
			// headers from DisplayName shows two columns with one header.
			get { return _storage_area_name; }
			set { _storage_area_name = value; }
		}
		/// <summary>
		/// 物料编号
		/// </summary>
		[System.ComponentModel.DisplayName("物料编号")]
		public string Goods_ID
		{
			get { return this._goods_id; }
			set { this._goods_id = value; }
		}
		/// <summary>
		/// 物料名称
		/// </summary>
		[System.ComponentModel.DisplayName("物料名称")]
		public string Goods_Name
		{
			get { return this.goods_name; }
			set { this.goods_name = value; }
		}
		#endregion
		#region Parameter
		private string _storage_area_name = "";
		private string _goods_id = "";
		private string _area_id = "";
		private string _storage_id = "";
		private string goods_name = "";
		#endregion
	}
}
