/*
 * Holds one stock ledger row as a serializable set of fields, each exposed through a get/set
 * property with no checks or side effects beyond the field initialisers. Every property carries a
 * DisplayName label. Several ID properties also carry a TableClm attribute naming a join table,
 * its key column and its name column, and each has a matching *_NAME property with its own
 * separate field. Quantities are decimals that start at 0 and text fields mostly start empty.
 * Dates start at a fixed 1900-01-01, at construction time or at DateTime.MinValue, so callers must
 * tell these defaults apart from real values.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Stock
{
    /// <summary>
    /// 库存台账
    /// </summary>
    [System.Serializable]
    public class MIStockBackModel
    {
        #region Model
        /// <summary>
        /// Backing fields start as string.Empty rather than null, but every setter stores its value
        /// unchanged, so assigning null makes the matching property return null. Because the class
        /// is marked Serializable, serializers that honour that attribute treat these private
        /// fields, not the properties, as its state, so renaming a field can change the stored
        /// form.
        /// </summary>
        private string _ctl = string.Empty;
        private decimal _goods_num_sj;
        private string _barcode = string.Empty;
        /// <summary>
        /// Weight is held as text and defaults to "0" rather than empty, so an untouched instance
        /// reports a weight of "0" while its height reads empty.
        /// </summary>
        private string _wgh= "0";
        private string _High = string.Empty;
        private string _lotId = string.Empty;
        private string _customer_id = string.Empty;
        private string _id = string.Empty;
        private string _stock_id = string.Empty;
        private string _putin_id = string.Empty;
        private string _out_id = string.Empty;
        private string _storage_id = string.Empty;
        private string _storage_name = string.Empty;
        private string _area_id = string.Empty;
        private string _area_name = string.Empty;
        private string _location_id = string.Empty;
        private string _goods_typeid = string.Empty;
        private string _goods_id = string.Empty;
        private string _goods_name = string.Empty;
        /// <summary>
        /// This and the other decimal quantities start at 0, so an unset quantity cannot be told
        /// apart from a real zero.
        /// </summary>
        private decimal _goods_num;
        private string _operator_man = string.Empty;
        private string _operator_man_name = string.Empty;
        /// <summary>
        /// DateTime.Now is read when each instance is built, so the operator date defaults to the
        /// local time of construction, not of saving; set it explicitly when the moment of the
        /// operation matters.
        /// </summary>
        private DateTime _operator_date = DateTime.Now;
        private string _operator_type = string.Empty;
        private string _remark = string.Empty;
        private string _version = string.Empty;
        private decimal _ori_num;
        private decimal _change_num;
        /// <summary>
        /// Each instance parses the literal "1900-01-01" to seed these three dates, so code that
        /// checks whether one was set must compare against that value, not against
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _production_date = DateTime.Parse("1900-01-01");
        private DateTime _timeStart = DateTime.Parse("1900-01-01");
        private DateTime _timeEnd = DateTime.Parse("1900-01-01");
        /// <summary>
        /// The month text held here is exposed through the property DAT, and _sumNum below through
        /// SUMCHANGENUM, so field and property names do not match one to one.
        /// </summary>
        private string _datemonth = string.Empty;
        private string _pickingid = string.Empty;
        private decimal _sumNum;
        private decimal _warn_up;
        private decimal _warn_down;
        /// <summary>
        /// 托盘
        /// </summary>
        [System.ComponentModel.DisplayName("托盘")]
        public string CTL
        {
            set { _ctl = value; }
            get { return _ctl; }
        }
        /// <summary>
        /// 实际数量
        /// </summary>
        [System.ComponentModel.DisplayName("实际数量")]
        public decimal GOODS_NUM_SJ
        {
            set { _goods_num_sj = value; }
            get { return _goods_num_sj; }
        }
        /// <summary>
        /// 条码
        /// </summary>
        [System.ComponentModel.DisplayName("条码"), TableClm(NoSelect = false)]
        public string BARCODE
        {
            set { _barcode = value; }
            get { return _barcode; }
        }
        /// <summary>
        /// 重量
        /// </summary>
        [System.ComponentModel.DisplayName("重量"), TableClm(NoSelect = false)]
        public string WGH
        {
            set { _wgh = value; }
            get { return _wgh; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        [System.ComponentModel.DisplayName("高度")]
        public string High
        {
            set { _High = value; }
            get { return _High; }
        }
        /// <summary>
        /// 生成批号
        /// </summary>
        [System.ComponentModel.DisplayName("生成批号")]
        public string ProDucLotId
        {
            // The setter writes _lotId, and ProDucLotId is the only public way to reach it.
            set { _lotId = value; }
            get { return _lotId; }
        }
        /// <summary>
        /// Customer
        /// </summary>
        [System.ComponentModel.DisplayName("Customer")]
        public string Customer_Id
        {
            set { _customer_id = value; }
            get { return _customer_id; }
        }
        /// <summary>
        /// ID
        /// </summary>
        [System.ComponentModel.DisplayName("ID")]
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 库存编号
        /// </summary>
        [System.ComponentModel.DisplayName("库存编号")]
        public string STOCK_ID
        {
            set { _stock_id = value; }
            get { return _stock_id; }
        }
        /// <summary>
        /// 入库批次号
        /// </summary>
        [System.ComponentModel.DisplayName("入库批次号")]
        public string PUTIN_ID
        {
            set { _putin_id = value; }
            get { return _putin_id; }
        }
        /// <summary>
        /// 出库批次号
        /// </summary>
        [System.ComponentModel.DisplayName("出库批次号")]
        public string OUT_ID
        {
            set { _out_id = value; }
            get { return _out_id; }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号"), TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            // Only the ID is stored here; the attribute names T_BASE_STORAGEINFO with STORAGE_ID
            // and STORAGE_NAME as key and name columns, while STORAGE_NAME below keeps its own
            // field that this class never fills from the ID.
            set { _storage_id = value; }
            get { return _storage_id; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号"), TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            // Setting this name leaves STORAGE_ID untouched, and the reverse holds too, so the two
            // can disagree if only one is assigned; the same holds for the area, goods and
            // operator pairs.
            set { _storage_name = value; }
            get { return _storage_name; }
        }

        /// <summary>
        /// 库区编号
        /// </summary>
        [System.ComponentModel.DisplayName("库区编号"), TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string AREA_ID
        {
            set { _area_id = value; }
            get { return _area_id; }
        }
        /// <summary>
        /// 库区名称
        /// </summary>
        [System.ComponentModel.DisplayName("库区"), TableClm(NoSelect = false)]
        public string AREA_NAME
        {
            set { _area_name = value; }
            get { return _area_name; }
        }

        /// <summary>
        /// 库位编号
        /// </summary>
        [System.ComponentModel.DisplayName("库位编号"), TableClm(JoinTableClmName = "LOCATION_NAME", JoinTableClm = "LOCATION_ID", ClmJoinTable = "T_BASE_STORAGE_AREA_LOCATION", ClassName = "LOCATION_NAME")]
        public string LOCATION_ID
        {
            // Besides the join table and columns, this attribute adds ClassName = "LOCATION_NAME",
            // and unlike the storage, area, goods and operator IDs there is no paired name
            // property for the location in this class.
            set { _location_id = value; }
            get { return _location_id; }
        }

        /// <summary>
        /// 物料类别编号
        /// </summary>
        [System.ComponentModel.DisplayName("物料类别编号")]
        public string GOODS_TYPEID
        {
            set { _goods_typeid = value; }
            get { return _goods_typeid; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        [System.ComponentModel.DisplayName("物料编号"), TableClm(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            // GOODS_TYPEID above carries no join attribute, so only this goods ID names a table,
            // T_BASE_GOODS, for its name lookup.
            set { _goods_id = value; }
            get { return _goods_id; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        [System.ComponentModel.DisplayName("物料名称"), TableClm(NoSelect = false)]
        public string GOODS_NAME
        {
            set { _goods_name = value; }
            get { return _goods_name; }
        }
        /// <summary>
        /// 改变的数量
        /// </summary>
        [System.ComponentModel.DisplayName("改变的数量")]
        public decimal GOODS_NUM
        {
            // GOODS_NUM, ORI_NUM and CHANGE_NUM are three independent fields; no property computes
            // one from the others, so whoever fills the object must keep them consistent.
            set { _goods_num = value; }
            get { return _goods_num; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [System.ComponentModel.DisplayName("操作人"), TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATOR_MAN
        {
            // The operator ID joins T_BASE_USERINFO on USER_ID with NAME as the name column, a
            // different column naming from the other joins.
            set { _operator_man = value; }
            get { return _operator_man; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [System.ComponentModel.DisplayName("操作人"), TableClm(NoSelect = false)]
        public string OPERATOR_MAN_NAME
        {
            set { _operator_man_name = value; }
            get { return _operator_man_name; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        [System.ComponentModel.DisplayName("out date")]
        public DateTime OPERATOR_DATE
        {
            // Assigning here replaces the construction-time default taken from DateTime.Now.
            set { _operator_date = value; }
            get { return _operator_date; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        [System.ComponentModel.DisplayName("操作类型")]
        public string OPERATOR_TYPE
        {
            set { _operator_type = value; }
            get { return _operator_type; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [System.ComponentModel.DisplayName("版本号")]
        public string VERSION
        {
            set { _version = value; }
            get { return _version; }
        }
        /// <summary>
        /// 原数量
        /// </summary>
        [System.ComponentModel.DisplayName("原数量")]
        public decimal ORI_NUM
        {
            set { _ori_num = value; }
            get { return _ori_num; }
        }
        /// <summary>
        /// 改变后数量
        /// </summary>
        [System.ComponentModel.DisplayName("改变后数量")]
        public decimal CHANGE_NUM
        {
            set { _change_num = value; }
            get { return _change_num; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        [System.ComponentModel.DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE
        {
            set { _production_date = value; }
            get { return _production_date; }
        }
        /// <summary>
        /// 起始日期
        /// </summary>
        [System.ComponentModel.DisplayName("起始日期"), TableClm(NoSelect = false)]
        public DateTime TIMESTART
        {
            // TIMESTART and TIMEEND both default to 1900-01-01, and nothing here checks that the
            // start comes before the end.
            set { _timeStart = value; }
            get { return _timeStart; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        [System.ComponentModel.DisplayName("结束日期"), TableClm(NoSelect = false)]
        public DateTime TIMEEND
        {
            set { _timeEnd = value; }
            get { return _timeEnd; }
        }

        /// <summary>
        /// 拣货单号
        /// </summary>
        [System.ComponentModel.DisplayName("拣货单号")]
        public string PICKINGID
        {
            set { _pickingid = value; }
            get { return _pickingid; }
        }

        /// <summary>
        /// 月份显示
        /// </summary>
        [System.ComponentModel.DisplayName("月份显示")]
        public string DAT
        {
            set { _datemonth = value; }
            get { return _datemonth; }
        }
        /// <summary>
        /// 总改变量
        /// </summary>
        [System.ComponentModel.DisplayName("总改变量")]
        public decimal SUMCHANGENUM
        {
            // Holds whatever total a caller assigns; the class never sums GOODS_NUM or any other
            // field into it.
            set { _sumNum = value; }
            get { return _sumNum; }
        }
        /// <summary>
        /// 库存上限
        /// </summary>
        [System.ComponentModel.DisplayName("库存上限")]
        public decimal WARN_UP
        {
            // The upper and lower stock limits are plain values that both default to 0; no code
            // here compares them with each other or with any quantity.
            set { _warn_up = value; }
            get { return _warn_up; }
        }
        /// <summary>
        /// 库存下限
        /// </summary>
        [System.ComponentModel.DisplayName("库存下限")]
        public decimal WARN_DOWN
        {
            set { _warn_down = value; }
            get { return _warn_down; }
        }
        private string _Whseloc = "";
        /// <summary>
        /// 原库位
        /// </summary>
        [System.ComponentModel.DisplayName("原库位")]
        public string Whseloc
        {
            // The former location is free text kept apart from LOCATION_ID; setting one never
            // updates the other.
            set { _Whseloc = value; }
            get { return _Whseloc; }
        }
        /// <summary>
        /// No initialiser, so the entry date starts at DateTime.MinValue, unlike the other dates,
        /// which start at 1900-01-01 or at construction time.
        /// </summary>
        private DateTime _ware_date;
        /// <summary>
        /// 入库时间
        /// </summary>
        [System.ComponentModel.DisplayName("入库时间"), TableClm(NoSelect = false)]
        public DateTime WARE_DATE
        {
            set { _ware_date = value; }
            get { return _ware_date; }
        }

        #endregion Model
    }
}
