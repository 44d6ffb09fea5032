/*
 * Three serializable data holders for purchasing: CgOrder and CgOrderInfo are both tagged with the
 * table name T_CG_ORDER, and CgOrderPlan with T_CG_ORDER_PLAN. Each column is a property over a
 * private backing field, with a DisplayName label and usually a TableClmAttribute. The classes
 * hold no logic and share no state: every getter returns its field and every setter stores the
 * value unchanged, so nothing here checks, converts or derives one field from another. New
 * instances start from fixed defaults: empty strings, zero decimals and dates of 1 January 1900.
 * Status starts as "0" in CgOrder and CgOrderPlan but as "" in CgOrderInfo.
 */
using System;
using WMS.Attirubte;
using System.ComponentModel;

namespace WMS.Model.CK
{
    /// <summary>
    /// CgOrder is the header record of an order, holding ids, supplier, dates, amounts, and audit
    /// and payment fields. Because of [Serializable], the private field names are part of the
    /// serialized form, so renaming a backing field can stop earlier serialized objects from
    /// loading.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName ="T_CG_ORDER")]
    public class CgOrder
    {
        /// <summary>
        /// ORDERID and CGORDERID are separate strings under different labels. Nothing here links
        /// one to the other or copies one into the other.
        /// </summary>
        [DisplayName("计划单号"), TableClmAttribute(NoSelect = false)]
        public string ORDERID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }
        private string _orderID="";
        [DisplayName("采购单号"), TableClmAttribute(NoSelect =false)]
        public string CGORDERID
        {
            get { return _cgorderID; }
            set { _cgorderID = value; }
        }
        private string _cgorderID = "";
        /// <summary>
        /// PROVIDER_NAME, PROVIDER_ID and CONTRACTNUM are virtual, so a derived class may replace
        /// their get and set. The other properties of CgOrder are not virtual.
        /// </summary>
        [DisplayName("供应商名称"), TableClmAttribute(NoSelect = false)]
        public virtual string PROVIDER_NAME
        {
            get { return _PROVIDER_NAME; }
            set { _PROVIDER_NAME = value; }
        }
        private string _PROVIDER_NAME = "";
        [DisplayName("供应商编号"), TableClmAttribute(NoSelect = false)]
        public virtual string PROVIDER_ID
        {
            get { return _PROVIDER_ID; }
            set { _PROVIDER_ID = value; }
        }
        private string _PROVIDER_ID = "";
        [DisplayName("到货时间"), TableClmAttribute(NoSelect = false)]
        public DateTime ENDDATE
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// An unset date holds 1900-01-01 rather than DateTime.MinValue, so code that tests whether
        /// a date was filled in must compare against 1900-01-01. The string is parsed again each
        /// time an instance is constructed.
        /// </summary>
        private DateTime _endDate= DateTime.Parse("1900-01-01");
        [DisplayName("最迟到货时间"), TableClmAttribute(NoSelect = false)]
        public DateTime LATEDATE
        {
            get { return _LATEDATE; }
            set { _LATEDATE = value; }
        }
        private DateTime _LATEDATE = DateTime.Parse("1900-01-01");
        [DisplayName("状态"), TableClmAttribute(NoSelect = false)]
        public string STS
        {
            get { return _sts; }
            set { _sts = value; }
        }
        /// <summary>
        /// Status starts as "0". The class does not restrict the values it accepts, so any string,
        /// including null, can be stored.
        /// </summary>
        private string _sts="0";
        /// <summary>
        /// ORDER_PRICE, ORDER_NOW_PRICE and DISCOUNT are independent decimals that start at 0. For
        /// example, setting DISCOUNT to 0.9 with ORDER_PRICE at 1000 leaves ORDER_NOW_PRICE at
        /// whatever was last set, so any relation among the three is kept by whoever sets them.
        /// </summary>
        [DisplayName("总金额"), TableClmAttribute(NoSelect = false)]
        public decimal ORDER_PRICE
        {
            get { return _ORDER_PRICE; }
            set { _ORDER_PRICE = value; }
        }
        private decimal _ORDER_PRICE;
        [DisplayName("合同编号"), TableClmAttribute(NoSelect = false)]
        public virtual string CONTRACTNUM
        {
            get { return _CONTRACTNUM; }
            set { _CONTRACTNUM = value; }
        }
        private string _CONTRACTNUM="";
        [DisplayName("实际支付金额"), TableClmAttribute(NoSelect = false)]
        public decimal ORDER_NOW_PRICE
        {
            get { return _ORDER_NOW_PRICE; }
            set { _ORDER_NOW_PRICE = value; }
        }
        private decimal _ORDER_NOW_PRICE;
        [DisplayName("折扣"), TableClmAttribute(NoSelect = false)]
        public decimal DISCOUNT
        {
            get { return _DISCOUNT; }
            set { _DISCOUNT = value; }
        }

        private decimal _DISCOUNT;
        [DisplayName("财务审核人"), TableClmAttribute(NoSelect = false)]
        public string FINAN_AUDIT_MAN
        {
            get { return _FINAN_AUDIT_MAN; }
            set { _FINAN_AUDIT_MAN = value; }
        }
        private string _FINAN_AUDIT_MAN="";
        [DisplayName("审核人"), TableClmAttribute(NoSelect = false)]
        public string AUDIT_MAN
        {
            get { return _AUDIT_MAN; }
            set { _AUDIT_MAN = value; }
        }
        private string _AUDIT_MAN="";
        [DisplayName("合同变更状态"), TableClmAttribute(NoSelect = false)]
        public string BGSTS
        {
            get { return _BGSTS; }
            set { _BGSTS = value; }
        }
        private string _BGSTS = "";
        [DisplayName("支付时间"), TableClmAttribute(NoSelect = false)]
        public DateTime PAY_DATE
        {
            get { return _PAY_DATE; }
            set { _PAY_DATE = value; }
        }
        private DateTime _PAY_DATE = DateTime.Parse("1900-01-01");
        [DisplayName("支付方式"), TableClmAttribute(NoSelect = false)]
        public string PAY_TYPE
        {
            get { return _PAY_TYPE; }
            set { _PAY_TYPE = value; }
        }
        private string _PAY_TYPE="";
        [DisplayName("支付状态"), TableClmAttribute(NoSelect = false)]
        public string PAY_STS
        {
            get { return _PAY_STS; }
            set { _PAY_STS = value; }
        }
        private string _PAY_STS="";
        /// <summary>
        /// REMARK, like CREATE_MAN, carries only a DisplayName and no TableClmAttribute, while most
        /// neighbouring properties carry NoSelect = false.
        /// </summary>
        private string _remark="";
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DisplayName("创建时间"), TableClmAttribute(NoSelect = false)]
        public DateTime CREATE_DATE
        {
            get { return _CREATE_DATE; }
            set { _CREATE_DATE = value; }
        }
        private DateTime _CREATE_DATE =DateTime.Parse("1900-01-01");
        [DisplayName("创建人")]
        public string CREATE_MAN
        {
            get { return _CREATE_MAN; }
            set { _CREATE_MAN = value; }
        }
        private string _CREATE_MAN="";
        private string _storage_id = "";
        /// <summary>
        /// The attribute on STORAGE_ID carries join details instead of NoSelect: the table
        /// T_BASE_STORAGEINFO, its STORAGE_ID column and its STORAGE_NAME column. No storage-name
        /// property is declared on this class.
        /// </summary>
        [DisplayName("仓库编号"), TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        [DisplayName("读取状态"), TableClmAttribute(NoSelect = false)]
        public string READSTS { get => _READSTS; set => _READSTS = value; }
        private string _READSTS = "";
    }
    /// <summary>
    /// 浏览
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_CG_ORDER")]
    public class CgOrderInfo
    {
        /// <summary>
        /// CgOrderInfo shares the table name T_CG_ORDER with CgOrder but mixes order fields with
        /// per-goods fields: goods id and name, quantities, barcode, and print status and count.
        /// Its STS defaults to "" rather than "0".
        /// </summary>
        [DisplayName("计划单号"), TableClmAttribute(NoSelect = false)]
        public string ORDERID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }
        private string _orderID = "";
        [DisplayName("物料编号"), TableClmAttribute(NoSelect = false)]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        private string _goods_id = "";
        [DisplayName("物料名称"), TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        private string _goods_name = "";
        [DisplayName("采购单号"), TableClmAttribute(NoSelect = false)]
        public string CGORDERID
        {
            get { return _cgorderID; }
            set { _cgorderID = value; }
        }
        private string _cgorderID = "";
        [DisplayName("供应商编号"), TableClmAttribute(NoSelect = false)]
        public virtual string PROVIDER_ID
        {
            get { return _PROVIDER_ID; }
            set { _PROVIDER_ID = value; }
        }
        private string _PROVIDER_ID="";
        [DisplayName("采购数量"), TableClmAttribute(NoSelect = false)]
        public decimal CGNUM
        {
            get { return _CGNUM; }
            set { _CGNUM = value; }
        }
        private decimal _CGNUM;
        /// <summary>
        /// CGNUM, DHNUM and THNUM are stored independently. For example, CGNUM 100, DHNUM 80 and
        /// THNUM 5 stay exactly as set, and no remaining or net quantity is derived here.
        /// </summary>
        [DisplayName("到后数量"), TableClmAttribute(NoSelect = false)]
        public decimal DHNUM
        {
            get { return _DHNUM; }
            set { _DHNUM = value; }
        }
        private decimal _DHNUM;
        [DisplayName("退货数量"), TableClmAttribute(NoSelect = false)]
        public decimal THNUM
        {
            get { return _THNUM; }
            set { _THNUM = value; }
        }
        private decimal _THNUM;
        [DisplayName("采购金额"), TableClmAttribute(NoSelect = false)]
        public decimal CGJG
        {
            get { return _CGJG; }
            set { _CGJG = value; }
        }
        private decimal _CGJG;
        [DisplayName("总金额"), TableClmAttribute(NoSelect = false)]
        public decimal ORDER_PRICE
        {
            get { return _ORDER_PRICE; }
            set { _ORDER_PRICE = value; }
        }
        private decimal _ORDER_PRICE;
        [DisplayName("条码"), TableClmAttribute(NoSelect = false)]
        public string BARCODE
        {
            get { return _BARCODE; }
            set { _BARCODE = value; }
        }
        private string _BARCODE="";
        [DisplayName("供应商名称"), TableClmAttribute(NoSelect = false)]
        public virtual string PROVIDER_NAME
        {
            get { return _PROVIDER_NAME; }
            set { _PROVIDER_NAME = value; }
        }
        [DisplayName("打印状态"), TableClmAttribute(NoSelect = false)]
        public string PRINTSTS
        {
            get { return _PRINTSTS; }
            set { _PRINTSTS = value; }
        }
        private string _PRINTSTS="";
        /// <summary>
        /// PRINTNUM is a decimal here, while the print count on FhOrderModel (PRINTCT) is a string.
        /// </summary>
        private decimal _PRINTNUM;
        [DisplayName("打印次数"), TableClmAttribute(NoSelect = false)]
        public decimal PRINTNUM
        {
            get { return _PRINTNUM; }
            set { _PRINTNUM = value; }
        }
        private string _STS="";
        [DisplayName("状态"), TableClmAttribute(NoSelect = false)]
        public string STS
        {
            get { return _STS; }
            set { _STS = value; }
        }

        /// <summary>
        /// GOODSENDDATE reads and writes _endDate. Its label reads 送货周期, but the value is a
        /// DateTime and defaults to 1900-01-01.
        /// </summary>
        private DateTime _endDate= DateTime.Parse("1900-01-01");
        [DisplayName("送货周期"), TableClmAttribute(NoSelect = false)]
        public DateTime GOODSENDDATE
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// Backing field for PROVIDER_NAME, declared after the property that uses it. Where a field
        /// sits in the class has no effect on behaviour.
        /// </summary>
        private string _PROVIDER_NAME = "";
    }

    /// <summary>
    /// CgOrderPlan is tagged T_CG_ORDER_PLAN and holds one goods line. It carries demand and
    /// purchase quantities, supplier, the sales goods id and name fields (FGOODSID, FGOODSNAMAE),
    /// the source TASKID, a semi-finished flag and stock figures.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_CG_ORDER_PLAN")]
    public class CgOrderPlan
    {
        /// <summary>
        /// GOODS_ID has only a DisplayName. SHELVES_NUM and BUY_NUM likewise have only a
        /// DisplayName, STORAGE_ID carries join details, and every other CgOrderPlan property
        /// carries TableClmAttribute(NoSelect = false).
        /// </summary>
        [DisplayName("物料编号")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        private string _goods_id="";
        [DisplayName("物料名称"), TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        private string _goods_name="";
        [DisplayName("订单编号"), TableClmAttribute(NoSelect = false)]
        public string ORDERID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }
        private string _orderID="";
        /// <summary>
        /// CGNUM and XQNUM are separate values. Nothing here sets CGNUM from XQNUM, so a plan with
        /// XQNUM 50 still shows CGNUM 0 until a caller sets it.
        /// </summary>
        private decimal _cgNum;
        [DisplayName("采购数量"), TableClmAttribute(NoSelect = false)]
        public decimal CGNUM
        {
            get { return _cgNum; }
            set { _cgNum = value; }
        }
        private decimal _xqNum;
        [DisplayName("需求数量"), TableClmAttribute(NoSelect = false)]
        public decimal XQNUM
        {
            get { return _xqNum; }
            set { _xqNum = value; }
        }
        [DisplayName("供应商名称"), TableClmAttribute(NoSelect = false)]
        public virtual string PROVIDER_NAME
        {
            get { return _PROVIDER_NAME; }
            set { _PROVIDER_NAME = value; }
        }
        private string _PROVIDER_NAME = "";
        [DisplayName("供应商编号"), TableClmAttribute(NoSelect = false)]
        public virtual string PROVIDER_ID
        {
            get { return _PROVIDER_ID; }
            set { _PROVIDER_ID = value; }
        }
        private string _PROVIDER_ID = "";

        [DisplayName("销售物料编号"), TableClmAttribute(NoSelect = false)]
        public string FGOODSID
        {
            get { return _fgoodsid; }
            set { _fgoodsid = value; }
        }
        private string _fgoodsid="";
        [DisplayName("销售物料名称"), TableClmAttribute(NoSelect = false)]
        public string FGOODSNAMAE
        {
            get { return _fgoodsname; }
            set { _fgoodsname = value; }
        }
        private string _fgoodsname="";
        [DisplayName("来源单号"), TableClmAttribute(NoSelect = false)]
        public string TASKID
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        private string _taskId="";
        private DateTime _endDate= DateTime.Parse("1900-01-01");
        [DisplayName("到货时间"), TableClmAttribute(NoSelect = false)]
        public DateTime ENDDATE
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// SEMISTS is a plain bool that defaults to false, unlike the string status fields
        /// elsewhere in these models.
        /// </summary>
        bool _semists;
        [DisplayName("半成品"), TableClmAttribute(NoSelect = false)]
        public bool SEMISTS
        {
            get { return _semists; }
            set { _semists = value; }
        }
        private string _sts = "0";
        [DisplayName("状态"), TableClmAttribute(NoSelect = false)]
        public string STS
        {
            get { return _sts; }
            set { _sts = value; }
        }
        private DateTime _createDate= DateTime.Parse("1900-01-01");
        [DisplayName("单据创建时间"), TableClmAttribute(NoSelect = false)]
        public DateTime CREATEDATE
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        private string _createMen="";
        [DisplayName("创建人"), TableClmAttribute(NoSelect = false)]
        public string CREATEMEN
        {
            get { return _createMen; }
            set { _createMen = value; }
        }
      
        /// <summary>
        /// OCCUPY, SHELVES_NUM and BUY_NUM are stock figures held side by side, and no available
        /// quantity is computed from them. For example, SHELVES_NUM 30 with OCCUPY 10 leaves the
        /// caller to work out 20.
        /// </summary>
        decimal _OCCUPY;
        [DisplayName("库存占用数"), TableClmAttribute(NoSelect = false)]
        public decimal OCCUPY { get => _OCCUPY; set => _OCCUPY = value; }
        decimal _shelves_num;
        [DisplayName("库存数量")]
        public decimal SHELVES_NUM { get => _shelves_num; set => _shelves_num = value; }
        decimal _buy_num;
        [DisplayName("在途数量")]
        public decimal BUY_NUM { get => _buy_num; set => _buy_num = value; }
        private string _storage_id="";
        [DisplayName("仓库编号"), TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
    }
}
