/*
 * Describes one inbound goods code entry, tied by its class attribute to the table T_RK_lotGoods,
 * with lot, pallet, material, quantity, user and date values. Every property is a direct get/set
 * over its own private field with no validation, so values pass through unchanged. DisplayName
 * attributes supply column captions, some in English and some in Chinese. Properties marked with
 * NoSelect set to false carry that flag for the code that reads TableClmAttribute. Most numbers
 * start at 0 and dates at 1900-01-01, but WGH and STOCK_NUM start at 1.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.RK
{
    /// <summary>
    /// 入库物料码
    /// </summary>
    [TableClm(TableName= "T_RK_lotGoods")]
  public  class LotGoodsCode
    {
        /// <summary>
        /// 是否选中入库码
        /// </summary>
        private bool _ischeck = false;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal _SHELF_NUM = 0;

        /// <summary>
        /// Backing value for HASVOLUME; it starts at 0 until a caller sets the shelved volume.
        /// </summary>
        private decimal _hasvolume = 0;

        /// <summary>
        /// Backing value for SORT, an int sequence number that starts at 0 for every new instance.
        /// </summary>
        private int _sort = 0;
        /// <summary>
        /// 是否选中入库码
        /// </summary>
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect=false)]
        public bool IsCheckRec
        {
            // IsCheckRec keeps a selection flag only in memory; its false default means a new
            // entry starts unselected.
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        private string _lot_id = string.Empty;
        /// <summary>
        ///入库单号(入库码)
        /// </summary>
        [DisplayName("入库单号")]
        public string LOT_ID
        {
            get { return _lot_id; }
            set { _lot_id = value; }
        }
        private string _ProDucLotId = string.Empty;
        /// <summary>
        /// 生产批号
        /// </summary>
        [DisplayName("生产批号")]
        public string ProDucLotId
        {
            get { return _ProDucLotId; }
            set { _ProDucLotId = value; }
        }
        /// <summary>
        /// 托盘编号
        /// </summary>
		private string _ctl=string.Empty;
        /// <summary>
        /// The pallet number is free text and starts as an empty string.
        /// </summary>
        [DisplayName("Pallet Num")]
        public string CTL
        {
            get { return _ctl; }
            set { _ctl = value; }
        }
		/// <summary>
		/// 入库重量
		/// </summary>
		private decimal _WGH=1;
        /// <summary>
        /// WGH defaults to 1 rather than 0, so an instance whose weight is never set still reports
        /// 1.
        /// </summary>
        [DisplayName("入库重量")]
        public decimal WGH
        {
            get { return _WGH; }
            set { _WGH = value; }
        }
		/// <summary>
		/// 数量
		/// </summary>
        [DisplayName("完成数量")]
		public decimal SHELF_NUM
		{
			// SHELF_NUM is shown as 完成数量 and is backed by _SHELF_NUM, which is declared near the
			// top of the class and starts at 0.
			get{ return _SHELF_NUM; }
			set{ _SHELF_NUM = value; }
		}
		/// <summary>
		/// 物料编号
		/// </summary>
		private string _GOODSID=string.Empty;
        [DisplayName("GoodsNumber")]
        public string GOODSID
        {
            get { return _GOODSID; }
            set { _GOODSID = value; }
        }
		/// <summary>
		/// 物料名称
		/// </summary>
		private string _goods_name=string.Empty;
        [DisplayName("Goods NAME")]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
		/// 打印编号
		/// </summary>
		private string _pritid=string.Empty;
        [DisplayName("打印编号")]
        public string PRITID
        {
            get { return _pritid; }
            set { _pritid = value; }
        }
		/// <summary>
		/// 状态
		/// </summary>
		private string _sts=string.Empty;
        [DisplayName("Status")]
        public string STS
        {
            get { return _sts; }
            set { _sts = value; }
        }
		/// <summary>
		/// 入库人
		/// </summary>
		private string _USERID=string.Empty;
        /// <summary>
        /// USERID, ONSHELFUSERID and ONUSER_NAME all use the caption 入库人, so a grid that shows them
        /// together has three columns with the same heading, although each keeps its own value.
        /// </summary>
        [DisplayName("入库人")]
        public string USERID
        {
            get { return _USERID; }
            set { _USERID = value; }
        }
		/// <summary>
		/// 库存数量()
		/// </summary>
		private decimal _STOCK_NUM=1;

        /// <summary>
        /// barCode backs the BarCode property at the end of the class and starts empty.
        /// </summary>
        private string barCode =string.Empty;
        /// <summary>
        /// Like WGH, STOCK_NUM starts at 1, so a default instance reports a quantity of one.
        /// </summary>
        [DisplayName("数量")]
        public decimal STOCK_NUM
        {
            get { return _STOCK_NUM; }
            set { _STOCK_NUM = value; }
        }
		/// <summary>
		/// 入库人
		/// </summary>
		private string _ONSHELFUSERID=string.Empty;
        [DisplayName("入库人")]
        public string ONSHELFUSERID
        {
            get { return _ONSHELFUSERID; }
            set { _ONSHELFUSERID = value; }
        }
		/// <summary>
		/// 入库人
		/// </summary>
		private string _ONUSER_NAME=string.Empty;
        [DisplayName("入库人")]
        [TableClmAttribute(NoSelect = false)]
        public string ONUSER_NAME
        {
            get { return _ONUSER_NAME; }
            set { _ONUSER_NAME = value; }
        }
		/// <summary>
		/// 备注
		/// </summary>
		private string _remark=string.Empty;
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 上架容积
        /// </summary>
        [DisplayName("上架容积")]
        public decimal HASVOLUME
        {
            get { return _hasvolume; }
            set { _hasvolume = value; }
        }
        private string _GOODS_TYPEID = string.Empty;
        /// <summary>
        /// 物料类别编号
        /// </summary>
        [DisplayName("物料类别编号")]
        public string GOODS_TYPEID
        {
            get { return _GOODS_TYPEID; }
            set { _GOODS_TYPEID = value; }
        }
        private string _GOODS_TYPE_NAME = string.Empty;
        /// <summary>
        /// 物料类别名称
        /// </summary>
        [DisplayName("物料类别名称")]
        public string GOODS_TYPE_NAME
        {
            get { return _GOODS_TYPE_NAME; }
            set { _GOODS_TYPE_NAME = value; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        private DateTime _PRODUCTION_DATE = DateTime.Parse("1900-01-01");

        /// <summary>
        /// 保质日期
        /// </summary>
        private string _baozhiqi = "";

        [DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE
        {
            get { return _PRODUCTION_DATE; }
            set { _PRODUCTION_DATE = value; }
        }
        /// <summary>
        /// baozhiqi is stored as a string, unlike PRODUCTION_DATE, so no date parsing or range
        /// check applies to it.
        /// </summary>
        [DisplayName("保质日期")]
        public string baozhiqi
        {
            get { return _baozhiqi; }
            set { _baozhiqi = value; }
        }

        /// <summary>
        /// INDATE reads _indate, which is declared just below; field initialisers run when the
        /// object is constructed, so it still returns 1900-01-01 until it is set.
        /// </summary>
        [DisplayName("生成时间")]
        public DateTime INDATE
        {
            get { return _indate; }
            set { _indate = value; }
        }
        /// <summary>
        /// 生成时间
        /// </summary>
        private DateTime _indate = DateTime.Parse("1900-01-01");
          /// <summary>
        /// 单位
        /// </summary>
		private string _unit_name=string.Empty;

          /// <summary>
          /// UNIT_NAME and UNIT share the caption UNIT but read separate fields, so setting one
          /// leaves the other as it was.
          /// </summary>
          [DisplayName("UNIT")]
          [TableClmAttribute(NoSelect = false)]
          public string UNIT_NAME
          {
              get { return _unit_name; }
              set { _unit_name = value; }
          }
        /// <summary>
        /// 单位
        /// </summary>
		private string _unit=string.Empty;

        [DisplayName("UNIT")]
        [TableClmAttribute(NoSelect = false)]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
   
        /// <summary>
        /// 排序
        /// </summary>
        [DisplayName("序号")]
        [TableClmAttribute(NoSelect = false)]
        public int SORT
        {
            // SORT has the caption 序号 and carries NoSelect=false; nothing here keeps its values
            // unique or in order.
            get { return _sort; }
            set { _sort = value; }
        }
        /// <summary>
        /// 物料条码
        /// </summary>
        [DisplayName("物料条码")]
        [TableClmAttribute(NoSelect = false)]
        public string BarCode
        {
            get
            {
                return barCode;
            }
            set
            {
                barCode = value;
            }
        }
    }
}
