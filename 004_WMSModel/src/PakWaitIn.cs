/*
 * Holds one record of receipt values as a plain property bag: dates, document and item
 * identifiers, quantities, locations and lot data. Each public property reads and writes only its
 * own private field, with no validation, conversion or side effects, so a getter returns exactly
 * what the last setter stored. Date fields start at a fixed parsed default rather than
 * default(DateTime). Most strings start empty, but a few start null. The DisplayName attributes
 * supply the text that ComponentModel-aware binding shows in place of the property name, for
 * example grid column headers read through PropertyDescriptor.DisplayName.
 */
using System;

namespace WMS.Model
{
    public class PakWaitIn
    {
        #region Model
        /// <summary>
        /// Every new instance parses this string again for each date field. A date that is never
        /// set therefore equals this parsed value, not DateTime.MinValue, so any "not set" test
        /// must compare against the same parsed value.
        /// </summary>
        private DateTime _Ymd = DateTime.Parse("1900-01-01");
        private string _Sheet_no=string.Empty;
        private string _Io_type=string.Empty;
        private string _Link_mis=string.Empty;
        private string _Pdc_no=string.Empty;
        private string _Pdc_name=string.Empty;
        /// <summary>
        /// Qty is an int while In_qty is a decimal, so only In_qty can hold a fractional amount.
        /// Moving 2.5 from In_qty into Qty needs an explicit cast, which truncates it to 2.
        /// </summary>
        private int _Qty;
        /// <summary>
        /// _Appe_user has no initializer, and neither does _Modi_user below. Unlike most string
        /// fields here they read null on a fresh instance, so callers must handle null as well as
        /// empty.
        /// </summary>
        private string _Appe_user;
        private DateTime _Appe_time = DateTime.Parse("1900-01-01");
        private string _Modi_user;
        private DateTime _Modi_time = DateTime.Parse("1900-01-01");
        private decimal _In_qty;
        /// <summary>
        /// _status and _Io_status are decimals that start at 0. This class gives their values no
        /// meaning and accepts any number, including negatives.
        /// </summary>
        private decimal _status;
        private decimal _Io_status;
        private DateTime _Io_time = DateTime.Parse("1900-01-01");
        /// <summary>
        /// _StoreBaseUom starts null while _UnitDesc starts empty. Code that reads both unit fields
        /// must handle null for the first and an empty string for the second.
        /// </summary>
        private string _StoreBaseUom;
        /// <summary>
        /// The source document, line, type, organization and item fields are decimals that start at
        /// 0. An identifier that was never set therefore cannot be told apart from a real
        /// identifier of 0.
        /// </summary>
        private decimal _SrcDoc_ID;
        private decimal _SrcDocLine_ID;
        private decimal _AllDoc_Type;
        private string _Version = string.Empty;
        private decimal _Org;
        private decimal _ItemMaster;
        private string _SPEC=string.Empty;
        private string _Memo=string.Empty;
        private string _CompanyID = string.Empty;
        private string _SiteID=string.Empty;
        private string _Batnbr=string.Empty;
        private string _Inventory_Line_ID=string.Empty;
        private string _UnitDesc = string.Empty;
        private string _Whseloc=string.Empty;
        private string _ToWhseloc=string.Empty;
        private string _Tooling=string.Empty;
        private DateTime _Manufacturedate = DateTime.Parse("1900-01-01");
        private string _PalletID=string.Empty;
        private string _decid=string.Empty;
        /// <summary>
        /// _LotID and _MfgCode have no initializers, so a new instance returns null for both until
        /// they are assigned.
        /// </summary>
        private string _LotID;
        private string _MfgCode;
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Receive Date")]
        public DateTime Ymd
        {
            // The value is stored as given, and any DateTime, including MinValue, is kept. The
            // parsed default survives only while this setter has never been called.
            set { _Ymd = value; }
            get { return _Ymd; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Sheet No")]
        public string Sheet_no
        {
            // Any string is kept as is, including null, which replaces the empty-string default.
            set { _Sheet_no = value; }
            get { return _Sheet_no; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Io type")]
        public string Io_type
        {
            set { _Io_type = value; }
            get { return _Io_type; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Link mis")]
        public string Link_mis
        {
            set { _Link_mis = value; }
            get { return _Link_mis; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Inventory Id")]
        public string Pdc_no
        {
            set { _Pdc_no = value; }
            get { return _Pdc_no; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Description")]
        public string Pdc_name
        {
            set { _Pdc_name = value; }
            get { return _Pdc_name; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Qty")]
        public int Qty
        {
            // No range check is made, so zero and negative quantities are stored unchanged.
            set { _Qty = value; }
            get { return _Qty; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Appe User")]
        public string Appe_user
        {
            set { _Appe_user = value; }
            get { return _Appe_user; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Appe Date")]
        public DateTime Appe_time
        {
            set { _Appe_time = value; }
            get { return _Appe_time; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Modify User")]
        public string Modi_user
        {
            set { _Modi_user = value; }
            get { return _Modi_user; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Modify Date")]
        public DateTime Modi_time
        {
            set { _Modi_time = value; }
            get { return _Modi_time; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("In Qty")]
        public decimal In_qty
        {
            // Nothing ties In_qty to Qty, so In_qty may be larger or smaller than Qty without any
            // error.
            set { _In_qty = value; }
            get { return _In_qty; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Status")]
        public decimal Status
        {
            // The Status property wraps the lowercase _status field. Binding and reflection see
            // only the property name, Status.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName(" IoStatus")]
        public decimal Io_status
        {
            set { _Io_status = value; }
            get { return _Io_status; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("InTime")]
        public DateTime Io_time
        {
            // Io_time is independent of Ymd, and neither setter updates the other, so the two
            // dates can differ.
            set { _Io_time = value; }
            get { return _Io_time; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("StoreBaseUom")]
        public string StoreBaseUom
        {
            set { _StoreBaseUom = value; }
            get { return _StoreBaseUom; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("SrcDoc ID")]
        public decimal SrcDoc_ID
        {
            // The decimal is stored unchanged. Fractional or negative identifiers are accepted
            // because nothing checks them.
            set { _SrcDoc_ID = value; }
            get { return _SrcDoc_ID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("SrcDocLine_ID")]
        public decimal SrcDocLine_ID
        {
            set { _SrcDocLine_ID = value; }
            get { return _SrcDocLine_ID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("AllDoc Type")]
        public decimal AllDoc_Type
        {
            set { _AllDoc_Type = value; }
            get { return _AllDoc_Type; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Version")]
        public string Version
        {
            set { _Version = value; }
            get { return _Version; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Version")]
        public decimal Org
        {
            set { _Org = value; }
            get { return _Org; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ItemMaster")]
        public decimal ItemMaster
        {
            set { _ItemMaster = value; }
            get { return _ItemMaster; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Spec")]
        public string SPEC
        {
            set { _SPEC = value; }
            get { return _SPEC; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Memo")]
        public string Memo
        {
            set { _Memo = value; }
            get { return _Memo; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("CompanyID")]
        public string CompanyID
        {
            set { _CompanyID = value; }
            get { return _CompanyID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("SiteID")]
        public string SiteID
        {
            set { _SiteID = value; }
            get { return _SiteID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Batnbr")]
        public string Batnbr
        {
            set { _Batnbr = value; }
            get { return _Batnbr; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Inventory Line ID")]
        public string Inventory_Line_ID
        {
            set { _Inventory_Line_ID = value; }
            get { return _Inventory_Line_ID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("UOM")]
        public string UnitDesc
        {
            // UnitDesc and StoreBaseUom are separate fields, and setting one does not change the
            // other.
            set { _UnitDesc = value; }
            get { return _UnitDesc; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Whseloc")]
        public string Whseloc
        {
            set { _Whseloc = value; }
            get { return _Whseloc; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ToWhseloc")]
        public string ToWhseloc
        {
            // ToWhseloc is not compared with Whseloc, so the two locations may be equal, different
            // or empty.
            set { _ToWhseloc = value; }
            get { return _ToWhseloc; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Tool ID")]
        public string Tooling
        {
            set { _Tooling = value; }
            get { return _Tooling; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Manufacture Date")]
        public DateTime Manufacturedate
        {
            // This property is named Manufacturedate and is a DateTime, while Pak_io_complete has
            // a string named Manufacture_date. A copy that matches properties by name passes over
            // this value, so moving it between the two classes needs explicit code.
            set { _Manufacturedate = value; }
            get { return _Manufacturedate; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("PalletID")]
        public string PalletID
        {
            set { _PalletID = value; }
            get { return _PalletID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("decid")]
        public string decid
        {
            // The property and its field are both lowercase decid. Case-sensitive name matching by
            // reflection or binding must use exactly that casing.
            set { _decid = value; }
            get { return _decid; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("LotID")]
        public string LotID
        {
            // Assigning null is accepted and read back as null, the same state a never-set
            // instance has.
            set { _LotID = value; }
            get { return _LotID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Manufacture Code")]
        public string MfgCode
        {
            set { _MfgCode = value; }
            get { return _MfgCode; }
        }
        #endregion
    }
}
