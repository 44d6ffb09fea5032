/*
 * Carries one stock-placement record as a plain object whose properties each read and write their
 * own private field with no checks. Its class attribute names table T_MI_STOCK; unlike the other
 * models here it is not marked Serializable, and SORT is the only property with a display name.
 */
#region

using System.ComponentModel;
using WMS.Attirubte;

#endregion

namespace WMS.Model.RK {
    /// <summary>
    ///     子托盘上架 数据
    /// </summary>
    [TableClmAttribute(TableName = "T_MI_STOCK")]
    public class StockModel {
        #region << Private Members >>

        /// <summary>
        /// Every string field starts as string.Empty, so an unset identifier reads as "" rather
        /// than null.
        /// </summary>
        private string _STOCK_ID = string.Empty;
        private string _PUTIN_ID = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        private string _AREA_ID = string.Empty;
        private string _LOCATION_ID = string.Empty;
        /// <summary>
        /// _sort and _SHELVES_NUM take the decimal default 0.
        /// </summary>
        private decimal _sort;
        private string _GOODS_TYPEID = string.Empty;
        private string _GOODS_ID = string.Empty;
        private decimal _SHELVES_NUM;
        private string _remark = string.Empty;
        #endregion

        #region << Property Accessors >>

        public string STOCK_ID {
            get { return _STOCK_ID; }
            set { _STOCK_ID = value; }
        }

        public string PUTIN_ID {
            get { return _PUTIN_ID; }
            set { _PUTIN_ID = value; }
        }

        public string STORAGE_AREA_ID {
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }

        public string AREA_ID {
            get { return _AREA_ID; }
            set { _AREA_ID = value; }
        }

        public string LOCATION_ID {
            get { return _LOCATION_ID; }
            set { _LOCATION_ID = value; }
        }

        /// <summary>
        /// SORT is a decimal, so fractional ordering values such as 1.5 are stored as given;
        /// nothing here keeps sort values unique.
        /// </summary>
        [DisplayName("排序")]
        public decimal SORT {
            get { return _sort; }
            set { _sort = value; }
        }

        public string GOODS_TYPEID {
            get { return _GOODS_TYPEID; }
            set { _GOODS_TYPEID = value; }
        }

        public string GOODS_ID {
            get { return _GOODS_ID; }
            set { _GOODS_ID = value; }
        }

        public decimal SHELVES_NUM {
            get { return _SHELVES_NUM; }
            set { _SHELVES_NUM = value; }
        }

        public string REMARK {
            get { return _remark; }
            set { _remark = value; }
        }

        #endregion
    }
}
