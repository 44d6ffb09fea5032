/*
 * Holds one counting line: count id, goods, storage area and seat, book and counted quantities,
 * status and difference. Each value is a plain get/set property over a private field. STO_AREA
 * carries join metadata on T_BASE_STORAGE_AREA, and STO_AREA_NAME is its NoSelect = false
 * companion. No value is computed, so quantities and names stay as callers set them.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Stock
{
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_AREA_REP")] 
    public class CountingInfoModel
	{
		#region Model
		private string _count_id=string.Empty;
		private string _goods_id=string.Empty;
		private string _goods_name=string.Empty;
        /// <summary>
        /// Declared with its property ahead of the other fields; it pairs with STO_AREA, whose
        /// attribute names STORAGE_AREA_NAME.
        /// </summary>
        private string _sto_area_name=string.Empty;

        [DisplayName("库区")]
        [TableClmAttribute(NoSelect = false)]
        public string STO_AREA_NAME
        {
            set { _sto_area_name = value; }
            get { return _sto_area_name; }
        }


        private string _sto_area=string.Empty;
        private string _sto_seat=string.Empty;
		/// <summary>
		/// The three decimals start at 0 and are not linked: setting BOOK_NUM to 10 and STO_NUM to
		/// 8 leaves DIFF_NUM at 0 until a caller assigns it.
		/// </summary>
		private decimal _book_num;
		private decimal _sto_num;
		private string _status=string.Empty;
		private decimal _diff_num;
		/// <summary>
		/// 盘点单号
		/// </summary>
        [DisplayName("盘点单号")]
		public string COUNT_ID
		{
			set{ _count_id=value;}
			get{return _count_id;}
		}
		/// <summary>
		/// 物料
		/// </summary>
        [DisplayName("GoodsNumber")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
		public string GOODS_ID
		{
			set{ _goods_id=value;}
			get{return _goods_id;}
		}
		/// <summary>
		/// 物料名称
		/// </summary>
        [DisplayName("Goods NAME")]
        [TableClmAttribute(NoSelect = false)]
		public string GOODS_NAME
		{
			set{ _goods_name=value;}
			get{return _goods_name;}
		}

		/// <summary>
		/// 库区
		/// </summary>
        [DisplayName("库区")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableClm = "STORAGE_AREA_ID", JoinTableClmName = "STORAGE_AREA_NAME",ClassName="STORAGE_AREA_NAME")]
		public string STO_AREA
		{
			// Stores the area id only; STO_AREA_NAME is not updated by this setter.
			set{ _sto_area=value;}
			get{return _sto_area;}
		}

        
		/// <summary>
		/// 库位
		/// </summary>
        [DisplayName("库位")]
		public string STO_SEAT
		{
			set{ _sto_seat=value;}
			get{return _sto_seat;}
		}
		/// <summary>
		/// 账面数量
		/// </summary>
        [DisplayName("账面数量")]
		public decimal BOOK_NUM
		{
			set{ _book_num=value;}
			get{return _book_num;}
		}
		/// <summary>
		/// 实盘数量
		/// </summary>
        [DisplayName("实盘数量")]
		public decimal STO_NUM
		{
			set{ _sto_num=value;}
			get{return _sto_num;}
		}
		/// <summary>
		/// 状态
		/// </summary>
        [DisplayName("Status")]
		public string STATUS
		{
			set{ _status=value;}
			get{return _status;}
		}
		/// <summary>
		/// 差异数量
		/// </summary>
        [DisplayName("差异数量")]
		public decimal DIFF_NUM
		{
			// Returned exactly as stored, never recalculated from BOOK_NUM and STO_NUM.
			set{ _diff_num=value;}
			get{return _diff_num;}
		}
		#endregion
	}
}
