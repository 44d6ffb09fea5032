/*
 * Describes one T_BASE_PROVIDER_TYPE row: a supplier category with a parent link, short and pinyin
 * names, a status and a sort key. The properties are plain field wrappers, except PRO_TYPE_ID,
 * whose setter turns null into an empty string.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// 实体类ProviderTypeModel 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClm(TableName="T_BASE_PROVIDER_TYPE")]
    public class ProviderTypeModel
    {
        #region Model
        /// <summary>
        /// _pro_type_id has no initializer, so PRO_TYPE_ID still returns null on a new instance;
        /// only an explicit assignment of null is turned into "".
        /// </summary>
        private string _pro_type_id;
        private string _pro_type_name;
        private string _remark;
        private string _status;
        private string _pro_short_name;
        private string _py_name;
        private string _parent_id;
        private string _parent_name;
        private double _sort;
        /// <summary>
        /// 类别编号
        /// </summary>
        [DisplayName("类别编号")]
        public string PRO_TYPE_ID
        {
            set
            {
                // Setting PRO_TYPE_ID = null stores "", so a later Length call on the getter's
                // result does not throw. Any other value, including "", is stored unchanged.
                if (value == null)
                {
                    _pro_type_id = "";
                    return;
                }
                _pro_type_id = value;
            }
            get { return _pro_type_id; }
        }
        /// <summary>
        /// 类别名称
        /// </summary>
        [DisplayName("类别名称")]
        [TableClm(NoSelect = false)]
        public string PRO_TYPE_NAME
        {
            set { _pro_type_name = value; }
            get { return _pro_type_name; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        [TableClm(ColumnData="停用%0|正常%1")]
        public string STATUS
        {
            // The ColumnData argument lists label%code pairs split by |: 停用 (disabled) with 0 and
            // 正常 (normal) with 1. The property itself stores the raw string and does not check it
            // against those codes.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// 类别简称
        /// </summary>
        [DisplayName("类别简称")]
        public string PRO_SHORT_NAME
        {
            set { _pro_short_name = value; }
            get { return _pro_short_name; }
        }
        /// <summary>
        /// 拼音简称
        /// </summary>
        [DisplayName("拼音简称")]
        public string PY_NAME
        {
            set { _py_name = value; }
            get { return _py_name; }
        }
        /// <summary>
        /// 父编号
        /// </summary>
        [DisplayName("父编号")]
        public string PARENT_ID
        {
            // PARENT_ID and PARENT_NAME are set independently; nothing here keeps the name in step
            // with the ID.
            set { _parent_id = value; }
            get { return _parent_id; }
        }
        /// <summary>
        /// 父类型
        /// </summary>
        [DisplayName("父类型")]
        [TableClm(NoSelect = false)]
        public string PARENT_NAME
        {
            set { _parent_name = value; }
            get { return _parent_name; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        [DisplayName("排序")]
        public double SORT
        {
            // SORT is a double, so a key such as 1.5 fits between 1 and 2 without renumbering.
            set { _sort = value; }
            get { return _sort; }
        }
        /// <summary>
        /// _version starts as string.Empty, but the setter still accepts null.
        /// </summary>
        private string _version=string.Empty;

        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
	    #endregion Model

    }
}
