/*
 * Carries one receiving detail line, tied by its class attribute to T_RK_RECEIVING_INFO, with the
 * receipt number, material, several quantity stages, weights, volume, money, unit and operator
 * data. All properties are plain get/set pairs over private fields, so no total is derived from
 * the per-unit values or quantities, and whatever the caller stores is returned as is.
 * TableClmAttribute on GOODS_ID, UNIT and OPERATORID names a table and columns for looking up
 * display text, while GOODS_NAME and OPERATORNAME carry NoSelect set to false. Strings start
 * empty, numbers at 0 and dates at 1900-01-01.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.RK
{
    /// <summary>
    ///收货明细
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_RK_RECEIVING_INFO")]
    public class ReceivingInfoModel
    {
        private string _rece_id = "";
        /// <summary>
        /// 收货单号
        /// </summary>
        [DisplayName("收货单号")]
        public string RECE_ID
        {
            get { return _rece_id; }
            set { _rece_id = value; }
        }
        /// <summary>
        /// GOODS_ID uses the caption 物料名称, the same one as GOODS_NAME, and its attribute names
        /// T_BASE_GOODS with GOODS_ID matched and GOODS_NAME read.
        /// </summary>
        private string _goods_id = "";
        /// <summary>
        /// 物料编号
        /// </summary>
        [DisplayName("物料名称")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        private string _goods_name = "";
        /// <summary>
        /// 物料名称
        /// </summary>
        [DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// BUY_NUM, ARR_NUM, SHELVE_NUM, ACC_NUM and STO_NUM are independent decimals; nothing here
        /// checks, for example, that the arrived amount is at most the ordered amount or that the
        /// shelved amount is at most the accepted amount.
        /// </summary>
        private decimal _buy_num = 0;
        /// <summary>
        /// 进货数量
        /// </summary>
        [DisplayName("入库数量")]
        public decimal BUY_NUM
        {
            get { return _buy_num; }
            set { _buy_num = value; }
        }
        private decimal _arr_num = 0;
        /// <summary>
        /// 到货数量
        /// </summary>
        [DisplayName("到货数量")]
        public decimal ARR_NUM
        {
            get { return _arr_num; }
            set { _arr_num = value; }
        }
        private decimal _shelve_num = 0;
        /// <summary>
        /// 上架数量
        /// </summary>
        [DisplayName("上架数量")]
        public decimal SHELVE_NUM
        {
            get { return _shelve_num; }
            set { _shelve_num = value; }
        }
        private DateTime _made_date = DateTime.Parse("1900-01-01");
        /// <summary>
        /// 生产日期
        /// </summary>
        [DisplayName("生产日期")]
        public DateTime MADE_DATE
        {
            get { return _made_date; }
            set { _made_date = value; }
        }
        private decimal _acc_num = 0;
        /// <summary>
        /// 验收数量
        /// </summary>
        [DisplayName("验收数量")]
        public decimal ACC_NUM
        {
            get { return _acc_num; }
            set { _acc_num = value; }
        }
        private string _sto_tray = "";
        /// <summary>
        /// 存放容器
        /// </summary>
        [DisplayName("存放容器")]
        public string STO_TRAY
        {
            get { return _sto_tray; }
            set { _sto_tray = value; }
        }
        /// <summary>
        /// RECE_VOLUEM is stored, not computed: a line with VOLUME_UNIT 0.5 and STO_NUM 10 keeps
        /// whatever total the caller set, not 5.
        /// </summary>
        private decimal _rece_voluem = 0;
        /// <summary>
        /// 总体积
        /// </summary>
        [DisplayName("总体积")]
        public decimal RECE_VOLUEM
        {
            get { return _rece_voluem; }
            set { _rece_voluem = value; }
        }
        /// <summary>
        /// GRO_WEIGHT and NET_WEIGHT are separate stored totals; nothing here keeps the net value
        /// at or below the gross value.
        /// </summary>
        private decimal _gro_weight = 0;
        /// <summary>
        /// 总毛重
        /// </summary>
        [DisplayName("总毛重")]
        public decimal GRO_WEIGHT
        {
            get { return _gro_weight; }
            set { _gro_weight = value; }
        }
        private decimal _net_weight = 0;
        /// <summary>
        /// 总净重
        /// </summary> 
        [DisplayName("总净重")]
        public decimal NET_WEIGHT
        {
            get { return _net_weight; }
            set { _net_weight = value; }
        }
        private decimal _rece_money = 0;
        /// <summary>
        /// 总金额
        /// </summary> 
        [DisplayName("总金额")]
        public decimal RECE_MONEY
        {
            get { return _rece_money; }
            set { _rece_money = value; }
        }
        /// <summary>
        /// The UNIT attribute names the dictionary table t_sys_dictionary_tab with join column
        /// VC_CHAR_VALUE and name column VC_DICTIONARY_NAME, limits rows with the filter text
        /// VC_DICTIONARY_TYPE = 'vc_uom', and also gives VC_DICTIONARY_NAME as ClassName.
        /// </summary>
        private string _unit = "";
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("物料单位")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' ", ClassName = "VC_DICTIONARY_NAME")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private decimal _volume_unit = 0;
        /// <summary>
        /// 单位体积
        /// </summary>
        [DisplayName("单位体积")]
        public decimal VOLUME_UNIT
        {
            get { return _volume_unit; }
            set { _volume_unit = value; }
        }
        private decimal _sto_num = 0;
        /// <summary>
        /// 实际入库数量
        /// </summary> 
        [DisplayName("实际入库数量")]
        public decimal STO_NUM
        {
            get { return _sto_num; }
            set { _sto_num = value; }
        }
        /// <summary>
        /// OPERATORID's attribute names T_BASE_USERINFO with USER_ID matched and NAME read, while
        /// OPERATORNAME is a separate field with the same caption 操作人.
        /// </summary>
        private string _operatorid = "";
        [DisplayName("操作人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }
        private string _operatorname = "";
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]
        public string OPERATORNAME
        {
            get { return _operatorname; }
            set { _operatorname = value; }
        }
        /// <summary>
        /// Until it is set, OPERATEDATE returns 1900-01-01, as MADE_DATE does.
        /// </summary>
        private DateTime _operatedate = DateTime.Parse("1900-01-01");
        [DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }

        /// <summary>
        /// PRICE is shown as 标准金额 and is not linked to RECE_MONEY; neither value is computed from
        /// the other.
        /// </summary>
        private decimal _price = 0;
        [DisplayName("标准金额")]
        public decimal PRICE
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }
        /// <summary>
        /// SCALE_UNIT is a free-text weight unit kept apart from UNIT and has no dictionary lookup
        /// attribute.
        /// </summary>
        private string _scale_unit = "";
        [DisplayName("重量单位")]
        public string SCALE_UNIT
        {
              get
            {
                return _scale_unit;
            }
              set
            {
                  _scale_unit = value;
            }
        }
    }
}
