/*
 * Holds one stock-occupation row: the stock entry, batch, storage, area, location and goods a
 * document reserves, and the reserved amount. The class-level TableClm attribute names
 * T_MI_STOCK_OCCUPY. The storage, area and location IDs carry join attributes like those in the
 * stock ledger model, but this class has no name properties to receive the joined names. All
 * members are plain get/set pairs over fields that start empty or at 0.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Stock
{
    /// <summary>
    /// 库存占用
    /// </summary>
    [System.Serializable]
    [TableClm(TableName = "T_MI_STOCK_OCCUPY")]
    public class MIStockOccupyModel
    {
        #region Model
        private string _stock_id = string.Empty;
        private string _putin_id = string.Empty;
        private string _storage_id = string.Empty;
        private string _area_id = string.Empty;
        private string _location_id = string.Empty;
        private string _goods_id = string.Empty;
        private string _docctnumber = string.Empty;
        private decimal _occupy_num;
        /// <summary>
        /// 库存编号
        /// </summary>
        [System.ComponentModel.DisplayName("库存编号")]
        public string STOCK_ID
        {
            set { _stock_id = value; }
            get { return _stock_id; }
        }
        /// <summary>
        /// 入库批次号
        /// </summary>
        [System.ComponentModel.DisplayName("入库批次号")]
        public string PUTIN_ID
        {
            set { _putin_id = value; }
            get { return _putin_id; }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号"), TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            set { _storage_id = value; }
            get { return _storage_id; }
        }

        /// <summary>
        /// 库区编号
        /// </summary>
        [System.ComponentModel.DisplayName("库区编号"), TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string AREA_ID
        {
            set { _area_id = value; }
            get { return _area_id; }
        }

        /// <summary>
        /// 库位编号
        /// </summary>
        [System.ComponentModel.DisplayName("库位编号"), TableClm(JoinTableClmName = "LOCATION_NAME", JoinTableClm = "LOCATION_ID", ClmJoinTable = "T_BASE_STORAGE_AREA_LOCATION", ClassName = "LOCATION_NAME")]
        public string LOCATION_ID
        {
            set { _location_id = value; }
            get { return _location_id; }
        }

        /// <summary>
        /// GoodsNumber
        /// </summary>
        [System.ComponentModel.DisplayName("GoodsNumber")]
        public string GOODS_ID
        {
            // Unlike the ledger model, GOODS_ID here has no join attribute, so only the raw ID is
            // described.
            set { _goods_id = value; }
            get { return _goods_id; }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        [System.ComponentModel.DisplayName("单据编号")]
        public string DOCCTNUMBER
        {
            // Stored as given; nothing in the class ties it to STOCK_ID or GOODS_ID or stops the
            // same combination from appearing in two instances.
            set { _docctnumber = value; }
            get { return _docctnumber; }
        }
        /// <summary>
        /// 占用数量
        /// </summary>
        [System.ComponentModel.DisplayName("占用数量")]
        public decimal OCCUPY_NUM
        {
            // The reserved quantity starts at 0 and the setter accepts any decimal, negative
            // included, so any limit on it must be enforced by the caller.
            set { _occupy_num = value; }
            get { return _occupy_num; }
        }
        #endregion Model
    }
}
