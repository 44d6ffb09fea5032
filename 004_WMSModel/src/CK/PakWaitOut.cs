/*
 * Carries one pending outbound line: sheet and order numbers, item and customer, quantities, type
 * and status codes, source document ids, locations, pallet and lot, and audit users and times.
 * Unlike the Base models, it has no table attribute and is not marked Serializable; only English
 * DisplayName captions are attached. Each property is a plain get/set over its own private field,
 * with no validation and no derived values.
 */
using System;

namespace WMS.Model.CK
{
	/// <summary>
	/// 插入、修改、删除参数类
	/// </summary>
	public class PakWaitOut
	{
		#region Property
		/// <summary>
		/// Ymd, like every DateTime here, starts at a fixed date parsed in the field initializer,
		/// so an unset date never reads as DateTime.MinValue.
		/// </summary>
		[System.ComponentModel.DisplayName("Receive Date")]
		public System.DateTime Ymd
		{
			get { return this._Ymd; }
            set { this._Ymd = value; }
		}
		[System.ComponentModel.DisplayName("Sheet No")]
		public string Sheet_no
		{
			get { return this._Sheet_no; }
            set { this._Sheet_no = value; }
		}
		/// <summary>
		/// Pdc_no is captioned Inventory Id and Pdc_name is captioned Description. Because property
		/// names and captions differ, find a grid column by property name, not by its header.
		/// </summary>
		[System.ComponentModel.DisplayName("Inventory Id")]
		public string Pdc_no
		{
			get { return this._Pdc_no; }
            set { this._Pdc_no = value; }
		}
		[System.ComponentModel.DisplayName("Description")]
		public string Pdc_name
		{
			get { return this._Pdc_name; }
            set { this._Pdc_name = value; }
		}
		[System.ComponentModel.DisplayName("Customer")]
		public string Customer
		{
			get { return this._Customer; }
            set { this._Customer = value; }
		}
		[System.ComponentModel.DisplayName("OrdNumber")]
		public string OrdNumber
		{
			get { return this._OrdNumber; }
            set { this._OrdNumber = value; }
		}
		[System.ComponentModel.DisplayName("Link mis ")]
		public string Link_mis
		{
			get { return this._Link_mis; }
            set { this._Link_mis = value; }
		}
		/// <summary>
		/// Qty is an int while In_qty is a decimal. An int converts to decimal implicitly, but the
		/// reverse needs a cast that truncates toward zero; for example, (int)2.9m is 2.
		/// </summary>
		[System.ComponentModel.DisplayName("Qty")]
		public int Qty
		{
			get { return this._Qty; }
            set { this._Qty = value; }
		}
		[System.ComponentModel.DisplayName("Io type")]
		public string Io_type
		{
			get { return this._Io_type; }
            set { this._Io_type = value; }
		}
		[System.ComponentModel.DisplayName("Create User")]
		public string Appe_user
		{
			get { return this._Appe_user; }
            set { this._Appe_user = value; }
		}
		/// <summary>
		/// Appe_user with Appe_time and Modi_user with Modi_time are audit pairs that nothing here
		/// fills in; both times start at the fixed parsed date.
		/// </summary>
		[System.ComponentModel.DisplayName("Create Date")]
		public System.DateTime Appe_time
		{
			get { return this._Appe_time; }
            set { this._Appe_time = value; }
		}
		[System.ComponentModel.DisplayName("Modify User")]
		public string Modi_user
		{
			get { return this._Modi_user; }
            set { this._Modi_user = value; }
		}
		[System.ComponentModel.DisplayName("Modify Date")]
		public System.DateTime Modi_time
		{
			get { return this._Modi_time; }
            set { this._Modi_time = value; }
		}

		/// <summary>
		/// In_qty is kept apart from Qty, and nothing here computes what remains. A remaining
		/// amount such as Qty 10 minus In_qty 4 = 6 must be worked out by the caller.
		/// </summary>
		[System.ComponentModel.DisplayName("In Qty")]
		public decimal In_qty
		{
			get { return this._In_qty; }
            set { this._In_qty = value; }
		}
		/// <summary>
		/// Status and Io_status are decimal codes starting at 0; this class does not define what
		/// their values mean.
		/// </summary>
		[System.ComponentModel.DisplayName("Status")]
		public decimal Status
		{
			get { return this._status; }
            set { this._status = value; }
		}
		[System.ComponentModel.DisplayName("InStatus")]
		public decimal Io_status
		{
			get { return this._Io_status; }
            set { this._Io_status = value; }
		}
		[System.ComponentModel.DisplayName("IoTime")]
		public System.DateTime Io_time
		{
			get { return this._Io_time; }
            set { this._Io_time = value; }
		}
		[System.ComponentModel.DisplayName("StoreBaseUom")]
		public string StoreBaseUom
		{
			get { return this._StoreBaseUom; }
            set { this._StoreBaseUom = value; }
		}
		/// <summary>
		/// SrcDoc_ID, SrcDocLine_ID, AllDoc_Type, Org and ItemMaster are held as decimals. All
		/// start at 0, which cannot be told apart from an id that was never set.
		/// </summary>
		[System.ComponentModel.DisplayName("SrcDoc_ID")]
		public decimal SrcDoc_ID
		{
			get { return this._SrcDoc_ID; }
            set { this._SrcDoc_ID = value; }
		}
		[System.ComponentModel.DisplayName("SrcDocLine_ID")]
		public decimal SrcDocLine_ID
		{
			get { return this._SrcDocLine_ID; }
            set { this._SrcDocLine_ID = value; }
		}
		[System.ComponentModel.DisplayName("AllDoc Type")]
		public decimal AllDoc_Type
		{
			get { return this._AllDoc_Type; }
            set { this._AllDoc_Type = value; }
		}
		[System.ComponentModel.DisplayName("Version")]
		public string Version
		{
			get { return this._Version; }
            set { this._Version = value; }
		}
		[System.ComponentModel.DisplayName("Org")]
		public decimal Org
		{
			get { return this._Org; }
            set { this._Org = value; }
		}
		[System.ComponentModel.DisplayName("ItemMaster")]
		public decimal ItemMaster
		{
			get { return this._ItemMaster; }
            set { this._ItemMaster = value; }
		}
		[System.ComponentModel.DisplayName("Spec")]
		public string SPEC
		{
			get { return this._SPEC; }
            set { this._SPEC = value; }
		}
		[System.ComponentModel.DisplayName("Memo")]
		public string Memo
		{
			get { return this._Memo; }
            set { this._Memo = value; }
		}
		[System.ComponentModel.DisplayName("SiteID")]
		public string SiteID
		{
			get { return this._SiteID; }
            set { this._SiteID = value; }
		}
		/// <summary>
		/// Batnbr and Inventory_Line_ID are strings while SrcDocLine_ID is a decimal, so matching
		/// line ids across them needs an explicit conversion.
		/// </summary>
		[System.ComponentModel.DisplayName("Batnbr")]
		public string Batnbr
		{
			get { return this._Batnbr; }
            set { this._Batnbr = value; }
		}
		[System.ComponentModel.DisplayName("Inventory Line ID")]
		public string Inventory_Line_ID
		{
			get { return this._Inventory_Line_ID; }
            set { this._Inventory_Line_ID = value; }
		}
		/// <summary>
		/// UnitDesc is captioned UOM, and StoreBaseUom is a separate unit field; neither is
		/// converted into the other.
		/// </summary>
		[System.ComponentModel.DisplayName("UOM")]
		public string UnitDesc
		{
			get { return this._UnitDesc; }
            set { this._UnitDesc = value; }
		}
		[System.ComponentModel.DisplayName("Whseloc")]
		public string Whseloc
		{
			get { return this._Whseloc; }
            set { this._Whseloc = value; }
		}
		/// <summary>
		/// Whseloc, ToWhseloc and Location are three independent strings; setting one does not
		/// change the others.
		/// </summary>
		[System.ComponentModel.DisplayName("ToWhseloc")]
		public string ToWhseloc
		{
			get { return this._ToWhseloc; }
            set { this._ToWhseloc = value; }
		}
		[System.ComponentModel.DisplayName("Tool ID")]
		public string Tooling
		{
			get { return this._Tooling; }
            set { this._Tooling = value; }
		}
		[System.ComponentModel.DisplayName("Manufactured date")]
		public System.DateTime Manufacturedate
		{
			get { return this._Manufactured_date; }
            set { this._Manufactured_date = value; }
		}
		[System.ComponentModel.DisplayName("CompanyID ")]
		public string CompanyID
		{
			get { return this._CompanyID; }
            set { this._CompanyID = value; }
		}
		/// <summary>
		/// PalletID, LotID and MfgCode are plain strings with no link to any pallet or lot record
		/// in this class.
		/// </summary>
		[System.ComponentModel.DisplayName("PalletID")]
		public string PalletID
		{
			get { return this._PalletID; }
            set { this._PalletID = value; }
		}
		/// <summary>
		/// Location
		/// </summary>
		[System.ComponentModel.DisplayName("Location")]
		public string Location
		{
			get { return this._Location; }
			set { this._Location = value; }
		}
		[System.ComponentModel.DisplayName("LotID")]
		public string LotID
		{
			get { return this._LotID; }
			set { this._LotID = value; }
		}
		[System.ComponentModel.DisplayName("Manufacture Code")]
		public string MfgCode
		{
			get { return this._MfgCode; }
			set { this._MfgCode = value; }
		}
		#endregion
		#region Parameter
		/// <summary>
		/// The DateTime initializers call DateTime.Parse, which reads the text with the current
		/// culture, on every new instance.
		/// </summary>
		private DateTime _Ymd = DateTime.Parse("1900-01-01");
		private string _Sheet_no = string.Empty;
		private string _Pdc_no = string.Empty;
		private string _Pdc_name = string.Empty;
		private string _Customer = string.Empty;
		private string _OrdNumber = string.Empty;
		private string _Link_mis = string.Empty;
        private int _Qty;
		private string _Io_type = string.Empty;
		private string _Appe_user = string.Empty;
		private DateTime _Appe_time = DateTime.Parse("1900-01-01");
		private string _Modi_user = string.Empty;
		private DateTime _Modi_time = DateTime.Parse("1900-01-01");
		private decimal _In_qty;
		private decimal _status;
		private decimal _Io_status;
		private DateTime _Io_time = DateTime.Parse("1900-01-01");
		private string _StoreBaseUom = string.Empty;
		private decimal _SrcDoc_ID;
		private decimal _SrcDocLine_ID;
		private decimal _AllDoc_Type;
		private string _Version = string.Empty;
		private decimal _Org;
		private decimal _ItemMaster;
		private string _SPEC = string.Empty;
		private string _Memo = string.Empty;
		private string _SiteID = string.Empty;
		private string _Batnbr = string.Empty;
		private string _Inventory_Line_ID = string.Empty;
		private string _UnitDesc = string.Empty;
		private string _Whseloc = string.Empty;
		private string _ToWhseloc = string.Empty;
		private string _Tooling = string.Empty;
		private DateTime _Manufactured_date = DateTime.Parse("1900-01-01");
		private string _CompanyID = string.Empty;
		private string _PalletID = string.Empty;
		private string _Location = string.Empty;
		/// <summary>
		/// _LotID and _MfgCode have no initializer and start as null, while the other strings here
		/// start as string.Empty. Check for null before calling string methods on LotID or MfgCode.
		/// </summary>
		private string _LotID;
		private string _MfgCode;
		#endregion

	}
}
