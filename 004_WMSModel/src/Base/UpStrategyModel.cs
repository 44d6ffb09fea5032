/*
 * Describes one put-away strategy row of T_BASE_UPSTRATEGY: which warehouse and zone it belongs to
 * and which placement switches it turns on. Every member is a virtual auto-property with no logic,
 * so a subclass may override any of them, but this class adds no validation itself. The switches
 * are strings whose ColumnData attribute pairs each label with a stored code, 是 with 1 and 否 with
 * 0. Audit fields record who created and changed the row. Strings default to null, the two dates
 * to DateTime.MinValue and the bool to false until assigned.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// 上架策略实体类
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_UPSTRATEGY")]
    public class UpStrategyModel
    {
        #region 属性 新规

        /// <summary>
        /// 策略编号
        /// </summary>
        [System.ComponentModel.DisplayName("策略编号")]
        public virtual string UPSTRATEGY_ID
        {
            get;
            set;
        }
        /// <summary>
        /// 策略名称
        /// </summary>
        [System.ComponentModel.DisplayName("策略名称")]
        public virtual string UPSTRATEGY_NAME
        {
            get;
            set;
        }
        /// <summary>
        /// 策略状态
        /// </summary>
        [System.ComponentModel.DisplayName("策略状态")]
        public virtual string UPSTRATEGY_STATE
        {
            get;
            set;
        }
        /// <summary>
        /// 种类混放
        /// </summary>
        [System.ComponentModel.DisplayName("种类混放")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public virtual string KINDS_FLAG
        {
            // Stored as a string rather than a bool; ColumnData lists the two codes, 1 under the
            // label 是 and 0 under 否, so any other string has no label in that list.
            get;
            set;
        }
        /// <summary>
        /// 批次混放
        /// </summary>
        [System.ComponentModel.DisplayName("批次混放")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public virtual string BATCH_FLAG
        {
            get;
            set;
        }
        /// <summary>
        /// 库位容积管理
        /// </summary>
        [System.ComponentModel.DisplayName("库位容积")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public virtual string VOLUME_FLAG
        {
            get;
            set;
        }
        /// <summary>
        /// 库位承重管理
        /// </summary>
        [System.ComponentModel.DisplayName("库位承重")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public virtual string WEIGHT_FLAG
        {
            get;
            set;
        }
        /// <summary>
        /// 仅放空库位
        /// </summary>
        [System.ComponentModel.DisplayName("只允许空库位")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public virtual string LOCATION_FLAG
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string REMARK
        {
            get;
            set;
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [System.ComponentModel.DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string Version
        {
            // Version is kept as a string and, like the audit fields below, carries NoSelect =
            // false.
            get;
            set;
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string CREATE_MAN
        {
            get;
            set;
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        [System.ComponentModel.DisplayName("创建日期")]
        [TableClmAttribute(NoSelect = false)]
        public virtual DateTime CREATE_DATE
        {
            // The auto-property is a value type, so an unassigned creation date reads as
            // DateTime.MinValue, not null; UPDATE_DATE behaves the same way.
            get;
            set;
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [System.ComponentModel.DisplayName("修改人")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string UPDATE_MAN
        {
            get;
            set;
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        [System.ComponentModel.DisplayName("修改日期")]
        [TableClmAttribute(NoSelect = false)]
        public virtual DateTime UPDATE_DATE
        {
            get;
            set;
        }
        /// <summary>
        /// 批次管理标志
        /// </summary>
        [System.ComponentModel.DisplayName("批次管理")]
        [TableClmAttribute(ColumnData = "是%1|否%0")]
        public virtual string BATCHMANGERFLAG
        {
            // This flag uses the same 1/0 ColumnData codes as the mixing flags above, even though
            // it sits after the audit fields.
            get;
            set;
        }
        /// <summary>
        /// 所属仓库
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号")]
        public virtual string STORAGE_ID
        {
            // Unlike in UserDataModel, the warehouse and zone keys here carry no join metadata, so
            // only the raw IDs are described on this model.
            get;
            set;
        }

        /// <summary>
        /// 所属库区
        /// </summary>
        [System.ComponentModel.DisplayName("库区编号")]
        public virtual string STORAGE_AREA_ID
        {
            get;
            set;
        }
        /// <summary>
        /// 是否为立体库
        /// </summary>
        [System.ComponentModel.DisplayName("是否为立体库")]
        public virtual bool AUTOSTS
        {
            // This is the only bool on the model; unlike the string flags, it has no ColumnData
            // mapping and defaults to false.
            get;
            set;
        }
        #endregion
    }
}
