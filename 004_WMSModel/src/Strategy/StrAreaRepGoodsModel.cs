/*
 * Holds one goods line of an area replenishment strategy in T_STR_AREAREP_GOODS: strategy id,
 * goods id and name, the stock floor, the replenishment quantity and its unit. No constructor is
 * declared, so C# supplies a public parameterless one. GOODS_NAME is the only property with a
 * TableClm attribute, and GOODS_ID has no lookup link.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// 库区补货策略详细子档Model
    /// </summary>
	[Serializable]
    [TableClm(TableName = "T_STR_AREAREP_GOODS")]
    public class StrAreaRepGoodsModel
    {
        private string _strategy_id;
        private string _goods_id;
        /// <summary>
        /// Both decimals default to 0; NUM carries the same label 补货数量 that COUNT_NUM has in
        /// ProRepStrategyInfoModel.
        /// </summary>
        private decimal _stock_num;
        private decimal _num;
        /// <summary>
        /// UNIT is a plain string with no dictionary link, so no unit name is held with it.
        /// </summary>
        private string _unit;
        private string _goods_name;

        #region Model
        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        public string STRATEGY_ID
        {
            get { return _strategy_id; }
            set { _strategy_id = value; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        [System.ComponentModel.DisplayName("物料编号")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 物料
        /// </summary>
        [System.ComponentModel.DisplayName("物料")]
        [TableClm(NoSelect = false)]
        public string GOODS_NAME
        {
            // GOODS_NAME is marked NoSelect = false like the other name properties, but GOODS_ID
            // beside it declares no join to supply the name.
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// 库存下限
        /// </summary>
        [System.ComponentModel.DisplayName("库存下限")]
        public decimal STOCK_NUM
        {
            get { return _stock_num; }
            set { _stock_num = value; }
        }
        /// <summary>
        /// 补货数量
        /// </summary>
        [System.ComponentModel.DisplayName("补货数量")]
        public decimal NUM
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [System.ComponentModel.DisplayName("单位")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        #endregion Model

    }
}
