/*
 * Holds one weighing summary row for table T_CK_PACKWEIGHING: a monthly parcel count and a total
 * weight, tied to a warehouse, an area, a courier company, a weigher and the operator who entered
 * it. Each key property carries a TableClm join that names a lookup table, its key column and its
 * name column. A companion property marked NoSelect = false holds the looked-up name. Every
 * property only reads and writes its own private field, so a new instance reports empty strings,
 * zero decimals and 1 January 1900 for the entry date until a caller sets them.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.CK
{
    /// <summary>
    /// 称重记录主表
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_CK_PACKWEIGHING")]
    public class PackWeighingModel
    {
        public PackWeighingModel() { }

        #region 下拉框（仓库、库区、快递公司）
        /// <summary>
        /// Courier company key, stored in _log_com_id. Its join names T_BASE_LOGISTICSCOMINFO with
        /// key column LOG_COM_ID and display column LOG_COM_NAME, but the companion name property
        /// is spelled LOGCOMNAME, without underscores.
        /// </summary>
        [System.ComponentModel.DisplayName("快递公司单号")]
        [TableClm(JoinTableClmName = "LOG_COM_NAME", JoinTableClm = "LOG_COM_ID", ClmJoinTable = "T_BASE_LOGISTICSCOMINFO")]
        public string LOGCOMID
        {
            get { return _log_com_id; }
            set { _log_com_id = value; }
        }
        /// <summary>
        /// Warehouse key joined to T_BASE_STORAGEINFO on STORAGE_ID. The display column
        /// STORAGE_NAME has the same spelling as the companion property below.
        /// </summary>
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }
        /// <summary>
        /// Area key joined to T_BASE_STORAGE_AREA on STORAGE_AREA_ID. The display column
        /// STORAGE_AREA_NAME differs from the companion property AREA_NAME.
        /// </summary>
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string AREA_ID
        {
            get { return _area_id; }
            set { _area_id = value; }
        }

        [System.ComponentModel.DisplayName("库区")]
        [TableClm(NoSelect = false)]
        public string AREA_NAME
        {
            get { return _area_name; }
            set { _area_name = value; }
        }
        [System.ComponentModel.DisplayName("快递公司名称")]
        [TableClm(NoSelect = false)]
        public string LOGCOMNAME
        {
            get { return _log_com_name; }
            set { _log_com_name = value; }
        }

        #endregion

        /// <summary>
        /// Held as a decimal rather than a DateTime, and it starts at 0, so a fresh record carries
        /// no weighing period until one is assigned.
        /// </summary>
        [System.ComponentModel.DisplayName("称重日期")]
        public decimal WEIGHTMONTH
        {
            get { return _weightmonth; }
            set { _weightmonth = value; }
        }
        /// <summary>
        /// Count and weight are separate decimals that both start at 0. Nothing in this class
        /// checks that they are non-negative or that they agree with each other.
        /// </summary>
        [System.ComponentModel.DisplayName("当月累计快递单量")]
        public decimal SUMCOUNT
        {
            get { return _sumcount; }
            set { _sumcount = value; }
        }
        [System.ComponentModel.DisplayName("当月累计物料重量")]
        public decimal SUMWEIGHT
        {
            get { return _sumweight; }
            set { _sumweight = value; }
        }
        /// <summary>
        /// Weigher's user key, joined to T_BASE_USERINFO on USER_ID with display column NAME.
        /// OPERATORID declares the same join, so both people are looked up in the one user table,
        /// each with its own name property.
        /// </summary>
        [System.ComponentModel.DisplayName("称重人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string WEIGHTMAN
        {
            get { return _weightman; }
            set { _weightman = value; }
        }

        [System.ComponentModel.DisplayName("称重人名称")]
        [TableClm(NoSelect = false)]
        public string WEIGHTMAN_NAME
        {
            get { return _weightman_name; }
            set { _weightman_name = value; }
        }

        [System.ComponentModel.DisplayName("录入人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }
        /// <summary>
        /// OPERATORNAME is stored in _operator, while OPERATORID uses _operatorid. Mixing up these
        /// two fields would swap the id and the name.
        /// </summary>
        [System.ComponentModel.DisplayName("录入人")]
        [TableClm(NoSelect = false)]
        public string OPERATORNAME
        {
            get { return _operator; }
            set { _operator = value; }
        }
        /// <summary>
        /// An unset entry date reads as 1 January 1900, the field's parsed default, rather than
        /// DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.DisplayName("录入日期")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }

        #region 私有变量
        /// <summary>
        /// Strings start as String.Empty rather than null, so no getter on a fresh object returns
        /// null unless a caller assigns null.
        /// </summary>
        private decimal _sumcount;//当月累计快递单量
        private decimal _sumweight;//当月累计物料重量
        private decimal _weightmonth;//称重日期
        private string _log_com_id = String.Empty;//快递公司ID
        private string _log_com_name = String.Empty;//快递公司名称
        private string _weightman = String.Empty;//称重人
        private string _weightman_name = String.Empty;//称重人名称
        private string _operatorid = String.Empty;//录入人
        private string _operator = String.Empty;//录入人
        private DateTime _operatedate = DateTime.Parse("1900-01-01");//录入日期
        private string _storage_id = String.Empty;//仓库编号
        private string _storage_name = String.Empty;//仓库
        private string _area_id = String.Empty;//库区编号
        private string _area_name = String.Empty;//库区
        #endregion
    }
}
