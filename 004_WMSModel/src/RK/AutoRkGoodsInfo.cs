/*
 * Describes one material line in a shelving run as a mutable data holder. Every property reads or
 * writes its own private field, and the class carries the table name T_ONGOODSSHELF plus captions
 * and a few join hints. The quantity properties STO_NUM, ACC_NUM, SHELF_NUM, STOCK_NUM and
 * DAMAGE_NUM are independent decimals with no arithmetic linking them, so figures such as ACC_NUM
 * minus SHELF_NUM must be worked out by callers. Unlike AcceptanceModel and AutoRkShelf, the class
 * is not marked [Serializable].
 */
using System;
using System.ComponentModel;
using WMS.Model.Base;
namespace WMS.Model.RK
{
    /// <summary>
    /// 上架物料信息包括物料基本信息、上架物料实际信息等
    /// </summary>
    [Attirubte.TableClmAttribute(TableName = "T_ONGOODSSHELF")]
    public class AutoRkGoodsInfo
    {
        /// <summary>
        /// 箱型
        /// </summary>
        [DisplayName("箱型")]
        public string GOODS_MEASURE_ID { get { return _GOODS_MEASURE_ID; } set { _GOODS_MEASURE_ID = value; } }

        /// <summary>
        /// 上架单号
        /// </summary>
        [DisplayName("上架单号")]
        public string UPGOODS_ID { get { return _UPGOODS_ID; } set { _UPGOODS_ID = value; } }
        /// <summary>
        /// 生产批号
        /// </summary>
        [DisplayName("生产批号")]
        public string ProDucLotId { get { return _ProDucLotId; } set { _ProDucLotId = value; } }
        /// <summary>
        /// 入库站台
        /// </summary>
         [DisplayName("入库站台")]
        public string instand { get { return _instand; } set { _instand = value; } }
         /// <summary>
         /// 重量
         /// </summary>
         [DisplayName("重量")]
         [Attirubte.TableClmAttribute(NoSelect=false)]
         public string WGH { get { return _wgh; } set { _wgh = value; } }
        /// <summary>
        /// 高度
        /// </summary>
         [DisplayName("高度")]
        public string High { get { return _High; } set { _High = value; } }
        /// <summary>
        /// 任务id
        /// </summary>
         [DisplayName("任务号")]
        public string PlcID { get { return _PlcID; } set { _PlcID = value; } }
        /// <summary>
        /// 入库单号
        /// </summary>
         [DisplayName("入库单号")]
        public string LOT_ID { get { return _LOT_ID; } set { _LOT_ID = value; } }
        /// <summary>
        /// 货盘
        /// </summary>
         [DisplayName("托盘号")]
        public string CTL { get { return _ctl; } set { _ctl = value; } }
        /// <summary>
        /// 供应商编号
        /// </summary>
         [DisplayName("供应商")]
        public string Customer_Id { get { return _customer_id; } set { _customer_id = value; } }
        /// <summary>
        /// 物料记录编号
        /// </summary>
         [DisplayName("物料编号")]
        public string GOODSID { get { return _GOODSID; } set { _GOODSID = value; } }
        /// <summary>
        /// 名称
        /// </summary>
         [DisplayName("物料名称")]
        public string GOODSNAME { get { return _GOODSNAME; } set { _GOODSNAME = value; } }
        /// <summary>
        /// 供应商id
        /// </summary>
         [DisplayName("供应商编号")]
        public string PROVIDER_ID { get { return _PROVIDER_ID; } set { _PROVIDER_ID = value; } }
        /// <summary>
        /// 供应商名称
        /// </summary>
         [DisplayName("供应商名称")]
        public string PROVIDER_NAME { get { return _PROVIDER_NAME; } set { _PROVIDER_NAME = value; } }
        /// <summary>
        /// 物料分类
        /// </summary>
         [DisplayName("分类编号")]
         [Attirubte.TableClmAttribute(JoinTableClm = "GOODS_TYPE_ID", JoinTableClmName = "GOODS_TYPE_NAME", ClmJoinTable = "T_BASE_GOODS_TYPE",ClassName="GOODS_TYPE_NAME")]
        public string GOODS_TYPE_ID { get { return _goods_type_id; } set { _goods_type_id = value; } }
        /// <summary>
        /// 分类名称
        /// </summary>
         [DisplayName("分类名称")]
         [Attirubte.TableClmAttribute(NoSelect = false)]
         public string GOODS_TYPE_NAME { get { return _goods_type_name; } set { _goods_type_name = value; } } 
        /// <summary>
        /// 库位
        /// </summary>
         [DisplayName("库位编号")]
        public string LOCATION_ID { get { return _LOCATION_ID; } set { _LOCATION_ID = value; } }
        /// <summary>
        /// 部位
        /// </summary>
         [DisplayName("涉及部位")]
        public string PARTDESC { get { return _PARTDESC; } set { _PARTDESC = value; } }
        /// <summary>
        /// 中心库物料数量
        /// </summary>
         [DisplayName("入库数量")]
        public decimal STO_NUM { get { return _STO_NUM; } set { _STO_NUM = value; } }
        /// <summary>
        /// 需要上架程序数量
        /// </summary>
         [DisplayName("上架数量")]
        public decimal ACC_NUM { get { return _ACC_NUM; } set { _ACC_NUM = value; } }
        /// <summary>
        /// 实际上架数量
        /// </summary>
         [DisplayName("实际上架数量")]
        public decimal SHELF_NUM { get { return _SHELF_NUM; } set { _SHELF_NUM = value; } }
        /// <summary>
        /// 0未上架 1上架中 2已上架
        /// </summary>
         [DisplayName("状态")]
        public string STATUS { get { return _STATUS; } set { _STATUS = value; } }
        /// <summary>
        /// 剩余数量
        /// </summary>
         [DisplayName("剩余数量")]
        public decimal STOCK_NUM { get { return _STOCK_NUM; } set { _STOCK_NUM = value; } }
        /// <summary>
        /// 日期（用于补录报表）
        /// </summary>
         [DisplayName("单据时间")]
        public DateTime Ymd { get { return _Ymd; } set { _Ymd = value; } }
         /// <summary>
         /// ONDATE has no summary. It starts at the 1900-01-01 sentinel from _ONDATE, while Ymd
         /// starts at construction time.
         /// </summary>
         [DisplayName("入库时间")]
        public DateTime ONDATE { get { return _ONDATE; } set { _ONDATE = value; } }
         /// <summary>
         /// Stores a user id with no join attribute, so ONUSER_NAME holds only whatever name a
         /// caller sets; the two are stored separately.
         /// </summary>
         [DisplayName("入库人")]
        public string ONSHELFUSERID { get { return _ONSHELFUSERID; } set { _ONSHELFUSERID = value; } }

        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName(" 物料单位")]
        [Attirubte.TableClmAttribute(NoSelect=false)]
        public string UNIT_NAME { get { return _unit_name; } set { _unit_name = value; } } 

         /// <summary>
         /// The caption repeats ONSHELFUSERID's, so DisplayName alone does not tell these two
         /// columns apart. The same holds for the two 库区 properties and the two 箱型 properties.
         /// </summary>
         [DisplayName("入库人")]
         [Attirubte.TableClmAttribute(NoSelect=false)]
        public string ONUSER_NAME { get { return _ONUSER_NAME; } set { _ONUSER_NAME = value; } }

        /// <summary>
        /// 仓库编号
        /// </summary>
         [DisplayName("仓库编号")]
        public string STORAGE_ID { get { return _STORAGE_ID; } set { _STORAGE_ID = value; } }
        /// <summary>
        /// 仓库名称
        /// </summary>
         [DisplayName("仓库名称")]
         public string STORAGE_NAME { get { return _STORAGE_NAME; } set { _STORAGE_NAME = value; } }

        /// <summary>
        /// 库区编号
        /// </summary>
         [DisplayName("库区")]
        public string STORAGE_AREA_ID { get { return _STORAGE_AREA_ID; } set { _STORAGE_AREA_ID = value; } }
        /// <summary>
        /// 库区名称
        /// </summary>
         [DisplayName("库区")]
         public string STORAGE_AREA_NAME { get { return _STORAGE_AREA_NAME; } set { _STORAGE_AREA_NAME = value; } }

        /// <summary>
        /// 备注
        /// </summary>
         [DisplayName("备注")]
        public string REMARK { get { return _remark; } set { _remark = value; } }
        /// <summary>
        /// 装载体积
        /// </summary>
        [DisplayName("上架容积")]
        public decimal HASVOLUME { get { return _hasvolume; } set { _hasvolume = value; } }
        /// <summary>
        /// 物料类别编号
        /// </summary>
         [DisplayName("物料类别编号")]
        public string GOODS_TYPEID { get { return _GOODS_TYPEID; } set { _GOODS_TYPEID = value; } }
        /// <summary>
        /// 物料类型
        /// </summary>
        [DisplayName("箱型")]
        public string STORAGE_MODE { get { return _STORAGE_MODE; } set { _STORAGE_MODE = value; } }
        /// <summary>
        /// 生产日期
        /// </summary>
         [DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE { get { return _PRODUCTION_DATE; } set { _PRODUCTION_DATE = value; } }
       /// <summary>
        /// 装箱数
        /// </summary>
        [DisplayName("装箱数")]
        public decimal GOODSVOLUME { get { return _GOODSVOLUME; } set { _GOODSVOLUME = value; } }
        /// <summary>
        /// 物料单位
        /// </summary>
        [DisplayName("单位")]
        [Attirubte.TableClmAttribute(NoSelect=false)]
        public string UNIT { get { return _unit; } set { _unit = value; } }
        /// <summary>
        /// 序号
        /// </summary>
        [DisplayName("序号")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public int SORT
        {
            // SORT starts at 0, and nothing here assigns sequence numbers.
            get { return _sort; }
            set { _sort = value; }
        }

        /// <summary>
        /// 箱码
        /// </summary>
        [DisplayName("箱码")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string BarCode
        {
            // The backing field barCode starts empty.
            get { return barCode; }
            set { barCode = value; }
        }
        /// <summary>
        /// 保质期
        /// </summary>
        [DisplayName("保质日期")]
        public string  baozhiqi
        {
            // Shelf-life value kept as free text, not a DateTime, so no date parsing or range
            // check applies here.
            get { return _baozhiqi; }
            set { _baozhiqi = value; }
        }
        /// <summary>
        /// 来源库位
        /// </summary>
        [DisplayName("来自库位")]
        public string Whseloc
        {
            // Source location as plain text, stored separately from LOCATION_ID.
            get { return  _Whseloc; }
            set { _Whseloc = value; }
        }
        /// <summary>
        /// 设备
        /// </summary>
        [DisplayName("设备编号")]
        public string decid
        {
            get { return _decid; }
            set { _decid = value; }
        }
        /// <summary>
        /// 任务类型
        /// </summary>
        [DisplayName("任务类型")]
        public string TASKTYPE
        {
            // Task type is a plain string with no codes listed here; it starts empty.
            get { return _TASKTYPE; }
            set { _TASKTYPE = value; }
        }

        /// <summary>
        /// 破损数量
        /// </summary>
        [DisplayName("破损数量")]
        public decimal DAMAGE_NUM
        {
            // DAMAGE_NUM is not subtracted from any other quantity in this class.
            get { return _DAMAGE_NUM; }
            set { _DAMAGE_NUM = value; }
        }

        /// <summary>
        /// 破损库位
        /// </summary>
        [DisplayName("破损库位")]
        public string DAMAGE_LOCATION
        {
            get { return _DAMAGE_LOCATION; }
            set { _DAMAGE_LOCATION = value; }
        }

        /// <summary>
        /// 通知单号
        /// </summary>
        [DisplayName("通知单编号")]
        public string WAREHOUSING_ID
        {
            get { return _warehousing_id; }
            set { _warehousing_id = value; }
        }
        
        /// <summary>
        /// Box type id behind GOODS_MEASURE_ID. STORAGE_MODE shares its 箱型 caption but uses
        /// _STORAGE_MODE, so the two values can differ.
        /// </summary>
        private string _GOODS_MEASURE_ID = "";
        private string _UPGOODS_ID = string.Empty;
        private string _ProDucLotId = string.Empty;
        private string _instand = string.Empty;
        /// <summary>
        /// Weight is text defaulting to "0", not a number. A caller doing arithmetic must parse it,
        /// and an empty or non-numeric value assigned later would fail a decimal parse.
        /// </summary>
        private string _wgh = "0";
        /// <summary>
        /// Height is also text but starts empty, unlike _wgh, which starts at "0".
        /// </summary>
        private string _High = string.Empty;
        private string _PlcID = string.Empty;
        private string _LOT_ID = string.Empty;
        private string _ctl = string.Empty;
        private string _customer_id = string.Empty;
        private string _GOODSID = string.Empty;
        private string _GOODSNAME = string.Empty;
        private string _PROVIDER_ID = string.Empty;
        private string _PROVIDER_NAME = string.Empty;
        /// <summary>
        /// GOODS_TYPE_ID (this field) and GOODS_TYPEID (_GOODS_TYPEID) are separate stores. Only
        /// GOODS_TYPE_ID carries the join to T_BASE_GOODS_TYPE, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _goods_type_id = string.Empty;
        /// <summary>
        /// Has no initializer, so GOODS_TYPE_NAME returns null on a new instance, while most other
        /// strings here start empty.
        /// </summary>
        private string _goods_type_name;
        private string _LOCATION_ID = string.Empty;
        private string _PARTDESC = string.Empty;
        /// <summary>
        /// The quantities start at zero and nothing recomputes them. For example, STO_NUM 100,
        /// ACC_NUM 100 and SHELF_NUM 60 leave STOCK_NUM at 0 until a caller sets 40 itself.
        /// </summary>
        private decimal _STO_NUM;
        private decimal _ACC_NUM;
        private decimal _SHELF_NUM;
        
        /// <summary>
        /// STATUS starts as an empty string, not "0", so a new instance matches none of the
        /// documented status codes until one is assigned.
        /// </summary>
        private string _STATUS = string.Empty;
        private decimal _STOCK_NUM;
        /// <summary>
        /// DateTime.Now is read when each instance is built, so Ymd holds the local construction
        /// time rather than a sentinel. Two objects built at different moments differ here even
        /// when no data has been set.
        /// </summary>
        private DateTime _Ymd = DateTime.Now;
        /// <summary>
        /// Unset-date sentinel for ONDATE; _PRODUCTION_DATE below uses the same value.
        /// </summary>
        private DateTime _ONDATE = DateTime.Parse("1900-01-01");
        private string _ONSHELFUSERID = string.Empty;
        
        private string _unit_name = string.Empty;  
        private string _ONUSER_NAME = string.Empty;
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_NAME = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        private string _STORAGE_AREA_NAME = string.Empty;
        private string _remark = string.Empty;
        /// <summary>
        /// Volume and packing count start at zero, and HASVOLUME is not derived from GOODSVOLUME or
        /// from any quantity.
        /// </summary>
        private decimal _hasvolume;
        private string _GOODS_TYPEID = string.Empty;
        private string _STORAGE_MODE = string.Empty;
        private DateTime _PRODUCTION_DATE = DateTime.Parse("1900-01-01");

        private string _unit = string.Empty;
        private decimal _GOODSVOLUME;
        private int _sort;
        private string barCode = string.Empty;

        private string _baozhiqi = "";

        private string _Whseloc = "";
        private string _decid = string.Empty;
        private string _TASKTYPE = "";
        private decimal _DAMAGE_NUM;
        private string _DAMAGE_LOCATION = "";
        /// <summary>
        /// Notice id behind WAREHOUSING_ID, with the same caption as in AcceptanceModel. Nothing
        /// here links the two objects.
        /// </summary>
        private string _warehousing_id = "";
    }
}
