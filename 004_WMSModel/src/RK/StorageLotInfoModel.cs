/*
 * Holds one line of an inbound lot as a plain mutable object: each property wraps one private
 * field and returns exactly what was last assigned. The goods, operator, area and storage codes
 * carry attribute arguments naming a join table, key column and name column, and each has a name
 * sibling tagged NoSelect = false. SELECTED, STATUS and BARCODE carry the same tag. Quantities,
 * weights, volume, money and price are separate stored decimals; no member computes one from
 * another.
 */
#region << History log >>


#endregion

using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.RK {
    /// <summary>
    /// 入库单明细业务实体类
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "t_rk_storage_lot_info")]
    public class StorageLotInfoModel
    {
        #region << Private Members >>


        private string _lot_id = "";
        private string _goods_id = "";
        private string _goods_name = "";
        private string _tray_id = "";
        /// <summary>
        /// The made and operate dates start at 1900-01-01, parsed from text at construction, so an
        /// unset date reads as that day rather than DateTime.MinValue.
        /// </summary>
        private DateTime _made_date = DateTime.Parse("1900-01-01");
        private string _unit = "";
        private string _operatorid = "";
        private string _operatorname = "";
        private DateTime _operatedate = DateTime.Parse("1900-01-01");
        /// <summary>
        /// SELECTED is text rather than a bool, and a new line starts as "0".
        /// </summary>
        private string _selected = "0";
        private decimal _lot_volume;
        private decimal _gro_weight;
        private decimal _net_weight;
        private decimal _lot_money;
        private decimal _buy_num;
        private decimal _sto_num;
        private decimal _volume_unit;
        private decimal _acc_num;
        private decimal _arr_num;
        private decimal _price;
        private string _scale_unit = "";
        private string _area_id = "";
        private string _area_name = "";
        private string _GOODS_TYPEID=string.Empty;
        private string _sto_id=string.Empty;
        private string _sto_name=string.Empty;
        /// <summary>
        /// _status has no initializer, so STATUS returns null on a new instance while the other
        /// string properties return "".
        /// </summary>
        private string _status;
        /// <summary>
        /// Backs SHELf_NUM; the explicit 0 equals the decimal default.
        /// </summary>
        private decimal onShelf = 0;


        #endregion
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public string SELECTED
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [DisplayName("入库单号")]
        public string LOT_ID
        {
            get { return _lot_id; }
            set { _lot_id = value; }
        }

        /// <summary>
        /// 物料编号
        /// </summary>
        [DisplayName("物料编号")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_GOODS",
                       JoinTableClm = "GOODS_ID",
                       JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            // The goods code is matched against GOODS_ID in T_BASE_GOODS; GOODS_NAME is a separate
            // field and stays as last assigned.
            get { return _goods_id; }
            set { _goods_id = value; }
        }

        /// <summary>
        /// 物料类别编号
        /// </summary>
        [DisplayName("物料类别编号")]
        public string GOODS_TYPEID
        {
            // Unlike GOODS_ID, the type code carries no join-table arguments and has no name
            // sibling.
            get { return _GOODS_TYPEID; }
            set { _GOODS_TYPEID = value; }
        }

        /// <summary>
        /// 物料名称
        /// </summary>
        [DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }

        /// <summary>
        /// 存放托盘
        /// </summary>
        [DisplayName("存放托盘")]
        public string TRAY_ID
        {
            get { return _tray_id; }
            set { _tray_id = value; }
        }

        /// <summary>
        /// 总体积
        /// </summary>
        [DisplayName("总体积")]
        public decimal LOT_VOLUME
        {
            // Stored independently of VOLUME_UNIT and the counts: with VOLUME_UNIT 0.5 and STO_NUM
            // 10, LOT_VOLUME stays at whatever was assigned rather than 5.
            get { return _lot_volume; }
            set { _lot_volume = value; }
        }

        /// <summary>
        /// 总毛重
        /// </summary>
        [DisplayName("总毛重")]
        public decimal GRO_WEIGHT
        {
            // Gross and net weights are independent; NET_WEIGHT is not limited by GRO_WEIGHT, and
            // SCALE_UNIT is stored separately from both.
            get { return _gro_weight; }
            set { _gro_weight = value; }
        }

        /// <summary>
        /// 总净重
        /// </summary>
        [DisplayName("总净重")]
        public decimal NET_WEIGHT
        {
            get { return _net_weight; }
            set { _net_weight = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        [DisplayName("总金额")]
        public decimal LOT_MONEY
        {
            get { return _lot_money; }
            set { _lot_money = value; }
        }

        /// <summary>
        /// 采购数量
        /// </summary>
        [DisplayName("采购数量")]
        public decimal BUY_NUM
        {
            // BUY_NUM, ACC_NUM, ARR_NUM and STO_NUM are separate counts; no check keeps STO_NUM at
            // or below ARR_NUM, so 12 stored against 10 arrived is kept.
            get { return _buy_num; }
            set { _buy_num = value; }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [DisplayName("入库数量")]
        public decimal STO_NUM
        {
            get { return _sto_num; }
            set { _sto_num = value; }
        }

        /// <summary>
        /// 上架数量
        /// </summary>
        [DisplayName("上架数量")]
        public decimal SHELf_NUM
        {
            // The property name keeps its mixed case as SHELf_NUM, so anything matching properties
            // by exact name, reflection included, must use that spelling; the value lives in
            // onShelf.
            get { return onShelf; }
            set { onShelf = value; }
        }

        /// <summary>
        /// 生产日期
        /// </summary>
        [DisplayName("生产日期")]
        public DateTime MADE_DATE
        {
            get { return _made_date; }
            set { _made_date = value; }
        }

        /// <summary>
        /// 物料单位
        /// </summary>
        [DisplayName("物料单位")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// 单位体积
        /// </summary>
        [DisplayName("单位体积")]
        public decimal VOLUME_UNIT
        {
            get { return _volume_unit; }
            set { _volume_unit = value; }
        }

        /// <summary>
        /// 接收数量
        /// </summary>
        [DisplayName("接收数量")]
        public decimal ACC_NUM
        {
            get { return _acc_num; }
            set { _acc_num = value; }
        }

        /// <summary>
        /// 到货数量
        /// </summary>
        [DisplayName("到货数量")]
        public decimal ARR_NUM
        {
            get { return _arr_num; }
            set { _arr_num = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            // Stores the user code matched against USER_ID; OPERATORNAME is its own field and is
            // not filled in when this is set.
            get { return _operatorid; }
            set { _operatorid = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]
        public string OPERATORNAME
        {
            get { return _operatorname; }
            set { _operatorname = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }

        /// <summary>
        /// 标准金额
        /// </summary>
        [DisplayName("标准金额")]
        public decimal PRICE
        {
            // Not tied to LOT_MONEY: PRICE 2.5 with STO_NUM 4 leaves LOT_MONEY unchanged rather
            // than 10.
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 重量单位
        /// </summary>
        [DisplayName("重量单位")]
        public string SCALE_UNIT
        {
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        /// <summary>
        /// 库区
        /// </summary>
        [DisplayName("库区")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_STORAGE_AREA",
                       JoinTableClm = "STORAGE_AREA_ID",
                       JoinTableClmName = "STORAGE_AREA_NAME",
                       ClassName = "STORAGE_AREA_NAME")]
        public string AREA_ID
        {
            // Besides the join arguments, AREA_ID passes ClassName equal to the name column, which
            // STORAGE_ID's attribute does not.
            get { return _area_id; }
            set { _area_id = value; }
        }

        /// <summary>
        /// 库区
        /// </summary>
        [DisplayName("库区")]
        [TableClmAttribute(NoSelect = false)]
        public string AREA_NAME
        {
            get { return _area_name; }
            set { _area_name = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        [DisplayName("仓库")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_STORAGEINFO",
                       JoinTableClm = "STORAGE_ID",
                       JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            // The property is STORAGE_ID while its field is _sto_id; the join targets STORAGE_ID
            // in T_BASE_STORAGEINFO.
            get { return _sto_id; }
            set { _sto_id = value; }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        [DisplayName("仓库")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _sto_name; }
            set { _sto_name = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        [TableClmAttribute(NoSelect = false)]
        public string STATUS
        {
            // Tagged NoSelect = false here, while STATUS in StorageLotModel carries no attribute
            // besides its display name.
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 规格编号
        /// </summary>
        [DisplayName("规格编号")]
        public string GOODS_MEASURE_ID
        {
            // The backing field is declared below this property; field initializers run regardless
            // of position, so a new instance still returns "".
            get { return _GOODS_MEASURE_ID; }
            set { _GOODS_MEASURE_ID = value; }
        }
        private string _GOODS_MEASURE_ID = "";

        /// <summary>
        /// 物料条码
        /// </summary>
        [DisplayName("物料条码")]
        [TableClmAttribute(NoSelect = false)]
        public string BARCODE
        {
            // The barcode field starts as string.Empty and, like the name siblings, is tagged
            // NoSelect = false; it has no join arguments.
            get { return barCode; }
            set { barCode = value; }
        }
        private string barCode = string.Empty;
    }
}
