/*
 * Holds one address record of table T_BASE_ADDRESSAREA as six string properties, each a plain
 * get/set over a private field that starts as an empty string. The records form a hierarchy:
 * Add_pid carries the Add_id of a parent row. The join arguments on Add_pid point back to
 * T_BASE_ADDRESSAREA itself, so the parent's Add_name can be shown beside the child.
 */
using System;
using WMS.Attirubte;
namespace WMS.Model.Base
{
	/// <summary>
	/// 地址库Model
	/// </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_BASE_ADDRESSAREA")]
	public class AddressAreaModel
	{
		#region Property
		/// <summary>
		/// 地址编号
		/// </summary>
		[System.ComponentModel.DisplayName("地址编号")]
		public string Add_id
		{
			get { return this.add_id; }
			set { this.add_id = value; }
		}
		/// <summary>
		/// 地址名称
		/// </summary>
		[System.ComponentModel.DisplayName("地址名称")]
		public string Add_name
		{
			get { return this.add_name; }
			set { this.add_name = value; }
		}

		/// <summary>
		/// 父级编号
		/// </summary>
		[System.ComponentModel.DisplayName("父级编号")]
		[TableClmAttribute(JoinTableClmName = "Add_name", JoinTableClm = "Add_id", ClmJoinTable = "T_BASE_ADDRESSAREA")]
		public string Add_pid
		{
			// Nothing here checks that the parent id exists or differs from Add_id, so callers
			// must keep the hierarchy consistent; an unset parent reads as an empty string.
			get { return this.add_pid; }
			set { this.add_pid = value; }
		}

		/// <summary>
		/// 层级
		/// </summary>
		[System.ComponentModel.DisplayName("层级")]
		[TableClmAttribute(NoSelect = false)]
		public string Lev
		{
			// Lev is stored as a string, so ordering levels numerically needs a parse first.
			get { return this.lev; }
			set { this.lev = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		[System.ComponentModel.DisplayName("备注")]
		[TableClmAttribute(NoSelect = false)]
		public string Remark
		{
			get { return this.remark; }
			set { this.remark = value; }
		}
		/// <summary>
		/// 版本号
		/// </summary>
		[System.ComponentModel.DisplayName("版本号")]
		[TableClmAttribute(NoSelect = false)]
		public string Version
		{
			get { return this.version; }
			set { this.version = value; }
		}
		#endregion
		#region Parameter
		private string add_id = "";
		private string add_name = "";
		private string add_pid = "";
		private string lev = "";
		private string remark = "";
		private string version = "";
		#endregion
	}
}
