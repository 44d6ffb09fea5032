/*
 * Holds one link between a role and a goods type as a serializable bag whose class attribute
 * carries the table name T_BASE_GOODS_ROLE. A bool IsCheckRec sits next to the role id, type id
 * and type name. All fields start as null or false.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 GoodsRoleModel
    /// </summary>
    [TableClmAttribute(TableName = "T_BASE_GOODS_ROLE")]
    [Serializable]
    public class GoodsRoleModel
    {
        #region 模型属性
        private string _role_id;
        private string _goods_type_id;
        private string _goods_type_name;
        private bool _ischeck;
        [DisplayName("选择")]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        /// <summary>
        /// 角色编号
        /// </summary>
        [DisplayName("Role Name")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// GOODS_TYPE_ID and GOODS_TYPE_NAME carry the same caption and no join attributes. The
        /// name is therefore whatever a caller assigns.
        /// </summary>
        [DisplayName("物料类型编号")]
        public string GOODS_TYPE_ID
        {
            get { return _goods_type_id; }
            set { _goods_type_id = value; }
        }
        [DisplayName("物料类型编号")]
        public string GOODS_TYPE_NAME
        {
            get { return _goods_type_name; }
            set { _goods_type_name = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public GoodsRoleModel()
        {


        }
        #endregion 构造函数
    }
}
