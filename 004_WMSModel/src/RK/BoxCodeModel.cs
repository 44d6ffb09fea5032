/*
 * Holds one box-code record for inbound receiving as a plain serializable data class, tied by its
 * class attribute to the table T_RK_BARCODE. Each public property only reads or writes one private
 * field, with no checks or conversion, so every value set is returned unchanged. DisplayName
 * attributes supply the captions that binding or grid code shows. TableClmAttribute settings on
 * some properties carry column metadata for the code that reads that attribute. No call order is
 * needed, and a new instance starts with empty strings, zero and 1900-01-01 dates.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.RK
{
    /// <summary>
    /// 箱型编码
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_RK_BARCODE")]
    public class BoxCodeModel
    {
        /// <summary>
        /// 入库通知单编号
        /// </summary>
        private string warehousing_id = "";
        /// <summary>
        /// 物料编号
        /// </summary>
        private string goods_id = "";
        /// <summary>
        /// 物料名称
        /// </summary>
        private string goods_name = "";
        /// <summary>
        /// 单位
        /// </summary>
        private string unit = "";
        /// <summary>
        /// 装箱数
        /// </summary>
        private decimal _BOXNUM = 0;
        /// <summary>
        /// 生产日期
        /// </summary>
        private DateTime production_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 箱型编号
        /// </summary>
        private string _BOXID = "";
        /// <summary>
        /// 码盘时间
        /// </summary>
        private DateTime codedisk_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 操作人
        /// </summary>
        private string operatorID = "";
        /// <summary>
        /// 操作日期
        /// </summary>
        private DateTime operateDate = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 单位
        /// </summary>
        private string _Unit = "";
        /// <summary>
        /// 箱码
        /// </summary>
        private string barCode =string.Empty;
        /// <summary>
        /// 状态
        /// </summary>
        private string _sts="";
        /// <summary>
        /// Status text is kept exactly as given; nothing here limits it to a fixed set of codes.
        /// </summary>
        [DisplayName("状态")]
        public string STS
        {
            get { return _sts; }
            set { _sts = value; }
        }
        /// <summary>
        /// BARCODE carries TableClmAttribute with NoSelect set to false, as do Goods_name, Unit,
        /// UNIT, OperatorID and OperateDate; what that flag does is decided by the attribute's
        /// reader.
        /// </summary>
        [DisplayName("箱码")]
        [TableClmAttribute(NoSelect=false)]
        public string BARCODE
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
        /// <summary>
        /// 入库通知单编号
        /// </summary>
        [DisplayName("通知单编号")]
        public string WAREHOUSING_ID
        {
            get { return warehousing_id; }
            set { warehousing_id = value; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        [DisplayName("物料编号")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            // The attribute on GOODS_ID names the table T_BASE_GOODS with its GOODS_ID and
            // GOODS_NAME columns, which the mapping code can use to look up the material name for
            // this code.
            get { return goods_id; }
            set { goods_id = value; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        [DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Goods_name
        {
            get { return goods_name; }
            set { goods_name = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        [TableClmAttribute(NoSelect = false)]
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        /// <summary>
        /// 装箱数
        /// </summary>
        [DisplayName("装箱数")]
        public decimal BOXNUM
        {
            // BOXNUM is a decimal starting at 0; nothing here rejects negative or fractional
            // counts.
            get { return _BOXNUM; }
            set { _BOXNUM = value; }
        }
        /// <summary>
        /// 箱型
        /// </summary>
        [DisplayName("箱型")]
        public string GOODS_MEASURE_ID
        {
            // GOODS_MEASURE_ID reads and writes _BOXID, so the box type number is exposed under
            // this name and not as a BOXID property.
            get { return _BOXID; }
            set { _BOXID = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        [TableClmAttribute(NoSelect = false)]
        public string UNIT
        {
            // UNIT is backed by _Unit while Unit is backed by unit, so these are two separate
            // values and setting one leaves the other unchanged.
            get { return _Unit; }
            set { _Unit = value; }
        }
        /// <summary>
        /// 打印人
        /// </summary>
        [DisplayName("打印人")]
        [TableClmAttribute(NoSelect = false)]
        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }
        /// <summary>
        /// 打印时间
        /// </summary>
        [DisplayName("打印时间")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime OperateDate
        {
            // Until it is set, OperateDate returns 1900-01-01, the same default the other date
            // fields use, and not DateTime.MinValue.
            get { return operateDate; }
            set { operateDate = value; }
        }

    }
}
