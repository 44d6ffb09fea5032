/*
 * Holds one row of T_DOCUMENT_TABLE: the helper settings for generating document numbers. These
 * are a prefix, the document type and its dictionary value, the date part of the sequence, the
 * number of sequence digits and a suffix. Each property is a plain get/set. Strings start as
 * string.Empty and DOCUMENT_COUNT starts at 0.
 */
using System;
using WMS.Attirubte;
namespace WMS.Model.Base
{
	/// <summary>
	/// 单据生成辅助表Model
	/// </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_DOCUMENT_TABLE")]
	public class DocumentTableModel
	{
		#region Property
		/// <summary>
		/// 单据开始前缀
		/// </summary>
		[System.ComponentModel.DisplayName("单据开始前缀")]
		public string DOCUMENT_START
		{
			get { return this._document_start; }
			set { this._document_start = value; }
		}
		/// <summary>
		/// 单据类型
		/// </summary>
		[System.ComponentModel.DisplayName("单据类型")]
		public string DOCUMENT_TYPE
		{
			get { return this._document_type; }
			set { this._document_type = value; }
		}
		/// <summary>
		/// 单据类型对应的值
		/// </summary>
		[System.ComponentModel.DisplayName("单据值，对应字典表")]
		public string DOCUMENT_TYPE_VALUE
		{
			get { return this._document_type_value; }
			set { this._document_type_value = value; }
		}
		/// <summary>
		/// 单据日期流水部分
		/// </summary>
		[System.ComponentModel.DisplayName("单据日期流水部分")]
		public string DOCUMENT_DATE
		{
			get { return this._document_date; }
			set { this._document_date = value; }
		}
		/// <summary>
		/// 流水的位数
		/// </summary>
		[System.ComponentModel.DisplayName("流水位数")]
		public decimal DOCUMENT_COUNT
		{
			// DOCUMENT_COUNT is a decimal, so using it as a padding width needs a conversion to
			// int; for example, (int)4m gives 4, and (int)4.7m truncates to 4.
			get { return this._document_count; }
			set { this._document_count = value; }
		}
		/// <summary>
		/// 单据后缀
		/// </summary>
		[System.ComponentModel.DisplayName("单据后缀")]
		public string DOCUMENT_END
		{
			// DOCUMENT_END reads and writes the field _document_min.
			get { return this._document_min; }
			set { this._document_min = value; }
		}
		#endregion

		#region Parameter
		private string _document_start = string.Empty;
		private string _document_type = string.Empty;
		private string _document_type_value = string.Empty;
		private string _document_date = string.Empty;
		private decimal _document_count;
		private string _document_min = string.Empty;
		#endregion
	}
}
