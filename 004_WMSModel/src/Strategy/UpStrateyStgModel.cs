/*
 * Holds one location-range row of T_UPSTYSTAGE: the strategy id, the warehouse and area with their
 * lookups, a begin and an end location, and a version. LOCATION_BEGIN and LOCATION_END point at
 * the same table, t_base_storage_area_location, and read LOCATION_ID as their display column, so
 * the text shown is the id itself. Every backing field defaults to string.Empty.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Strategy
{
    [Serializable]
    [TableClm(TableName = "T_UPSTYSTAGE")]
    public class UpStrateyStgModel
    {
        #region 字段绑定
        private string _UPSTRATEGY_ID = string.Empty;
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        /// <summary>
        /// Begin and end are kept separately; nothing here orders or compares them, and each setter
        /// stores whatever it is given.
        /// </summary>
        private string _LOCATION_BEGIN = string.Empty;
        private string _LOCATION_END = string.Empty;
        private string _STATUS = string.Empty;
        private string _VERSION = string.Empty;
        #endregion

        #region  数据库字段名称
        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        public string UPSTRATEGY_ID
        {
            // UPSTRATEGY_ID has no lookup here, unlike the same property in UpStrateyCtsModel.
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
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        [System.ComponentModel.DisplayName("库区")]
        public string STORAGE_AREA_ID
        {
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }
        /// <summary>
        /// 开始库位
        /// </summary>
        [System.ComponentModel.DisplayName("开始库位")]
        [TableClm(JoinTableClmName = "LOCATION_ID", JoinTableClm = "LOCATION_ID", ClmJoinTable = "t_base_storage_area_location")]
        public string LOCATION_BEGIN
        {
            // Matching on LOCATION_ID and showing LOCATION_ID means the lookup confirms the
            // location row rather than swapping in a different label.
            get { return _LOCATION_BEGIN; }
            set { _LOCATION_BEGIN = value; }
        }
        /// <summary>
        /// 结束库位
        /// </summary>
        [System.ComponentModel.DisplayName("结束库位")]
        [TableClm(JoinTableClmName = "LOCATION_ID", JoinTableClm = "LOCATION_ID", ClmJoinTable = "t_base_storage_area_location")]
        public string LOCATION_END
        {
            get { return _LOCATION_END; }
            set { _LOCATION_END = value; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        [System.ComponentModel.DisplayName("版本")]
        public string VERSION
        {
            // VERSION is a string with no lookup, and it starts as string.Empty.
            get { return _VERSION; }
            set { _VERSION = value; }
        }
        #endregion
    }
}
