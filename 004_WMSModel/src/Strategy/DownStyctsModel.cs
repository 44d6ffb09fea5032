/*
 * Holds one row of the T_DOWNSTYCTS table: a strategy id plus the warehouse, area, dictionary
 * entry, goods type and provider type it is tied to, all as strings. Each id property except
 * DOWNSTRATEGY_ID carries a TableClm attribute naming a lookup table, the key column to match and
 * the name column to read. STORAGE_ID and STORAGE_AREA_ID each have a companion name property
 * marked NoSelect = false. The class only holds state through plain getters and setters, so no
 * call order is needed and no value is checked, and [Serializable] lets the standard .NET
 * serializers handle instances.
 */
using System;
using WMS.Attirubte;
namespace WMS.Model.Strategy
{
    ///<summary>
    ///下架策略
    ///</summary>
    [Serializable]
    [TableClm(TableName = "T_DOWNSTYCTS")]
    public class DownStyctsModel
    {
        #region 字段定义
        /// <summary>
        /// Backing fields start as null, unlike the string.Empty defaults in UpStrateyCtsModel and
        /// UpStrateyStgModel, so readers of a fresh instance must expect null.
        /// </summary>
        private string _downstrategy_id;
        private string _storage_id;
        private string _storage_area_id;
        private string _vc_dictionary_id;
        private string _goods_type_id;
        private string _pro_type_id;
        /// <summary>
        /// The two name fields hold text that goes with STORAGE_ID and STORAGE_AREA_ID; they change
        /// only through their own setters, never when the ids change.
        /// </summary>
        private string _storage_name;
        private string _storage_area_name;
        #endregion

        #region 构造函数
        public DownStyctsModel()
        {
        }
        #endregion

        #region 数据库字段名称
        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        public string DOWNSTRATEGY_ID
        {
            get { return _downstrategy_id; }
            set { _downstrategy_id = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        /// <summary>
        /// Carries the same DisplayName as STORAGE_ID, so anything that lists properties by
        /// DisplayName sees two entries under one label.
        /// </summary>
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }
        /// <summary>
        /// 库区
        /// </summary>
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableWhere = "1 = 0")]
        public string STORAGE_AREA_ID
        {
            // Unlike the STORAGE_ID link, the attribute on this property also sets a
            // JoinTableWhere text.
            get { return _storage_area_id; }
            set { _storage_area_id = value; }
        }
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            get { return _storage_area_name; }
            set { _storage_area_name = value; }
        }
        /// <summary>
        /// 入库类型
        /// </summary>
        [System.ComponentModel.DisplayName("入库类型")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_DICTIONARY_ID", ClmJoinTable = "T_SYS_DICTIONARY_TAB")]
        public string VC_DICTIONARY_ID
        {
            get { return _vc_dictionary_id; }
            set { _vc_dictionary_id = value; }
        }
        /// <summary>
        /// 物料类型
        /// </summary>
        [System.ComponentModel.DisplayName("物料类型")]
        [TableClm(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClmJoinTable = "T_BASE_GOODS_TYPE")]
        public string GOODS_TYPE_ID
        {
            get { return _goods_type_id; }
            set { _goods_type_id = value; }
        }
        /// <summary>
        /// 供应商类型
        /// </summary>
        [System.ComponentModel.DisplayName("供应商类型")]
        [TableClm(ClmJoinTable = "t_base_Provider_Type", JoinTableClm = "PRO_TYPE_ID", JoinTableClmName = "PRO_TYPE_NAME")]
        public string PRO_TYPE_ID
        {
            // The TableClm arguments here come in a different order and with a lower-case table
            // name; named attribute arguments make their order irrelevant in C#.
            get { return _pro_type_id; }
            set { _pro_type_id = value; }
        }
        #endregion
    }
}
