/*
 * Holds one detail row of a supplier replenishment strategy and maps it to table
 * T_STR_PROREP_GOODS through the TableClm attribute. Every property simply reads and writes its
 * private backing field, with no validation. STORAGE_ID and UNIT carry join metadata that names a
 * lookup table and the column whose text fills the paired STORAGE_NAME or UNIT_NAME. DisplayName
 * attributes give each property its caption.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    /// <summary>
    /// 供应商补货策略详细表
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_STR_PROREP_GOODS")]
    public class ProRepStrategyInfoModel
    {
        private string _strategy_id;
        private string _storage_id;
        private string _pro_id;
        private string _goods_id;
        /// <summary>
        /// Both decimal fields start at zero, so an unset STOCK_NUM or COUNT_NUM reads 0, not null.
        /// </summary>
        private decimal _stock_num;
        private decimal _count_num;
        private string _unit;
        private string _goods_type_id;
        private string _storage_name;
        private string _pro_name;
        private string _goods_name;
        private string _unit_name;

        /// <summary>
        /// Leaves every string property null and both decimals at zero until they are set.
        /// </summary>
        public ProRepStrategyInfoModel()
        {

        }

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
        /// The join below matches STORAGE_ID against T_BASE_STORAGEINFO.STORAGE_ID and takes
        /// STORAGE_NAME from the matching row.
        /// </summary>
        [System.ComponentModel.DisplayName("需补货仓库")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        [System.ComponentModel.DisplayName("仓库名称")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }
        [System.ComponentModel.DisplayName("供应商编号")]
        public string PRO_ID
        {
            get { return _pro_id; }
            set { _pro_id = value; }
        }
        [System.ComponentModel.DisplayName("供应商名称")]
        [TableClm(NoSelect = false)]
        public string PRO_NAME
        {
            get { return _pro_name; }
            set { _pro_name = value; }
        }
        [System.ComponentModel.DisplayName("物料类别编号")]
        public string GOODS_TYPE_ID
        {
            get { return _goods_type_id; }
            set { _goods_type_id = value; }
        }
        [System.ComponentModel.DisplayName("物料编号")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        [System.ComponentModel.DisplayName("物料名称")]
        [TableClm(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// The caption reads as the stock lower limit, even though the property is named STOCK_NUM.
        /// </summary>
        [System.ComponentModel.DisplayName("库存下限")]
        public decimal STOCK_NUM
        {
            get { return _stock_num; }
            set { _stock_num = value; }
        }
        [System.ComponentModel.DisplayName("补货数量")]
        public decimal COUNT_NUM
        {
            get { return _count_num; }
            set { _count_num = value; }
        }
        /// <summary>
        /// The join filter keeps only dictionary rows of type vc_uom with c_flag '1'. A UNIT code
        /// is matched to VC_CHAR_VALUE in one of those rows, and that row's VC_DICTIONARY_NAME
        /// gives the unit name.
        /// </summary>
        [System.ComponentModel.DisplayName("基本单位")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        [System.ComponentModel.DisplayName("单位名称")]
        [TableClm(NoSelect = false)]
        public string UNIT_NAME
        {
            get { return _unit_name; }
            set { _unit_name = value; }
        }
    }
}
