/*
 * Holds one line of an inbound arrival notice as private fields behind plain get/set properties,
 * with no computation. A line covers the material, quantities, unit measures, destination
 * warehouse, area and container, and print state. It refers to its notice through WAREHOUSING_ID
 * and PURCHASE_ID. As in the notice model, id properties carry TableClmAttribute lookup joins and
 * are mostly followed by name companions marked NoSelect = false. Totals and unit measures are
 * stored side by side, and neither is derived from the other.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.RK
{
    /// <summary>
    /// TableName ties this class to T_RK_WARE_NOTICE_TAB. Serializable includes every field,
    /// including the backing fields of the trailing auto-properties.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_RK_WARE_NOTICE_TAB")]
    public class WareNoticeTabModel
    {
        /// <summary>
        /// Strings here start as "" rather than string.Empty. The value is identical, so empty
        /// checks behave as in the notice model.
        /// </summary>
        private string _warehousing_id = "";  //通知单编号
        private string _goods_id = ""; //物料编号
        private string _goods_name = ""; //物料名称
        /// <summary>
        /// On a line, AMOUNT is the purchase quantity and ARRAMOUNT the arrival quantity. The
        /// notice model uses AMOUNT for arrivals instead.
        /// </summary>
        private decimal _amount;  //采购数量
        private decimal _arramount;  //到货数量
        /// <summary>
        /// Totals are not computed from the unit values. For example, 10 units at GVOLUME 0.5 leave
        /// TOTAL_VOLUME at 0 unless the caller sets it to 5. The same holds for the weights.
        /// </summary>
        private decimal _total_volume; //总体积
        private decimal _total_rough_weight;  //总毛重
        private decimal _total_net_weigh;  //总净重
        private decimal _total_money;  //总金额
        /// <summary>
        /// PRICE does not feed TOTAL_MONEY; the two are set independently.
        /// </summary>
        private decimal _price;  //标准价格
        /// <summary>
        /// PRODUCTION_DATE and OPERATEDATE start at 1900-01-01 rather than default(DateTime), as in
        /// the notice model.
        /// </summary>
        private DateTime _production_date = DateTime.Parse("1900-01-01");  //生产日期
        private string _storage_id = ""; //入库仓库编号
        private string _storage_area_id = ""; //入库库区编号
        /// <summary>
        /// PACKAGE_ID holds a container, and its join metadata names T_BASE_PALLET.
        /// </summary>
        private string _package_id = ""; //容器编号
        private string _storage_name = ""; //入库仓库名称
        private string _storage_area_name = ""; //入库库区名称
        private string _package_name = ""; //容器名称
        private string _remark = "";  //备注
        private string _operatorid = "";  //操作人
        private DateTime _operatedate = DateTime.Parse("1900-01-01");  //操作时间
        private string _unit = ""; //单位
        private string _UNIT_NAME = ""; //单位名称
        private decimal _gvolume;  //单位体积
        private decimal _rough_weight;  //单位毛重
        private decimal _net_weight;  //单位净重
        private string _scale_unit = ""; //重量单位
        private string _goods_type_id = ""; //物料分类编号
        private string _goods_type_name = ""; //物料分类名称
        private string _provider_id = ""; //供应商编号
        private string _provider_name = ""; //供应商名称
        private string _purchase_id = ""; //采购单号
        /// <summary>
        /// Lines start checked, so every row of a freshly built list is selected until IsCheck is
        /// set false.
        /// </summary>
        private bool _ischeck = true; //选择
        /// <summary>
        /// The caption calls this the per-box packing count (装箱数); the unit volume is GVOLUME.
        /// </summary>
        private decimal _GOODSVOLUME; //装箱数量
        /// <summary>
        /// This is the only camel-case field; BARCODE exposes it.
        /// </summary>
        private string barCode = ""; //物料条码
        private string _PrintSts = ""; //打印状态
        /// <summary>
        /// BOXCT and PrintCS are int rather than decimal, so they hold whole counts only, starting
        /// at 0.
        /// </summary>
        private int _BOXCT;// 箱数
        private decimal _rec_num; //验收数量
        private string _GOODS_MEASURE_ID = ""; //规格编号
        private int _PrintCS;//打印次数
        /// <summary>
        /// Here the caption is 选择 (select), whereas the notice model's IsCheck has a blank caption.
        /// </summary>
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheck
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        [DisplayName("装箱数")]
        public decimal GOODSVOLUME
        {
            get { return _GOODSVOLUME; }
            set { _GOODSVOLUME = value; }
        }
        [DisplayName("通知单编号")]
        public string WAREHOUSING_ID
        {
            get { return _warehousing_id; }
            set { _warehousing_id = value; }
        }
        [DisplayName("采购单号")]
        public string PURCHASE_ID
        {
            get { return _purchase_id; }
            set { _purchase_id = value; }
        }
        /// <summary>
        /// The join names T_BASE_GOODS, matched on GOODS_ID and reading GOODS_NAME, which is also
        /// the name of the companion property.
        /// </summary>
        [DisplayName("物料编号")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        [DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        [DisplayName("采购数量")]
        public decimal AMOUNT
        {
            get { return _amount; }
            set { _amount = value; }
        }
        [DisplayName("到货数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal ARRAMOUNT
        {
            get { return _arramount; }
            set { _arramount = value; }
        }
        [DisplayName("接收数量")]
        [TableClmAttribute(NoSelect = false)]
        public decimal REC_NUM
        {
            get { return _rec_num; }
            set { _rec_num = value; }
        }
        [DisplayName("总体积")]
        public decimal TOTAL_VOLUME
        {
            get { return _total_volume; }
            set { _total_volume = value; }
        }
        [DisplayName("总毛重")]
        public decimal TOTAL_ROUGH_WEIGHT
        {
            get { return _total_rough_weight; }
            set { _total_rough_weight = value; }
        }
        [DisplayName("总净重")]
        public decimal TOTAL_NET_WEIGH
        {
            get { return _total_net_weigh; }
            set { _total_net_weigh = value; }
        }
        [DisplayName("总金额")]
        public decimal TOTAL_MONEY
        {
            get { return _total_money; }
            set { _total_money = value; }
        }
        [DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE
        {
            get { return _production_date; }
            set { _production_date = value; }
        }
        [DisplayName("入库仓库编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        [DisplayName("入库库区编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string STORAGE_AREA_ID
        {
            get { return _storage_area_id; }
            set { _storage_area_id = value; }
        }
        /// <summary>
        /// The join reads PALLET_NAME from T_BASE_PALLET, keyed by PALLET_ID. For the lookup to
        /// match, PACKAGE_ID has to hold a value of that column.
        /// </summary>
        [DisplayName("容器编号")]
        [TableClmAttribute(JoinTableClmName = "PALLET_NAME", JoinTableClm = "PALLET_ID", ClmJoinTable = "T_BASE_PALLET")]
        public string PACKAGE_ID //容器编号
        {
            get { return _package_id; }
            set { _package_id = value; }
        }
        [DisplayName("入库仓库")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }
        [DisplayName("入库库区")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            get { return _storage_area_name; }
            set { _storage_area_name = value; }
        }
        [DisplayName("入库容器")]
        [TableClmAttribute(NoSelect = false)]
        public string PACKAGE_NAME  //容器名称
        {
            get { return _package_name; }
            set { _package_name = value; }
        }
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DisplayName("操作人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }
        [DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }
        /// <summary>
        /// UNIT and SCALE_UNIT join t_sys_dictionary_tab with types vc_uom and kg_unit and c_flag =
        /// '1', without a ClassName. UNIT_NAME carries no TableClmAttribute, unlike the other name
        /// companions.
        /// </summary>
        [DisplayName("单位")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        [DisplayName("单位名称")]
        public string UNIT_NAME
        {
            get { return _UNIT_NAME; }
            set { _UNIT_NAME = value; }
        }
        [DisplayName("重量单位")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]
        public string SCALE_UNIT
        {
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        [DisplayName("标准价格")]
        public decimal PRICE
        {
            get { return _price; }
            set { _price = value; }
        }
        [DisplayName("单位体积")]
        public decimal GVOLUME
        {
            get { return _gvolume; }
            set { _gvolume = value; }
        }
        [DisplayName("单位毛重")]
        public decimal ROUGH_WEIGHT
        {
            get { return _rough_weight; }
            set { _rough_weight = value; }
        }
        [DisplayName("单位净重")]
        public decimal NET_WEIGH
        {
            get { return _net_weight; }
            set { _net_weight = value; }
        }
        /// <summary>
        /// This join carries ClassName GOODS_TYPE_NAME. PROVIDER_ID's join in this class omits the
        /// ClassName PY_NAME that the notice model's PROVIDER_ID carries.
        /// </summary>
        [DisplayName("物料分类")]
        [TableClmAttribute(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClmJoinTable = "T_BASE_GOODS_TYPE", ClassName = "GOODS_TYPE_NAME")]
        public string GOODS_TYPE_ID
        {
            get { return _goods_type_id; }
            set { _goods_type_id = value; }
        }
        [DisplayName("物料分类")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_TYPE_NAME
        {
            get { return _goods_type_name; }
            set { _goods_type_name = value; }
        }
        [DisplayName("供应商编号")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_base_provider_dictionary")]
        public string PROVIDER_ID
        {
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        [DisplayName("供应商")]
        [TableClmAttribute(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }
        [DisplayName("物料条码")]
        [TableClmAttribute(NoSelect = false)]
        public string BARCODE
        {
            get { return barCode; }
            set { barCode = value; }
        }
        [DisplayName("箱数")]
        [TableClmAttribute(NoSelect = false)]
        public int BOXCT
        {
            get { return _BOXCT; }
            set { _BOXCT = value; }
        }
        /// <summary>
        /// PrintSts is a free string with no ColumnData code list, so any text is accepted.
        /// </summary>
        [DisplayName("打印状态")]
        [TableClmAttribute(NoSelect = false)]
        public string PrintSts
        {
            get { return _PrintSts; }
            set { _PrintSts = value; }
        }

        [DisplayName("打印次数")]
        [TableClmAttribute(NoSelect = false)]
        public int PrintCS
        {
            get { return _PrintCS; }
            set { _PrintCS = value; }
        }
        [DisplayName("规格编号")]
        public string GOODS_MEASURE_ID
        {
            get { return _GOODS_MEASURE_ID; }
            set { _GOODS_MEASURE_ID = value; }
        }
        /// <summary>
        /// The purchase-order, line, shipment and distribution values are auto-properties without
        /// attributes. The string ones, including CONSIGENED_FLAG, start null, and the numbers
        /// start at zero.
        /// </summary>
        public decimal PO_HEADER_ID { get; set; }
        public decimal PO_LINE_ID { get; set; }
        public decimal LINE_LOCATION_ID { get; set; }
        public string SHIP_TO_ORGANIZATION_CODE { get; set; }
        public decimal SHIP_TO_ORGANIZATION_ID { get; set; }
        public decimal LINE_NUM { get; set; }
        public decimal SHIPMENT_NUM { get; set; }
        public decimal PO_DISTRIBUTION_ID { get; set; }
        public decimal DISTRIBUTION_NUM { get; set; }
        public string CONSIGENED_FLAG { get; set; }
    }
}
