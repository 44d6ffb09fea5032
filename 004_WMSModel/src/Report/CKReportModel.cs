/*
 * Holds one row of an outbound stock report as plain get/set properties with DisplayName captions.
 * There is no TableClmAttribute or Serializable marking and no logic. Backing fields are declared
 * near the properties that use them, sometimes after.
 */
using System;
using System.ComponentModel;

namespace WMS.Model.Report
{
    public class CKReportModel
    {
          /// <summary>
          /// storage_id has no initializer, so Storage_id starts null while the other strings here
          /// start empty.
          /// </summary>
          private string storage_id;
          private string loc_Id = string.Empty;

        /// <summary>
        ///Remark
        /// </summary>
        [DisplayName("Remark")]
          public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        private string remark = string.Empty;
        [DisplayName("出库数量")]
        public string PICKING_NUM { get { return _PICKING_NUM; } set { _PICKING_NUM = value; } }
        private string _PICKING_NUM = string.Empty;
        [DisplayName("PLC任务号")]
        public string plcId
        {
            get { return _plcId;}
            set { _plcId = value; }
        }
        private string _plcId = string.Empty;

        [DisplayName("出库站台")]
        public string outStand
        {
            get { return _outStand;}
            set { _outStand = value; }
        }
        private string _outStand = string.Empty;

        /// <summary>
        /// Order_num, Ori_num, Pick_num and Stock_num are decimals that start at zero, and the
        /// class keeps no relation between them.
        /// </summary>
        [DisplayName("订单数量")]
        public decimal Order_num
        {
            get { return order_num; }
            set { order_num = value; }
        }
        private decimal order_num;

        [DisplayName("原库存数")]
        public decimal Ori_num
        {
            get { return ori_num; }
            set { ori_num = value; }
        }
        private decimal ori_num;

        [DisplayName("拣货数量")]
        public decimal Pick_num
        {
            get { return pick_num; }
            set { pick_num = value; }
        }
        private decimal pick_num;



        [DisplayName("Whseloc")]
         public string Whseloc
        {
            get { return _Whseloc; }
            set { _Whseloc = value; }
        }
        private string _Whseloc = string.Empty;
        
        [DisplayName("出库数量")]
        public decimal ORI_NUM
         {
             get { return _ORI_NUM; }
             set { _ORI_NUM = value; }
         }
        private decimal _ORI_NUM;

        [DisplayName("Whs Qty")]
        public decimal Stock_num
         {
             get { return stock_num; }
             set { stock_num = value; }
         }
        private decimal stock_num;
        /// <summary>
        /// OPERATOR_DATE, StartDateTime and EndDateTime start at DateTime.MinValue, not at the
        /// 1900-01-01 used by the inbound models. StartDateTime and EndDateTime have no
        /// DisplayName, so DisplayName lookups return the property name.
        /// </summary>
        [DisplayName("生成时间")]
        public DateTime OPERATOR_DATE
        {
            get { return _OPERATOR_DATE; }
            set { _OPERATOR_DATE = value; }
        }
        private DateTime _OPERATOR_DATE;
        private DateTime startDateTime;

        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }
        private DateTime endDateTime;

        public DateTime EndDateTime
        {
            get { return endDateTime; }
            set { endDateTime = value; }
        }

        [DisplayName("物资编码")]
        public string GOOD_ID
        {
            get { return _GOOD_ID; }
            set { _GOOD_ID = value; }
        }
        private string _GOOD_ID = string.Empty;
        [DisplayName("对应描述")]
        public string GOODS_NAME
            {
                get { return _GOODS_NAME; }
                set { _GOODS_NAME = value; }
            }
        private string _GOODS_NAME = string.Empty;
        [DisplayName("仓库编号")]
        public string Storage_id
        {
            get { return storage_id; }
            set { storage_id = value; }
        }
        [DisplayName("库位")]

        public string Loc_Id
        {
            get { return loc_Id; }
            set { loc_Id = value; }
        }
        /// <summary>
        /// Expr1 is captioned 托盘号 (pallet number). The blank line does not change which property
        /// the attribute applies to.
        /// </summary>
        [DisplayName("托盘号")]

        public string Expr1
        {
            get { return _Expr1; }
            set { _Expr1 = value; }
        }
        private string _Expr1 = string.Empty;

        [DisplayName("入库单号")]
        public string PUTIN_ID { get { return _PUTIN_ID; } set { _PUTIN_ID = value; } }
        private string _PUTIN_ID = string.Empty;


    }
}
