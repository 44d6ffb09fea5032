/*
 * Holds one link between a goods item and a provider as a serializable object tagged with the
 * table name T_BASE_GOODS_PROVIDER. The constructor and the field initializers together start
 * every string property at empty and the price at 0. Both ids carry join settings for their name
 * columns, and their name properties are marked NoSelect = false.
 */
using System;

using WMS.Attirubte;

namespace WMS.Model.Base
{

    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_GOODS_PROVIDER")]
    public class GoodsProviderModel
    {
        /// <summary>
        /// Empties the auto-properties. The hand-written properties get their empty values from
        /// their own field initializers.
        /// </summary>
        public GoodsProviderModel()
        {
            this.GOODS_PROVIDER_ID = string.Empty;
            this.GOODS_ID = string.Empty;
            this.PROVIDER_ID = string.Empty;
            this.REMARK = string.Empty;
            this.VERSION = string.Empty;
            this.PROVIDER_NAME = string.Empty;
        }
        [System.ComponentModel.DisplayName("物料供应商编号")]
		public virtual string GOODS_PROVIDER_ID { get; set; }
        [System.ComponentModel.DisplayName("物料编号")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
		public virtual string GOODS_ID { get; set; }
        /// <summary>
        /// Backs GOODS_NAME, the name paired with GOODS_ID. Nothing links the two values here.
        /// </summary>
        private string _goods_name = "";
        [System.ComponentModel.DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return this._goods_name; }
            set { this._goods_name = value; }
        }
        [System.ComponentModel.DisplayName("供应商")]
        [TableClmAttribute(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_base_provider_dictionary")]
		public virtual string PROVIDER_ID { get; set; }
        /// <summary>
        /// Uses the same caption as PROVIDER_ID. Its attribute sets NoSelect = false rather than a
        /// join.
        /// </summary>
        [System.ComponentModel.DisplayName("供应商")]
        [TableClmAttribute(NoSelect = false)]
		public virtual  string PROVIDER_NAME { get; set; }
        [System.ComponentModel.DisplayName("备注")]
		public virtual string REMARK { get; set; }
        [System.ComponentModel.DisplayName("版本号")]
		public virtual string VERSION { get; set; }

        /// <summary>
        /// The supply time and latest supply time are plain strings. Nothing parses them or checks
        /// that one comes before the other.
        /// </summary>
        private string _goodstime = string.Empty;
        [System.ComponentModel.DisplayName("供货时间")]
        public string GOODSTIME
        {
            get { return this._goodstime; }
            set { this._goodstime = value; }
        }

        private string _goodsendtime = string.Empty;
        [System.ComponentModel.DisplayName("最晚供货时间")]
        public string GOODSENDTIME
        {
            get { return this._goodsendtime; }
            set { this._goodsendtime = value; }
        }

        private string _sts = string.Empty;
        [System.ComponentModel.DisplayName("状态")]
        public string STS
        {
            get { return this._sts; }
            set { this._sts = value; }
        }

        /// <summary>
        /// A decimal with no initializer, so the price starts at 0. Negative values are not
        /// rejected.
        /// </summary>
        private decimal _GOODS_PRICE;
        [System.ComponentModel.DisplayName("供应商价格")]
        public decimal GOODS_PRICE
        {
            get { return this._GOODS_PRICE; }
            set { this._GOODS_PRICE = value; }
        }
    }
}
