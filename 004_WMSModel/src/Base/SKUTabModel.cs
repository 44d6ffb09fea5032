/*
 * Holds one T_ALL_SKUTAB row: a document number, a goods ID with its quantity, a SKU ID, name and
 * quantity, a work type, and the operator and time. The properties only wrap private fields
 * without initializers, so strings start as null, quantities at 0 and OPERATOR_DATE at
 * DateTime.MinValue.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.Base
{
    /// <summary>
    /// T_ALL_SKUTAB:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_ALL_SKUTAB")]
    public class SKUTabModel
    {
        #region Model
        private string _docctnumber;
        private string _goods_id;
        private string _goods_name;
        private decimal _goods_num;
        private string _sku_id;
        private string _sku_name;
        private decimal _sku_num;
        private string _work_type;
        private string _operator_man;
        private DateTime _operator_date;
        private string _remark;
        /// <summary>
        /// 单据编号
        /// </summary>
        [DisplayName("单据编号")]
        public string DOCCTNUMBER
        {
            set { _docctnumber = value; }
            get { return _docctnumber; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        [DisplayName("物料编号")]
        [TableClm(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS" )]
        public string GOODS_ID
        {
            // GOODS_ID joins T_BASE_GOODS on GOODS_ID for GOODS_NAME but, unlike the joins in
            // SKUModel, gives no ClassName. Goods_name holds the name separately and is marked
            // NoSelect = false.
            set { _goods_id = value; }
            get { return _goods_id; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        [DisplayName("物料名称")]
        [TableClm(NoSelect=false)]
        public string Goods_name
        {
            set { _goods_name = value; }
            get { return _goods_name; }
        }

        /// <summary>
        /// 物料数量
        /// </summary>
        [DisplayName("物料数量")]
        public decimal GOODS_NUM
        {
            // GOODS_NUM and SKU_NUM are independent decimals: each holds only what the caller
            // sets, and nothing here checks that SKU quantities add up to GOODS_NUM.
            set { _goods_num = value; }
            get { return _goods_num; }
        }
        /// <summary>
        /// 规格编号
        /// </summary>
        [DisplayName("规格编号")]
        [TableClm(NoSelect = false)]
        public string SKU_ID
        {
            // SKU_ID, SKU_NAME, SKU_NUM, OPERATOR_MAN, OPERATOR_DATE and REMARK all carry NoSelect
            // = false, while DOCCTNUMBER, GOODS_ID, GOODS_NUM and WORK_TYPE do not.
            set { _sku_id = value; }
            get { return _sku_id; }
        }
        /// <summary>
        /// 规格名称
        /// </summary>
        [DisplayName("规格名称")]
        [TableClm(NoSelect = false)]
        public string SKU_NAME
        {
            set { _sku_name = value; }
            get { return _sku_name; }
        }
        /// <summary>
        /// 规格数量
        /// </summary>
        [DisplayName("规格数量")]
        [TableClm(NoSelect = false)]
        public decimal SKU_NUM
        {
            set { _sku_num = value; }
            get { return _sku_num; }
        }
        /// <summary>
        /// 事务类型
        /// </summary>
        [DisplayName("事务类型")]
        public string WORK_TYPE
        {
            // WORK_TYPE here is labelled 事务类型 and has no name companion, unlike MessageModel,
            // which keeps WORK_TYPE_NAME beside its WORK_TYPE.
            set { _work_type = value; }
            get { return _work_type; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClm(NoSelect = false)]
        public string OPERATOR_MAN
        {
            set { _operator_man = value; }
            get { return _operator_man; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("操作时间")]
        [TableClm(NoSelect = false)]
        public DateTime OPERATOR_DATE
        {
            set { _operator_date = value; }
            get { return _operator_date; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [TableClm(NoSelect = false)]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
