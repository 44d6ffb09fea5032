/*
 * Ties an area replenishment strategy id to a warehouse, the area stock is taken out of and the
 * area it goes into, in table T_STR_AREAREP_STORAGE. All four values are plain strings with no
 * lookup attributes, so no names come with them.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// 库区补货策略主表Model
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_STR_AREAREP_STORAGE")]
    public class StrAreaRepStorageModel
    {
        public StrAreaRepStorageModel()
		{
        }

        #region Model
        private string _storage_id;
        private string _out_area_id;
        /// <summary>
        /// OUT_AREA_ID and IN_AREA_ID are separate values, and the setters take any string,
        /// including null or the same id for both.
        /// </summary>
        private string _in_area_id;
        private string _strategy_id;
        
        /// <summary>
        /// 补货仓库
        /// </summary>
        [System.ComponentModel.DisplayName("补货仓库")]
        public string STORAGE_ID
        {
            // The setters come before the getters here, and accessor order has no effect in C#.
            set { _storage_id = value; }
            get { return _storage_id; }
        }
        /// <summary>
        /// 出库库区
        /// </summary>
        [System.ComponentModel.DisplayName("出库库区")]
        public string OUT_AREA_ID
        {
            set { _out_area_id = value; }
            get { return _out_area_id; }
        }
        /// <summary>
        /// 入库库区
        /// </summary>
        [System.ComponentModel.DisplayName("入库库区")]
        public string IN_AREA_ID
        {
            set { _in_area_id = value; }
            get { return _in_area_id; }
        }
        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        public string STRATEGY_ID
        {
            set { _strategy_id = value; }
            get { return _strategy_id; }
        }
        #endregion Model

    }
}
