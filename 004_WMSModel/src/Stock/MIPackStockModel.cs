/*
 * Holds one packing-stock record as plain properties over private fields, with each getter and
 * setter a direct pass-through that does no checks and derives no values. The class attribute
 * names T_MI_PACKSTOCK. The goods, storage and area ID properties each carry TableClm join
 * settings beside a *_NAME property with the same label, marked NoSelect = false. Quantities and
 * weight are decimals starting at 0, strings start as string.Empty, and PACK_DATE starts at
 * construction time.
 */
using WMS.Attirubte;
using System;

namespace WMS.Model.Stock
{
    /// <summary>
    /// 交易单
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_MI_PACKSTOCK")]
    public class MIPackStockModel
    {
        /// <summary>
        /// 出库通知单
        /// </summary>
        [System.ComponentModel.DisplayName("出库通知单")]
        public string ORDERS_ID
        {
            get
            {
                return _orders_id;
            }
            set
            {
                _orders_id = value;
            }
        }
        private string _orders_id = string.Empty;
        /// <summary>
        /// 快递单
        /// </summary>
        [System.ComponentModel.DisplayName("快递单")]
        public string EXPRESSNO
        {
            get
            {
                return _expressno;
            }
            set
            {
                _expressno = value;
            }
        }
        private string _expressno = string.Empty;
        /// <summary>
        /// Goods NAME
        /// </summary>
        [System.ComponentModel.DisplayName("Goods NAME")]
        [TableClm(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOOD_ID
        {
            get
            {
                // TableClm names T_BASE_GOODS with GOODS_ID and GOODS_NAME. The property is
                // spelled GOOD_ID, without the S, so the property name differs from the column
                // named in the join.
                return _good_id;
            }
            set
            {
                _good_id = value;
            }
        }
        private string _good_id = string.Empty;
        /// <summary>
        /// Goods NAME
        /// </summary>
        [System.ComponentModel.DisplayName("Goods NAME")]
        [TableClm(NoSelect = false)]
        public string GOOD_NAME
        {
            get
            {
                return _good_name;
            }
            set
            {
                _good_name = value;
            }
        }
        private string _good_name = string.Empty;
        /// <summary>
        /// 仓库
        /// </summary>      
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get
            {
                // Carries the same storage join settings as STO_ID in CountingModel, but here the
                // property names match the STORAGE_ID and STORAGE_NAME columns.
                return _storage_id;
            }
            set
            {
                _storage_id = value;
            }
        }
        private string _storage_id = string.Empty;
        /// <summary>
        /// 仓库
        /// </summary>      
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get
            {
                return _storage_name;
            }
            set
            {
                _storage_name = value;
            }
        }
        private string _storage_name = string.Empty;
        /// <summary>
        /// 库区
        /// </summary>        
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName = "STORAGE_AREA_NAME")]
        public string AREA_ID
        {
            get
            {
                // Unlike the goods and storage joins, this one also sets ClassName, to
                // STORAGE_AREA_NAME, the same value as its name column. There is no JoinTableWhere
                // filter.
                return _area_id;
            }
            set
            {
                _area_id = value;
            }
        }
        private string _area_id = string.Empty;
        /// <summary>
        /// 库区
        /// </summary>        
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(NoSelect = false)]
        public string AREA_NAME
        {
            get
            {
                return _area_name;
            }
            set
            {
                _area_name = value;
            }
        }
        private string _area_name = string.Empty;
        /// <summary>
        /// 库位
        /// </summary>
        [System.ComponentModel.DisplayName("库位")]
        public string LOCATION_ID
        {
            get
            {
                // Has no TableClm settings and no paired name property, unlike the storage and
                // area IDs.
                return _location_id;
            }
            set
            {
                _location_id = value;
            }
        }
        private string _location_id = string.Empty;
        /// <summary>
        /// 物料数量
        /// </summary>
        [System.ComponentModel.DisplayName("物料数量")]
        public decimal GOOD_NUM
        {
            get
            {
                return _good_num;
            }
            set
            {
                _good_num = value;
            }
        }
        /// <summary>
        /// Stored as a decimal, so fractional quantities are kept exactly. The starting value of 0
        /// cannot be told apart from a quantity that was explicitly set to zero, and the same holds
        /// for PACK_NUM and GOOD_WEIGHT.
        /// </summary>
        private decimal _good_num = 0;
        /// <summary>
        /// 包装数量
        /// </summary>
        [System.ComponentModel.DisplayName("包装数量")]
        public decimal PACK_NUM
        {
            get
            {
                return _pack_num;
            }
            set
            {
                _pack_num = value;
            }
        }
        private decimal _pack_num = 0;
        /// <summary>
        /// 包装时间
        /// </summary>
        [System.ComponentModel.DisplayName("包装时间")]
        public DateTime PACK_DATE
        {
            get
            {
                return _pack_date;
            }
            set
            {
                _pack_date = value;
            }
        }
        /// <summary>
        /// Set from DateTime.Now at construction. A record that is built and filled later keeps its
        /// construction time unless PACK_DATE is assigned.
        /// </summary>
        private DateTime _pack_date = DateTime.Now;
        /// <summary>
        /// 物料重量
        /// </summary>
        [System.ComponentModel.DisplayName("物料重量")]
        public decimal GOOD_WEIGHT
        {
            get
            {
                return _good_weight;
            }
            set
            {
                _good_weight = value;
            }
        }
        private decimal _good_weight = 0;
        /// <summary>
        /// 批次号
        /// </summary>
        [System.ComponentModel.DisplayName("批次号")]
        public string PUT_ID
        {
            get
            {
                return _put_id;
            }
            set
            {
                _put_id = value;
            }
        }
        /// <summary>
        /// Labelled 批次号, a plain string with no join settings, and empty until assigned.
        /// </summary>
        private string _put_id = string.Empty;
    }
}
