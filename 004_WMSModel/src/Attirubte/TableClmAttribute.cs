using System;

namespace WMS.Attirubte
{
    /// <summary>
    /// 表、字段映射：类上写表名，属性上写查询与关联表信息（FrmSelect 据此生成查询）
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class TableClmAttribute : Attribute
    {
        #region 属性
        /// <summary>表名</summary>
        public string TableName { get; set; }
        /// <summary>不作查询条件</summary>
        public bool NoSelect { get; set; }
        /// <summary>关联表显示字段</summary>
        public string JoinTableClmName { get; set; }
        /// <summary>关联表关联字段</summary>
        public string JoinTableClm { get; set; }
        /// <summary>关联表</summary>
        public string ClmJoinTable { get; set; }
        /// <summary>关联表条件</summary>
        public string JoinTableWhere { get; set; }
        /// <summary>类名</summary>
        public string ClassName { get; set; }
        /// <summary>字段值说明，如 "离职%0|在职%1"</summary>
        public string ColumnData { get; set; }
        #endregion
    }
}
