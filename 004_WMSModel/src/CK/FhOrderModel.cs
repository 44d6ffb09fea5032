/*
 * A single serializable record, tagged with the table name T_FH_ORDER, that holds one scanned
 * shipping line. It carries pallet, picking and outbound ids, barcode, storage area, the planned
 * and actual ports, goods, quantity, location and scanning user. Each property only stores and
 * returns a private field. Strings start as string.Empty, the three dates as 1900-01-01 and FHNUM
 * as 0.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.CK
{
    [Serializable]
    [TableClmAttribute(TableName = "T_FH_ORDER")]
    public class FhOrderModel
    {
        private string _PALLET_ID = string.Empty;
        [DisplayName("托盘号"), TableClmAttribute(NoSelect = false)]
        public string PALLET_ID
        {
            get { return _PALLET_ID; }
            set { _PALLET_ID = value; }
        }
        private string _PICKINGID = string.Empty;
        /// <summary>
        /// PICKINGID is the only property in this class marked NoSelect = true; every other
        /// property here uses NoSelect = false.
        /// </summary>
        [DisplayName("拣货单"), TableClmAttribute(NoSelect = true)]
        public string PICKINGID
        {
            get { return _PICKINGID; }
            set { _PICKINGID = value; }
        }
        private string _OUT_ID = string.Empty;
        [DisplayName("出库单"), TableClmAttribute(NoSelect = false)]
        public string OUT_ID
        {
            get { return _OUT_ID; }
            set { _OUT_ID = value; }
        }
        private string _BARCODE = string.Empty;
        [DisplayName("条码"), TableClmAttribute(NoSelect = false)]
        public string BARCODE
        {
            get { return _BARCODE; }
            set { _BARCODE = value; }
        }
        private string _STORAGE_AREA_ID = string.Empty;
        [DisplayName("库区"), TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_ID
        {
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }
        private DateTime _SCANDATE = DateTime.Parse("1900-01-01");
        [DisplayName("扫描时间"), TableClmAttribute(NoSelect = false)]
        public DateTime SCANDATE
        {
            get { return _SCANDATE; }
            set { _SCANDATE = value; }
        }
        /// <summary>
        /// PROT and PROTEND are separate strings under different labels. Nothing here copies one
        /// into the other or compares them.
        /// </summary>
        private string _PROT = string.Empty;
        [DisplayName("弹出口"), TableClmAttribute(NoSelect = false)]
        public string PROT
        {
            get { return _PROT; }
            set { _PROT = value; }
        }
        private string _PROTEND = string.Empty;
        [DisplayName("实际弹出口"), TableClmAttribute(NoSelect = false)]
        public string PROTEND
        {
            get { return _PROTEND; }
            set { _PROTEND = value; }
        }
        private DateTime _ENDDATE = DateTime.Parse("1900-01-01");
        [DisplayName("结束时间"), TableClmAttribute(NoSelect = false)]
        public DateTime ENDDATE
        {
            get { return _ENDDATE; }
            set { _ENDDATE = value; }
        }
        private string _STATUS = string.Empty;
        [DisplayName("状态"), TableClmAttribute(NoSelect = false)]
        public string STATUS
        {
            get { return _STATUS; }
            set { _STATUS = value; }
        }
        /// <summary>
        /// PRINTCT holds a count as a string that starts as string.Empty. Numeric use needs
        /// parsing, and a record that was never printed gives "" rather than "0".
        /// </summary>
        private string _PRINTCT = string.Empty;
        [DisplayName("打印次数"), TableClmAttribute(NoSelect = false)]
        public string PRINTCT
        {
            get { return _PRINTCT; }
            set { _PRINTCT = value; }
        }
        private string _BOXTYPE = string.Empty;
        [DisplayName("箱型"), TableClmAttribute(NoSelect = false)]
        public string BOXTYPE
        {
            get { return _BOXTYPE; }
            set { _BOXTYPE = value; }
        }
        /// <summary>
        /// RFDATE, SCANDATE and ENDDATE share the 1900-01-01 default, so an unset timestamp can be
        /// recognised by that value.
        /// </summary>
        private DateTime _RFDATE = DateTime.Parse("1900-01-01");
        [DisplayName("rf扫描"), TableClmAttribute(NoSelect = false)]
        public DateTime RFDATE
        {
            get { return _RFDATE; }
            set { _RFDATE = value; }
        }
        private string _GOODS_ID = string.Empty;
        [DisplayName("物料"), TableClmAttribute(NoSelect = false)]
        public string GOODS_ID
        {
            get { return _GOODS_ID; }
            set { _GOODS_ID = value; }
        }
        /// <summary>
        /// FHNUM is a decimal, so fractional quantities such as 2.5 are kept exactly as set.
        /// </summary>
        private decimal _FHNUM;
        [DisplayName("数量"), TableClmAttribute(NoSelect = false)]
        public decimal FHNUM
        {
            get { return _FHNUM; }
            set { _FHNUM = value; }
        }
        private string _LOCATION_ID = string.Empty;
        [DisplayName("位置"), TableClmAttribute(NoSelect = false)]
        public string LOCATION_ID
        {
            get { return _LOCATION_ID; }
            set { _LOCATION_ID = value; }
        }
        private string _USER_ID = string.Empty;
        [DisplayName("扫描人"), TableClmAttribute(NoSelect = false)]
        public string USER_ID
        {
            get { return _USER_ID; }
            set { _USER_ID = value; }
        }
    }
}
