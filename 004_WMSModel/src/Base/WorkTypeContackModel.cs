/*
 * Links a work type to a work kind in T_BASE_WORKTYPECONTACK, along with a warehouse and a status
 * flag. WORK_TYPE, WORK_KIND and STORAGE_ID each carry join metadata, while WORK_NAME, KIND_NAME
 * and STORAGE_NAME hold the matching names and are marked NoSelect = false. The properties are
 * plain field wrappers, and every string starts empty.
 */
using System;
using WMS.Attirubte;


namespace WMS.Model.Base
{
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_WORKTYPECONTACK")]
    public class WorkTypeContackModel
    {
        #region  成员变量

        private string _work_type = "";
        private string _work_name = "";
        private string _work_kind = "";
        private string _kind_name = "";
        private string _c_flag = "";
        private string _selected = "";
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_NAME = string.Empty;

        #endregion  成员变量

        #region  构造函数
        /// <summary>
        /// The constructor is explicit and empty, but the field initializers still run, so every
        /// string property starts as an empty string.
        /// </summary>
        public WorkTypeContackModel()
        {
        }
        #endregion
        #region  属性
        /// <summary>
        /// 选择
        /// </summary>
        [System.ComponentModel.DisplayName("选择")]
        public string SELECTED
        {
            // Selection is a string here, unlike the bool IsCheck and IsCheckRec in the other
            // models, so it starts as an empty string rather than false.
            set { _selected = value; }
            get { return _selected; }
        }
        /// <summary>
        /// work_type
        /// </summary>
        [System.ComponentModel.DisplayName("业务类型编号")]
        [TableClmAttribute(ClmJoinTable = "t_base_worktype", JoinTableClm = "WORK_ID", JoinTableClmName = "WORK_NAME")]
        public string WORK_TYPE
        {
            set { _work_type = value; }
            get { return _work_type; }
        }

        [System.ComponentModel.DisplayName("业务类型")]
        [TableClmAttribute(NoSelect = false)]
        public string WORK_NAME
        {
            set { _work_name = value; }
            get { return _work_name; }
        }
        /// <summary>
        /// work_kind
        /// </summary>
        [System.ComponentModel.DisplayName("工种编号")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'workkind_type' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string WORK_KIND
        {
            // The dictionary join uses the same workkind_type and c_flag '1' filter as
            // UserDataModel.WORKKIND_ID, but here it also sets ClassName to VC_DICTIONARY_NAME.
            set { _work_kind = value; }
            get { return _work_kind; }
        }

        [System.ComponentModel.DisplayName("工种")]
        [TableClmAttribute(NoSelect = false)]
        public string KIND_NAME
        {
            set { _kind_name = value; }
            get { return _kind_name; }
        }

        /// <summary>
        /// c_flag
        /// </summary>
        [System.ComponentModel.DisplayName("工种状态")]
        public string C_FLAG
        {
            // The status is free text with no ColumnData list, so this class places no limit on
            // its values.
            set { _c_flag = value; }
            get { return _c_flag; }
        }

        #endregion

        /// <summary>
        /// STORAGE_ID and STORAGE_NAME sit outside the property region, but they use the same
        /// storage join as UserDataModel and WorkTypeModel.
        /// </summary>
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        [System.ComponentModel.DisplayName("所属仓库")]
        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        [System.ComponentModel.DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }

    }
}
