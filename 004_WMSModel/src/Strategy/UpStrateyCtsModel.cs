/*
 * Holds one condition row of T_UPSTYCTS for the strategy named by UPSTRATEGY_ID. It lists the
 * warehouse, area, dictionary entry and goods type, each linked by TableClm to a lookup table and
 * its name column. A STATUS code sits beside them, with ColumnData labels 包括 and 不包括. Every
 * backing field starts as string.Empty, so a fresh instance reads empty strings, not null.
 */
using System;
using WMS.Attirubte;
namespace WMS.Model.Strategy
{
    [Serializable]
    [TableClm(TableName = "T_UPSTYCTS")]
    public class UpStrateyCtsModel
    {
        #region 字段绑定
        /// <summary>
        /// Since the fields start as string.Empty but a setter can still store null, a test for an
        /// unset value must handle both.
        /// </summary>
        private string _UPSTRATEGY_ID = string.Empty;
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        private string _VC_DICTIONARY_ID = string.Empty;
        private string _GOODS_TYPE_ID = string.Empty;
        private string _PRO_TYPE_ID = string.Empty;
        private string _LOCATION_ID = string.Empty;
        private string _STATUS = string.Empty;
        #endregion

        #region 数据库字段名称
        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        [TableClm(JoinTableClmName = "UPSTRATEGY_NAME", JoinTableClm = "UPSTRATEGY_ID", ClmJoinTable = "T_BASE_UPSTRATEGY")]
        public string UPSTRATEGY_ID
        {
            // UPSTRATEGY_ID is itself linked to T_BASE_UPSTRATEGY for its name, whereas
            // DOWNSTRATEGY_ID in DownStyctsModel has no link.
            get { return _UPSTRATEGY_ID; }
            set { _UPSTRATEGY_ID = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }
        /// <summary>
        /// 库区
        /// </summary>
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string STORAGE_AREA_ID
        {
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }
        /// <summary>
        /// 入库类型
        /// </summary>
        [System.ComponentModel.DisplayName("入库类型")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_DICTIONARY_ID", ClmJoinTable = "T_SYS_DICTIONARY_TAB")]
        public string VC_DICTIONARY_ID
        {
            get { return _VC_DICTIONARY_ID; }
            set { _VC_DICTIONARY_ID = value; }
        }
        /// <summary>
        /// 物料类型
        /// </summary>
        [TableClm(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClmJoinTable = "T_BASE_GOODS_TYPE")]
        [System.ComponentModel.DisplayName("物料类型")]
        public string GOODS_TYPE_ID
        {
            // Here TableClm comes before DisplayName, and the order of attributes on a property
            // does not matter in C#.
            get { return _GOODS_TYPE_ID; }
            set { _GOODS_TYPE_ID = value; }
        }
        /// <summary>
        /// 关系
        /// </summary>
        [System.ComponentModel.DisplayName("关系")]
        [TableClm(ColumnData = "包括%1|不包括%0")]
        public string STATUS
        {
            // ColumnData pairs 包括 with code 1 and 不包括 with code 0; the string.Empty default
            // matches neither label.
            get { return _STATUS; }
            set { _STATUS = value; }
        }
        #endregion
    }
}
