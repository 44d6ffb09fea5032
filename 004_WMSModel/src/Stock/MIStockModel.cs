/*
 * Holds one stock record as a serializable object whose TableClm attribute ties it to the
 * T_MI_STOCK table. Every member is a field-backed get/set pair with no validation or computation,
 * so each value comes back exactly as it was assigned. Id properties such as STORAGE_ID, AREA_ID,
 * GOODS_TYPEID, GOODS_ID and PROVIDER_ID carry TableClm join metadata that names a lookup table,
 * its key column and a display column. Each of these ids is paired with a *_NAME property that
 * holds the text separately. Strings default to empty, decimals to zero, dates to a fixed early
 * parsed value, and GOODS_SKU to null.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Stock
{
    /// <summary>
    /// [Serializable] lets the runtime serializer write out the private fields below, so the
    /// backing fields, not the properties, carry the object's state.
    /// </summary>
    [Serializable()]
    [TableClm(TableName = "T_MI_STOCK")]
    public class MIStockModel
    {
        #region 表
        /// <summary>
        /// 库存编号
        /// </summary>
        private string _stock_id = string.Empty;

        /// <summary>
        /// 上架单号
        /// </summary>
        private string _putin_id = string.Empty;

        /// <summary>
        /// 托盘号
        /// </summary>
        private string _ctl = string.Empty;
        /// <summary>
        /// CTL stores the pallet number as assigned, with no trimming or format check; because the
        /// setter accepts null, a caller can replace the empty-string default with null.
        /// </summary>
        [DisplayName("托盘号")]
        public string CTL
        {
            get { return _ctl; }
            set { _ctl = value; }
        }

        /// <summary>
        /// Whseloc has no TableClm attribute, unlike most properties here; its "" default equals
        /// string.Empty, the default used by the other string fields.
        /// </summary>
        private string _Whseloc = "";
        [DisplayName("仓储编号")]
        public string Whseloc
        {
            get { return _Whseloc; }
            set { _Whseloc = value; }
        }

        /// <summary>
        /// 托盘大小
        /// </summary>
        private string _High = string.Empty;
        /// <summary>
        /// High is kept as text even though its label describes a pallet size, so any numeric use
        /// needs parsing by the caller.
        /// </summary>
        [DisplayName("托盘大小")]
        public string High
        {
            get { return _High; }
            set { _High = value; }
        }

        /// <summary>
        /// 是否发货
        /// </summary>
        private bool _ischeck = false;
        /// <summary>
        /// IsCheckRec starts false and only changes when a caller sets it; nothing in this class
        /// reads it or ties it to a quantity.
        /// </summary>
        [DisplayName("选择")]
        [TableClm(NoSelect = false)]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }


        /// <summary>
        /// 重量
        /// </summary>
        private string _wgh = "0";
        /// <summary>
        /// WGH holds weight as a string whose default is the text "0" rather than empty, so parsing
        /// a fresh record yields zero, while a non-numeric value set later would fail such a parse.
        /// </summary>
        [DisplayName("重量")]
        [TableClm(NoSelect = false)]
        public string WGH
        {
            get { return _wgh; }
            set { _wgh = value; }
        }

        /// <summary>
        /// 生成批号
        /// </summary>
        private string _lotId = string.Empty;
        /// <summary>
        /// ProDucLotId is backed by _lotId; the property and field names differ, so search for both
        /// when tracing the lot number.
        /// </summary>
        [DisplayName("生成批号")]
        public string ProDucLotId
        {
            get { return _lotId; }
            set { _lotId = value; }
        }
        [DisplayName("仓储编号")]
        [TableClm(NoSelect = false)]
        public string STOCK_ID
        {
            get { return _stock_id; }
            set { _stock_id = value; }
        }

        /// <summary>
        /// 客户id
        /// </summary>
        //每个库存绑定位置库存，这样暂时先保留
        private string _customer_id = string.Empty;
        /// <summary>
        /// Customer_Id carries no join attribute, so unlike storage or goods it has no companion
        /// name property in this model.
        /// </summary>
        [DisplayName("客户")]
        public string Customer_Id
        {
            get { return _customer_id; }
            set { _customer_id = value; }
        }
        [DisplayName("上架单号")]
        public string PUTIN_ID
        {
            get { return _putin_id; }
            set { _putin_id = value; }
        }
        /// <summary>
        /// 仓库id
        /// </summary>
        private string _storage_id = string.Empty;
        /// <summary>
        /// The attribute records join table T_BASE_STORAGEINFO, key column STORAGE_ID and display
        /// column STORAGE_NAME; the name text lives in the separate STORAGE_NAME property, which
        /// this setter does not update.
        /// </summary>
        [DisplayName("仓库")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        private string _storage_name = string.Empty;
        /// <summary>
        /// STORAGE_NAME and STORAGE_ID are independent fields, so assigning only one leaves the
        /// other unchanged, and the two can disagree.
        /// </summary>
        [DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }

        /// <summary>
        /// 库区id
        /// </summary>
        private string _area_id = string.Empty;
        /// <summary>
        /// AREA_ID follows the same id-plus-name pattern, pointing at T_BASE_STORAGE_AREA with key
        /// STORAGE_AREA_ID and display column STORAGE_AREA_NAME, and pairs with AREA_NAME.
        /// </summary>
        [DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string AREA_ID
        {
            get { return _area_id; }
            set { _area_id = value; }
        }

        /// <summary>
        /// 库区名称
        /// </summary>
        private string _area_name = string.Empty;
        [DisplayName("库区")]
        [TableClm(NoSelect = false)]
        public string AREA_NAME
        {
            get { return _area_name; }
            set { _area_name = value; }
        }

        /// <summary>
        /// 库位id
        /// </summary>
        private string _location_id = string.Empty;
        /// <summary>
        /// LOCATION_ID has no join attribute, so unlike storage and area it has no companion name.
        /// </summary>
        [DisplayName("库位")]
        [TableClm(NoSelect = false)]
        public string LOCATION_ID
        {
            get { return _location_id; }
            set { _location_id = value; }
        }

        /// <summary>
        /// 开始库位
        /// </summary>
        private string _location_star = string.Empty;
        /// <summary>
        /// LOCATION_STAR and LOCATION_END form a pair of location bounds; nothing here checks that
        /// both are set or that the start sorts before the end.
        /// </summary>
        [DisplayName("开始库位")]
        [TableClm(NoSelect = false)]
        public string LOCATION_STAR
        {
            get { return _location_star; }
            set { _location_star = value; }
        }

        /// <summary>
        /// 结束库位
        /// </summary>
        private string _location_end = string.Empty;
        [DisplayName("结束库位")]
        [TableClm(NoSelect = false)]
        public string LOCATION_END
        {
            get { return _location_end; }
            set { _location_end = value; }
        }

        /// <summary>
        /// 物料分类
        /// </summary>
        private string _goods_typeid = string.Empty;
        /// <summary>
        /// Beyond the join table, key and display columns, GOODS_TYPEID also sets ClassName to
        /// GOODS_TYPE_NAME, which the storage and goods id attributes leave unset; GOODS_TYPENAME
        /// holds the text.
        /// </summary>
        [DisplayName("物料分类")]
        [TableClm(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClmJoinTable = "T_BASE_GOODS_TYPE", ClassName = "GOODS_TYPE_NAME")]
        public string GOODS_TYPEID
        {
            get { return _goods_typeid; }
            set { _goods_typeid = value; }
        }

        private string _goods_typename = string.Empty;
        [DisplayName("物料分类")]
        [TableClm(NoSelect = false)]
        public string GOODS_TYPENAME
        {
            get { return _goods_typename; }
            set { _goods_typename = value; }
        }
        /// <summary>
        /// 物料id
        /// </summary>
        private string _goods_id = string.Empty;
        /// <summary>
        /// GOODS_ID joins T_BASE_GOODS on GOODS_ID to GOODS_NAME, and GOODS_NAME below is its
        /// separately stored companion.
        /// </summary>
        [DisplayName("物料编号")]
        [TableClm(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }

        /// <summary>
        /// 物料名称
        /// </summary>
        private string _goods_name = string.Empty;
        [DisplayName("物料名称")]
        [TableClm(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        private decimal _shelves_num = 0;
        /// <summary>
        /// SHELVES_NUM, OCCUPY_NUM and ABLE_NUM are stored independently and never derived from
        /// each other; with 10 on hand and 3 occupied, ABLE_NUM reads 7 only if a caller assigns 7.
        /// </summary>
        [DisplayName("库存数量")]
        public decimal SHELVES_NUM
        {
            get { return _shelves_num; }
            set { _shelves_num = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark = string.Empty;
        [DisplayName("备注")]
        [TableClm(NoSelect = false)]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        private string _version = string.Empty;
        /// <summary>
        /// VERSION is an empty-default string that this model never increments or compares.
        /// </summary>
        [DisplayName("版本号")]
        [TableClm(NoSelect = false)]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// 入库类型
        /// </summary>
        private string _storage_mode = string.Empty;
        [DisplayName("入库类型")]
        public string STORAGE_MODE
        {
            get { return _storage_mode; }
            set { _storage_mode = value; }
        }

        /// <summary>
        /// 工单号
        /// </summary>
        private string _provider_id = string.Empty;
        /// <summary>
        /// PROVIDER_ID joins T_BASE_PROVIDER_DICTIONARY on PROVIDER_ID to PROVIDER_NAME, with
        /// PROVIDER_NAME below as the paired text.
        /// </summary>
        [DisplayName("工单号")]
        [TableClm(ClmJoinTable = "T_BASE_PROVIDER_DICTIONARY", JoinTableClm = "PROVIDER_ID", JoinTableClmName = "PROVIDER_NAME")]
        public string PROVIDER_ID
        {
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        private string _provider_name = string.Empty;
        [DisplayName("供应商")]
        [TableClm(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }

        /// <summary>
        /// 生产日期
        /// </summary>
        private DateTime _production_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// Every DateTime field in this class parses the same fixed early date string when an
        /// instance is constructed, so an unset date holds that value rather than
        /// DateTime.MinValue; checks for "no date" must compare against it.
        /// </summary>
        [DisplayName("生产日期")]
        [TableClm(NoSelect = false)]
        public DateTime PRODUCTION_DATE
        {
            get { return _production_date; }
            set { _production_date = value; }
        }

        /// <summary>
        /// 入库时间
        /// </summary>
        private DateTime _ware_date = DateTime.Parse("1900-01-01");
        [DisplayName("入库时间")]
        [TableClm(NoSelect = false)]
        public DateTime WARE_DATE
        {
            get { return _ware_date; }
            set { _ware_date = value; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        private string _docctnumber = string.Empty;
        [DisplayName("单据编号")]
        [TableClm(NoSelect = false)]
        public string DOCCTNUMBER
        {
            get { return _docctnumber; }
            set { _docctnumber = value; }
        }

        /// <summary>
        /// 占用库存
        /// </summary>
        private decimal _occupy_num = 0;
        [DisplayName("占用库存")]
        [TableClm(NoSelect = false)]
        public decimal OCCUPY_NUM
        {
            get { return _occupy_num; }
            set { _occupy_num = value; }
        }

        /// <summary>
        /// 未锁库存
        /// </summary>
        private decimal _able_num = 0;
        [DisplayName("未锁库存")]
        [TableClm(NoSelect = false)]
        public decimal ABLE_NUM
        {
            get { return _able_num; }
            set
            { _able_num = value; }
        }

        /// <summary>
        /// 通知单号
        /// </summary>
        private string _notice_id = string.Empty;
        [DisplayName("通知单号")]
        [TableClm(NoSelect = false)]
        public string NOTICE_ID
        {
            get { return _notice_id; }
            set
            { _notice_id = value; }
        }
        /// <summary>
		/// 作为条件查询
		/// </summary>
		private string _ori_bill = string.Empty;
        /// <summary>
        /// Per its field comment, ORI_BILL serves as a query condition, and it is stored as a plain
        /// string like the rest.
        /// </summary>
        [DisplayName("来源单据")]
        [TableClm(NoSelect = false)]
        public string ORI_BILL
        {
            get { return _ori_bill; }
            set { _ori_bill = value; }
        }
        /// <summary>
        /// 箱规
        /// </summary>
        private string _GOODS_MEASURE_ID = "";
        /// <summary>
        /// GOODS_MEASURE_ID and GOODS_MEASURE_NAME both default to "" and have no join attribute,
        /// so no metadata here ties the name to the id.
        /// </summary>
        [DisplayName("箱规")]
        public string GOODS_MEASURE_ID
        {
            get { return _GOODS_MEASURE_ID; }
            set { _GOODS_MEASURE_ID = value; }
        }

        /// <summary>
        /// 箱规名称
        /// </summary>
        private string _GOODS_MEASURE_NAME = "";
        [DisplayName("箱规名称")]
        public string GOODS_MEASURE_NAME
        {
            get { return _GOODS_MEASURE_NAME; }
            set { _GOODS_MEASURE_NAME = value; }
        }
        /// <summary>
        /// 保质期
        /// </summary>
        private decimal _period = 0;
        /// <summary>
        /// PERIOD is a decimal with no unit stated, and DUE_DATE is stored separately rather than
        /// computed from PRODUCTION_DATE plus PERIOD.
        /// </summary>
        [DisplayName("保质期")]
        [TableClm(NoSelect = false)]
        public decimal PERIOD
        {
            get { return _period; }
            set { _period = value; }
        }
        
        /// <summary>
		/// 装箱数量
		/// </summary>
		private decimal _GOODSVOLUME = 0;
        /// <summary>
        /// GOODSVOLUME and PACKING_NUM have the same label but separate fields, so a value set
        /// through one is not seen through the other.
        /// </summary>
        [DisplayName("装箱数")]
        public decimal GOODSVOLUME
        {
            get { return _GOODSVOLUME; }
            set { _GOODSVOLUME = value; }
        }

        /// <summary>
        /// 到期日期
        /// </summary>
        private DateTime _due_date = DateTime.Parse("1900-01-01");
        [DisplayName("到期日期")]
        [TableClm(NoSelect = false)]
        public DateTime DUE_DATE
        {
            get { return _due_date; }
            set { _due_date = value; }
        }
        /// <summary>
		/// 条码
		/// </summary>
		private string _barcode = string.Empty;
        [DisplayName("条码")]
        [TableClm(NoSelect = false)]
        public string BARCODE
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _timeStart = DateTime.Parse("1900-01-01");
        /// <summary>
        /// TIMESTART/TIMEEND and TIMESTARTON/TIMEENDON are two date ranges whose ends both take the
        /// fixed early default; no start-before-end ordering is enforced.
        /// </summary>
        [DisplayName("生产起始日期")]
        [TableClm(NoSelect = false)]
        public DateTime TIMESTART
        {
            get { return _timeStart; }
            set { _timeStart = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _timeEnd = DateTime.Parse("1900-01-01");
        [DisplayName("生产结束日期")]
        [TableClm(NoSelect = false)]
        public DateTime TIMEEND
        {
            get { return _timeEnd; }
            set { _timeEnd = value; }
        }
        /// <summary>
        /// 开始上架时间
        /// </summary>
        private DateTime _timeStartOn = DateTime.Parse("1900-01-01");
        [DisplayName("上架起始日期")]
        [TableClm(NoSelect = false)]
        public DateTime TIMESTARTON
        {
            get { return _timeStartOn; }
            set { _timeStartOn = value; }
        }
        /// <summary>
        /// 结束上架时间
        /// </summary>
        private DateTime _timeEndOn = DateTime.Parse("1900-01-01");
        [DisplayName("上架结束日期")]
        [TableClm(NoSelect = false)]
        public DateTime TIMEENDON
        {
            get { return _timeEndOn; }
            set { _timeEndOn = value; }
        }
        /// <summary>
		/// 计量单位
		/// </summary>
		private string _unit = string.Empty;
        [DisplayName("单位")]
        [TableClm(NoSelect = false)]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 计量单位名称
        /// </summary>
        public string _unit_name = string.Empty;
        /// <summary>
        /// UNIT_NAME is backed by a public field, so writing either _unit_name or the property
        /// changes the same value.
        /// </summary>
        [DisplayName("单位名称")]
        [TableClm(NoSelect = false)]
        public string UNIT_NAME
        {
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        /// <summary>
        /// 成本价
        /// </summary>
        private decimal _cost_price = 0;
        [DisplayName("成本价")]
        [TableClm(NoSelect = false)]
        public decimal COST_PRICE
        {
            get { return _cost_price; }
            set { _cost_price = value; }
        }

        /// <summary>
        /// 总成本价
        /// </summary>
        private decimal _sum_cost_price = 0;
        /// <summary>
        /// SUM_COST_PRICE is stored, not calculated: with COST_PRICE 2.5 and 4 units, it reads 10
        /// only if a caller assigns 10.
        /// </summary>
        [DisplayName("总成本价")]
        [TableClm(NoSelect = false)]
        public decimal SUM_COST_PRICE
        {
            get { return _sum_cost_price; }
            set { _sum_cost_price = value; }
        }


        /// <summary>
		/// 箱规数量
		/// </summary>
		private decimal _PACKING_NUM = 0;
        [DisplayName("装箱数")]
        [TableClm(NoSelect = false)]
        public decimal PACKING_NUM
        {
            get { return _PACKING_NUM; }
            set { _PACKING_NUM = value; }
        }
        #endregion
        /// <summary>
        /// GOODS_SKU is an auto-property with no initialiser, so unlike the other strings it is
        /// null on a new instance, and callers must handle null before calling string methods on
        /// it.
        /// </summary>
        public string GOODS_SKU { get; set; }

    }
}
