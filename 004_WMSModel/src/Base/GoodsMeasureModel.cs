/*
 * Holds one measure record for a goods item as a serializable object tagged with the table name
 * T_BASE_GOODS_MEASURE. The constructor gives most members empty or zero values. The remaining
 * members keep their CLR defaults: GOODS_MEASURE_NAME, SCALING and the two user ids stay null, and
 * the two dates stay at DateTime.MinValue. Foreign ids carry TableClmAttribute settings that name
 * a join table, its key column and its name column, and companion name properties are marked
 * NoSelect = false. No property computes or checks anything.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_GOODS_MEASURE")]
    public class GoodsMeasureModel
    {
        /// <summary>
        /// Sets strings to empty and decimals to zero so that a new record reads no nulls in those
        /// members. The decimal assignments repeat the default of 0. Because the properties are
        /// virtual, any overrides in a derived class receive these assignments.
        /// </summary>
        public GoodsMeasureModel()
        {

            this.GOODS_MEASURE_ID = string.Empty;
            this.GOODS_ID = string.Empty;
            this.UNIT_ID = string.Empty;
            this.CONVERSION_RATIO = decimal.Zero;
            this.STORAGE_LOCATION = decimal.Zero;
            this.CASES_STORED = decimal.Zero;
            this.BOX_CASES_STORED = decimal.Zero;
            this.GLONG = decimal.Zero;
            this.GWIDTH = decimal.Zero;
            this.GHEIGHT = decimal.Zero;
            this.GVOLUME = decimal.Zero;
            this.REMARK = string.Empty;
            this.VERSION = string.Empty;
            this.UNIT_NAME = string.Empty;

        }
        [System.ComponentModel.DisplayName("规格编号")]
		public virtual string GOODS_MEASURE_ID { get; set; }
        [System.ComponentModel.DisplayName("规格名称")]
		public virtual string GOODS_MEASURE_NAME { get; set; }
        [System.ComponentModel.DisplayName("物料编号")]
        [TableClmAttribute(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
		public virtual string GOODS_ID { get; set; }
        /// <summary>
        /// The join reads names from t_sys_dictionary_tab by VC_CHAR_VALUE. Its where text limits
        /// rows to dictionary type 'vc_uom' with c_flag '1'.
        /// </summary>
        [System.ComponentModel.DisplayName("UNIT编号")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab",JoinTableWhere= " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public virtual string UNIT_ID { get; set; }
        /// <summary>
        /// Name counterpart of UNIT_ID. Setting either one leaves the other unchanged.
        /// </summary>
        [System.ComponentModel.DisplayName("单位名称")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string UNIT_NAME { get; set; }
        /// <summary>
        /// Stored as given. Nothing here rejects 0 or a negative ratio, or relates it to SCALING.
        /// </summary>
        [System.ComponentModel.DisplayName("换算比率")]
		public virtual decimal CONVERSION_RATIO { get; set; }
        [System.ComponentModel.DisplayName("比例")]
		public virtual string SCALING { get; set; }
        [System.ComponentModel.DisplayName("存储库位值")]
		public virtual decimal STORAGE_LOCATION { get; set; }
        [System.ComponentModel.DisplayName("托(箱)存储值")]
		public virtual decimal CASES_STORED { get; set; }
        [System.ComponentModel.DisplayName("周转箱存储值")]
		public virtual decimal BOX_CASES_STORED { get; set; }
        [System.ComponentModel.DisplayName("长")]
		public virtual decimal GLONG { get; set; }
        [System.ComponentModel.DisplayName("宽")]
		public virtual decimal GWIDTH { get; set; }
        [System.ComponentModel.DisplayName("高")]
		public virtual decimal GHEIGHT { get; set; }
        /// <summary>
        /// Stored separately from GLONG, GWIDTH and GHEIGHT. For example, dimensions 2, 3 and 4
        /// leave GVOLUME at 0 unless it is set to 24 as well.
        /// </summary>
        [System.ComponentModel.DisplayName("体积")]
		public virtual decimal GVOLUME { get; set; }
        [System.ComponentModel.DisplayName("备注")]
		public virtual string REMARK { get; set; }
        [System.ComponentModel.DisplayName("版本")]
		public virtual string VERSION { get; set; }
        /// <summary>
        /// No initializer and not set by the constructor, so CREATE_MAN reads null until it is
        /// assigned.
        /// </summary>
        private string _create_man;
        /// <summary>
        /// Both user properties join T_BASE_USERINFO on USER_ID and read NAME.
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false, JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_MAN
        {
            get { return this._create_man; }
            set { this._create_man = value; }
        }
        /// <summary>
        /// Starts at DateTime.MinValue because neither the field nor the constructor sets it. The
        /// same holds for _update_date.
        /// </summary>
        private DateTime _create_date;
        [System.ComponentModel.DisplayName("创建时间")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime CREATE_DATE
        {
            get { return this._create_date; }
            set { this._create_date = value; }
        }
        private string _update_man;
        [System.ComponentModel.DisplayName("修改人")]
        [TableClmAttribute(NoSelect = false, JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string UPDATE_MAN
        {
            get { return this._update_man; }
            set { this._update_man = value; }
        }
        private DateTime _update_date;
        [System.ComponentModel.DisplayName("修改时间")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime UPDATE_DATE
        {
            get { return this._update_date; }
            set { this._update_date = value; }
        }

    }

}
