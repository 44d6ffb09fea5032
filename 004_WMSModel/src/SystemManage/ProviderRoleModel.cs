/*
 * Holds one link between a role and a provider under the table name T_BASE_PROVIDER_ROLE. It has a
 * bool IsCheckRec and id/name string pairs for the provider type and the provider.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 ProviderRoleModel
    /// </summary>
    [TableClmAttribute(TableName = "T_BASE_PROVIDER_ROLE")]
    [Serializable]
    public class ProviderRoleModel
    {
        #region 模型属性
        private string _pro_type_id;
        private string _pro_type_name;
        private string _provider_id;
        private string _provider_name;
        private string _role_id;
        /// <summary>
        /// The selection starts as false on a new instance.
        /// </summary>
        private bool _ischeck;
        [DisplayName("选择")]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        /// <summary>
        /// Both type properties share the caption 供应商类型, and both provider properties share 供应商.
        /// None carries join attributes, so each name is stored as assigned.
        /// </summary>
        [DisplayName("供应商类型")]
        public string PRO_TYPE_ID
        {
            get { return _pro_type_id; }
            set { _pro_type_id = value; }
        }
        [DisplayName("供应商类型")]
        public string PRO_TYPE_NAME
        {
            get { return _pro_type_name; }
            set { _pro_type_name = value; }
        }
        [DisplayName("供应商")]
        public string PROVIDER_ID
        {
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        [DisplayName("供应商")]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }
        [DisplayName("角色")]
        public string ROLE_ID
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public ProviderRoleModel()
        {


        }
        #endregion 构造函数
    }
}
