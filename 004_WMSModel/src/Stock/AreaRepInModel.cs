/*
 * Carries one detail row for the table T_STOCK_AREA_REP_IN: an AREA_REP_ID, an inbound location,
 * goods, planned and real counts, units and a price. Each value sits behind a plain get/set
 * property over its own private field. UNIT and SCALE_UNIT carry join metadata on
 * t_sys_dictionary_tab, with filter text on VC_DICTIONARY_TYPE and c_flag. No property is computed
 * from another, so every count, name and stock figure is an independent value set by callers.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Stock
{
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_AREA_REP_IN")] 
    public class AreaRepInModel
    {
        /// <summary>
        /// Same property name and label as AREA_REP_ID in AreaRepOutModel.
        /// </summary>
        private string _area_rep_id=string.Empty;
        /// <summary>
        /// 调拨单编号
        /// </summary>
        [DisplayName("调拨单编号")]
        public string AREA_REP_ID
        {
            set { _area_rep_id = value; }
            get { return _area_rep_id; }
        }
        private string _in_loc_id=string.Empty;
        /// <summary>
        /// 入库库位
        /// </summary>
        [DisplayName("入库库位")]
        public string IN_LOC_ID
        {
            set { _in_loc_id = value; }
            get { return _in_loc_id; }
        }
        /// <summary>
        /// Decimal fields without initialisers start at 0. PLAN_COUNT and REAL_COUNT are
        /// independent: with a plan of 5 and a real count of 3, no property here reports the
        /// difference of 2.
        /// </summary>
        private decimal _plan_count;
        /// <summary>
        /// 计划数量
        /// </summary>
        [DisplayName("Qty")]
        public decimal PLAN_COUNT
        {
            set { _plan_count = value; }
            get { return _plan_count; }
        }
        private decimal _real_count;
        /// <summary>
        /// 实际数量
        /// </summary>
        [DisplayName("Real Qty")]
        public decimal REAL_COUNT
        {
            set { _real_count = value; }
            get { return _real_count; }
        }
        /// <summary>
        /// Unlike GOODS_ID in AreaRepOutModel, this id has no join attribute, and GOODS_NAME below
        /// has no NoSelect marking.
        /// </summary>
        private string _goods_id=string.Empty;
        /// <summary>
        /// 物料
        /// </summary>
         [DisplayName("Inventory Id")]
        public string GOODS_ID
        {
            set { _goods_id = value; }
            get { return _goods_id; }
        }
        private string _tab_in_id=string.Empty;
        /// <summary>
        /// 入库明细编号
        /// </summary>
         [DisplayName("入库明细编号")]
        public string TAB_IN_ID
        {
            set { _tab_in_id = value; }
            get { return _tab_in_id; }
        }

        private string _goods_name = string.Empty;
        /// <summary>
        /// 物料
        /// </summary>
        [DisplayName("Desciption")]
        public string GOODS_NAME
        {
            set { _goods_name = value; }
            get { return _goods_name; }
        }

        /// <summary>
        /// Plain stored figure with no NoSelect marking, whereas AreaRepOutModel marks its
        /// MISTOCK_NUM with NoSelect = false.
        /// </summary>
        private decimal _mistock_num;
        /// <summary>
        /// 库区库存
        /// </summary>
         [DisplayName("库区库存")]
        public decimal MISTOCK_NUM
        {
            set { _mistock_num = value; }
            get { return _mistock_num; }
        }
        /// <summary>
        /// The UNIT join filter selects dictionary rows with type 'vc_uom'; SCALE_UNIT below uses
        /// the same table and columns with type 'kg_unit'. Both filters also require c_flag = '1'.
        /// </summary>
        private string _unit=string.Empty;
        /// <summary>
        /// 单位
        /// </summary>
         [DisplayName("UNIT")]
         [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]

        public string UNIT
        {
            set { _unit = value; }
            get { return _unit; }
        }
        
        private string _scale_unit=string.Empty;
        /// <summary>
        /// 重量单位
        /// </summary>
         [DisplayName("重量UNIT")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]

        public string SCALE_UNIT
        {
            set { _scale_unit = value; }
            get { return _scale_unit; }
        }
        private decimal _price;
        /// <summary>
        /// 标准价格
        /// </summary>
         [DisplayName("标准价格")]
        public decimal PRICE
        {
            set { _price = value; }
            get { return _price; }
        }

        /// <summary>
        /// Not derived from UNIT; it stays empty unless a caller or loader sets it.
        /// </summary>
        private string _unit_name = string.Empty;
        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName("UNIT")]
        [TableClmAttribute(NoSelect = false)]
        public string UNIT_NAME
        {
            set { _unit_name = value; }
            get { return _unit_name; }
        }
        /// <summary>
        /// An int that defaults to 0, so every row reports SORT 0 until it is numbered.
        /// </summary>
        private int _sort;
        /// <summary>
        /// 序号
        /// </summary>
         [DisplayName("序号")]
         [TableClmAttribute(NoSelect = false)]
        public int SORT
        {
            set { _sort = value; }
            get { return _sort; }
        }

        /// <summary>
        /// Has no DisplayName, so component-model consumers fall back to the property name
        /// TEMP_COUNT as its label.
        /// </summary>
        private decimal _temp_count;
        [TableClmAttribute(NoSelect = false)]
        public decimal TEMP_COUNT
        {
            set { _temp_count = value; }
            get { return _temp_count; }
        }
    }
}
