/*
 * Two serializable report rows. RKReportModel, tagged with view_rkreport, carries per-lot
 * receiving figures (purchase, arrival and storage quantities with their dates), location and
 * pallet codes, goods and storage fields, and a START_DATE/END_DATE pair. ReportModel is an
 * untagged pair of a number and a date. Unlike the CK models, several fields here have no
 * initializer, so their dates default to DateTime.MinValue and _goodsid, _storage_id,
 * _storage_name and _goodsname default to null.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;


namespace WMS.Model.Report
{
    [Serializable]
    [TableClmAttribute(TableName = "view_rkreport")]
    public class RKReportModel
    {
        /// <summary>
        /// Backing field for SJ_NUM, declared apart from its property. It defaults to 0 like the
        /// other decimals here.
        /// </summary>
        private decimal _sj_num;
        string _LOT_ID = string.Empty;
        [DisplayName("入库单号")]
        public string LOT_ID
        {
            get { return _LOT_ID; }
            set { _LOT_ID = value; }
        }
        string _PROVIDER_ID = string.Empty;
        [DisplayName("工单号")]
        public string PROVIDER_ID
        {
            get { return _PROVIDER_ID; }
            set { _PROVIDER_ID = value; }
        }
        string remark = string.Empty;
        [DisplayName("Remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// SJ_NUM and RK_NUM carry the same DisplayName text but are separate fields, so setting
        /// one leaves the other unchanged.
        /// </summary>
        [DisplayName("入库数量")]
        public decimal SJ_NUM
        {
            get { return _sj_num; }
            set { _sj_num = value; }
        }
        string _LOCATION_ID = string.Empty;
        [DisplayName("LOCATION_ID")]
        public string LOCATION_ID
        {
            get { return _LOCATION_ID; }
            set { _LOCATION_ID = value; }
        }
        private decimal _rk_num;
        [DisplayName("入库数量")]
        public decimal RK_NUM
        {
            get { return _rk_num; }
            set { _rk_num = value; }
        }
        private decimal _dh_num;
        [DisplayName("到货数量")]
        public decimal DH_NUM
        {
            get { return _dh_num; }
            set { _dh_num = value; }
        }

        private decimal _cg_num;
        [DisplayName("采购数量")]
        public decimal CG_NUM
        {
            get { return _cg_num; }
            set { _cg_num = value; }
        }
        /// <summary>
        /// The dates here have no initializer, so an unset one reads 0001-01-01
        /// (DateTime.MinValue), not the 1900-01-01 used by the CK models.
        /// </summary>
        private DateTime _cg_date;
        [DisplayName("采购日期")]
        public DateTime CG_DATE
        {
            get { return _cg_date; }
            set { _cg_date = value; }
        }
        private DateTime _dh_date;
        [DisplayName("到货日期")]
        public DateTime DH_DATE
        {
            get { return _dh_date; }
            set { _dh_date = value; }
        }
        DateTime _rk_date;
        [DisplayName("ruk")]
        public DateTime RK_DATE
        {
            get { return _rk_date; }
            set { _rk_date = value; }
        }
        private DateTime _ONDATE;
        [DisplayName("入库日期")]
        public DateTime ONDATE
        {
            get { return _ONDATE; }
            set { _ONDATE = value; }
        }
        /// <summary>
        /// The property Ctl reads and writes _CTL, whose name differs from the property's only in
        /// case.
        /// </summary>
        string _CTL = string.Empty;
        [DisplayName("托盘号")]
        public string Ctl
        {
            get { return _CTL; }
            set { _CTL = value; }
        }
        string _Whseloc = string.Empty;
        [DisplayName("Whseloc")]
        public string Whseloc
        {
            get { return _Whseloc; }
            set { _Whseloc = value; }
        }
        private string _goodsid;
        [DisplayName("物料编号")]
        public string GOODSID
        {
            get { return _goodsid; }
            set { _goodsid = value; }
        }
        /// <summary>
        /// These four fields back properties declared further down and keep their type defaults. On
        /// a fresh instance, START_DATE and END_DATE are MinValue, and STORAGE_ID and STORAGE_NAME
        /// are null rather than "".
        /// </summary>
        DateTime _start_date;
        DateTime _end_date;
        string _storage_id;
        string _storage_name;
        string _goodsname;
        [DisplayName("对应描述")]
        public string GOODSNAME
        {
            get { return _goodsname; }
            set { _goodsname = value; }
        }
        /// <summary>
        /// START_DATE and END_DATE are the only properties in RKReportModel that carry
        /// TableClmAttribute(NoSelect = false).
        /// </summary>
        [DisplayName("起始日期"), TableClmAttribute(NoSelect = false)]
        public DateTime START_DATE { get => _start_date; set => _start_date = value; }
        [DisplayName("结束日期"), TableClmAttribute(NoSelect = false)]
        public DateTime END_DATE { get => _end_date; set => _end_date = value; }
        [DisplayName("仓库编号")]
        public string STORAGE_ID { get => _storage_id; set => _storage_id = value; }
        [DisplayName("仓库名称")]
        public string STORAGE_NAME { get => _storage_name; set => _storage_name = value; }
    }
    /// <summary>
    /// ReportModel holds one value and one date, with no table tag and no DisplayName. A new
    /// instance holds 0 and DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class ReportModel
    {
        decimal _num;
        public decimal NUM { get => _num; set => _num = value; }
        DateTime _date;
        public DateTime DATE { get => _date; set => _date = value; }
    }
}
