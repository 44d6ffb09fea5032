/*
 * Holds one record in which nearly every value is text: dates, quantities, statuses, identifiers
 * and locations. Only Io_time, Crtd_Datetime and Lupd_Datetime are DateTime. Each property is a
 * direct get/set over its own private field, with no parsing or validation, so text comes back
 * exactly as it was assigned. Many property names match PakWaitIn, but the types differ. Ymd, Qty,
 * Status, SrcDoc_ID and Org, for instance, are not strings in PakWaitIn, so moving values between
 * the two classes needs an explicit conversion for each. The DisplayName attributes supply labels
 * for ComponentModel-aware binding.
 */
using System;

namespace WMS.Model
{
    public class Pak_io_complete
    {
        #region Model
        /// <summary>
        /// PalletID starts empty. This class does not require it to be non-empty or unique.
        /// </summary>
        private string _PalletID=string.Empty;
        /// <summary>
        /// Ymd is a string here but a DateTime in PakWaitIn. No format is enforced, so any text,
        /// including empty, is stored.
        /// </summary>
        private string _Ymd = string.Empty;
        private string _Sheet_no = string.Empty;
        private string _Pdc_no = string.Empty;
        private string _Link_mis = string.Empty;
        private string _Pdc_name = string.Empty;
        private string _Io_type = string.Empty;
        /// <summary>
        /// Qty and In_qty are strings that start empty, so any arithmetic must parse them first.
        /// decimal.Parse on the empty default throws FormatException, while decimal.TryParse
        /// returns false and yields 0.
        /// </summary>
        private string _Qty = string.Empty;
        /// <summary>
        /// Po and Wrk_no have no counterparts in PakWaitIn, so nothing there fills them during a
        /// copy by name.
        /// </summary>
        private string _Po=string.Empty;
        private string _Wrk_no=string.Empty;
        private string _Appe_user = string.Empty;
        /// <summary>
        /// _Appe_time has no initializer and reads null, while _Modi_time below starts empty. Code
        /// that formats or parses both times must handle each of these cases.
        /// </summary>
        private string _Appe_time;
        private string _Modi_user = string.Empty;
        private string _Modi_time=string.Empty;
        private string _In_qty=string.Empty;
        /// <summary>
        /// _status and _Io_status start null here. The PakWaitIn fields of the same name are
        /// decimals that start at 0.
        /// </summary>
        private string _status;
        private string _Io_status;
        /// <summary>
        /// Io_time is a real DateTime, unlike the text dates around it, and starts at a fixed
        /// parsed value. Crtd_Datetime and Lupd_Datetime use the same initializer, so an unset
        /// value in any of the three equals that parsed value, not DateTime.MinValue.
        /// </summary>
        private DateTime _Io_time = DateTime.Parse("1900-01-01");
        private string _StoreBaseUom;
        /// <summary>
        /// The source document and line identifiers are strings that start empty, whereas PakWaitIn
        /// holds them as decimals that start at 0. In this class an empty string and "0" are
        /// different values.
        /// </summary>
        private string _SrcDoc_ID=string.Empty;
        private string _SrcDocLine_ID=string.Empty;
        private string _AllDoc_Type = string.Empty;
        private string _Version = string.Empty;
        /// <summary>
        /// _Org and _ItemMaster are text here, so a value such as "007" keeps its leading zeros. It
        /// would not keep them if it were parsed into a decimal field.
        /// </summary>
        private string _Org = string.Empty;
        private string _ItemMaster = string.Empty;
        private string _SPEC=string.Empty;
        private string _Memo=string.Empty;
        private string _CompanyID = string.Empty;
        private string _SiteID=string.Empty;
        private string _Batnbr = string.Empty;
        private string _Inventory_Line_ID=string.Empty;
        private string _UnitDesc = string.Empty;
        private string _Whseloc=string.Empty;
        private string _ToWhseloc=string.Empty;
        private string _Tooling = string.Empty;
        /// <summary>
        /// _Manufacture_date is text that starts null. The PakWaitIn property is a DateTime called
        /// Manufacturedate, so the names do not match and a copy by property name leaves this field
        /// unset.
        /// </summary>
        private string _Manufacture_date;
        /// <summary>
        /// The Crtd_ and Lupd_ fields sit beside the Appe_ and Modi_ fields as a separate set.
        /// Nothing here keeps the user names or times of the two sets in step.
        /// </summary>
        private string _Crtd_User = string.Empty;
        private DateTime _Crtd_Datetime = DateTime.Parse("1900-01-01");
        private string _Lupd_User = string.Empty;
        private DateTime _Lupd_Datetime = DateTime.Parse("1900-01-01");
        /// <summary>
        /// ASRS_Location is a separate field from ToWhseloc. Setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _ASRS_Location = string.Empty;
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
        [System.ComponentModel.DisplayName("Datetime")]
        public string Ymd
        {
            // Whatever text is assigned is returned unchanged. Sorting records by Ymd sorts by
            // text, so the layout of the stored string decides the order.
            set { _Ymd = value; }
            get { return _Ymd; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Document Number")]
        public string Sheet_no
        {
            set { _Sheet_no = value; }
            get { return _Sheet_no; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("goods id")]
        public string Pdc_no
        {
            set { _Pdc_no = value; }
            get { return _Pdc_no; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Link mis ")]
        public string Link_mis
        {
            set { _Link_mis = value; }
            get { return _Link_mis; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("goods namse")]
        public string Pdc_name
        {
            set { _Pdc_name = value; }
            get { return _Pdc_name; }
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
        [System.ComponentModel.DisplayName("Number")]
        public string Qty
        {
            // Because Qty is text, ordering by this property compares characters, so "10" sorts
            // before "9". Parse the value to a number before comparing or summing.
            set { _Qty = value; }
            get { return _Qty; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Po")]
        public string Po
        {
            set { _Po = value; }
            get { return _Po; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Wrk_no")]
        public string Wrk_no
        {
            set { _Wrk_no = value; }
            get { return _Wrk_no; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Create User")]
        public string Appe_user
        {
            set { _Appe_user = value; }
            get { return _Appe_user; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Create Date")]
        public string Appe_time
        {
            set { _Appe_time = value; }
            // This returns null on a fresh instance, because the backing field is never
            // initialized.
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
        public string Modi_time
        {
            set { _Modi_time = value; }
            get { return _Modi_time; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("In Num")]
        public string In_qty
        {
            set { _In_qty = value; }
            get { return _In_qty; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Status")]
        public string Status
        {
            // Any string is accepted. A fresh instance returns null until this is set, so string
            // operations on Status need a null check first.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("InStatus")]
        public string Io_status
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
            // The DateTime is stored unchanged. Io_time has no link to the Ymd text, so the two
            // can disagree.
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
        [System.ComponentModel.DisplayName("StoreBaseUom")]
        public string SrcDoc_ID
        {
            // An empty string, the default, is returned for a record whose source document was
            // never assigned.
            set { _SrcDoc_ID = value; }
            get { return _SrcDoc_ID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("StoreBaseUom")]
        public string SrcDocLine_ID
        {
            set { _SrcDocLine_ID = value; }
            get { return _SrcDocLine_ID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("_AllDoc_Type")]
        public string AllDoc_Type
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
        public string Org
        {
            set { _Org = value; }
            get { return _Org; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ItemMaster")]
        public string ItemMaster
        {
            set { _ItemMaster = value; }
            get { return _ItemMaster; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ItemMaster")]
        public string SPEC
        {
            set { _SPEC = value; }
            get { return _SPEC; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ItemMaster")]
        public string Memo
        {
            set { _Memo = value; }
            get { return _Memo; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("CompanyID ")]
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
        [System.ComponentModel.DisplayName("_Batnbr")]
        public string Batnbr
        {
            set { _Batnbr = value; }
            get { return _Batnbr; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("_Batnbr")]
        public string Inventory_Line_ID
        {
            set { _Inventory_Line_ID = value; }
            get { return _Inventory_Line_ID; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("UnitDesc")]
        public string UnitDesc
        {
            set { _UnitDesc = value; }
            get { return _UnitDesc; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ERPLoc")]
        public string Whseloc
        {
            set { _Whseloc = value; }
            get { return _Whseloc; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ASRSLOC")]
        public string ToWhseloc
        {
            set { _ToWhseloc = value; }
            // ToWhseloc holds any text that is set. The class does not check it against Whseloc or
            // ASRS_Location.
            get { return _ToWhseloc; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("ToolA")]
        public string Tooling
        {
            set { _Tooling = value; }
            get { return _Tooling; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("_Manufacture_date")]
        public string Manufacture_date
        {
            set { _Manufacture_date = value; }
            // This reads null until assigned, since _Manufacture_date has no initializer.
            get { return _Manufacture_date; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Crtd_User")]
        public string Crtd_User
        {
            set { _Crtd_User = value; }
            get { return _Crtd_User; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Crtd Datetime")]
        public DateTime Crtd_Datetime
        {
            set { _Crtd_Datetime = value; }
            // Any assigned DateTime is kept. A value that was never set equals the parsed
            // initializer value, not default(DateTime).
            get { return _Crtd_Datetime; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName(" Lupd User")]
        public string Lupd_User
        {
            set { _Lupd_User = value; }
            get { return _Lupd_User; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Lupd Datetime")]
        public DateTime Lupd_Datetime
        {
            set { _Lupd_Datetime = value; }
            // Lupd_Datetime is not updated automatically when other properties change. It holds
            // only what a caller assigns.
            get { return _Lupd_Datetime; }
        }
        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.DisplayName("Location")]
        public string ASRS_Location
        {
            set { _ASRS_Location = value; }
            get { return _ASRS_Location; }
        }
        #endregion
    }
}
