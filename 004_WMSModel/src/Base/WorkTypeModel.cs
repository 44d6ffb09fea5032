/*
 * Holds one work type of t_base_worktype: its name, conversion rate, linked work kind, status,
 * description and the main and detail tables it maps to, plus an owning warehouse. Every property
 * wraps a private field with no checks; the strings start empty and the rate starts at zero.
 * WORK_ID and WORK_NAME are the key and name columns named in the WORK_TYPE join metadata of
 * WorkLoadModel and WorkTypeContackModel.
 */
using System;
using WMS.Attirubte;


namespace WMS.Model.Base
{
    /// <summary>
    /// Model参数实体类
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "t_base_worktype")]
    public class WorkTypeModel
    {
        #region  成员变量

        private string _work_id = "";
        private string _work_name = "";
        /// <summary>
        /// The conversion rate is a decimal with a default of 0; this class only stores it and
        /// applies it to nothing.
        /// </summary>
        private decimal _work_price = 0;
        /// <summary>
        /// The linked work kind is a plain string; unlike WORK_KIND in WorkTypeContackModel, it has
        /// no dictionary join metadata.
        /// </summary>
        private string _work_wtype = "";
        private string _status = "";
        private string _work_desc = "";
        /// <summary>
        /// WORK_TABLE and WORK_TABLE_INFO hold table names as plain strings, and nothing in this
        /// class checks what they contain.
        /// </summary>
        private string _work_table = "";
        private string _work_table_info = "";
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_NAME = string.Empty;

        #endregion  成员变量

        #region  属性

        /// <summary>
        /// work_id
        /// </summary>
        [System.ComponentModel.DisplayName("业务类型编号")]
        public string WORK_ID
        {
            set { _work_id = value; }
            get { return _work_id; }
        }
        /// <summary>
        /// work_name
        /// </summary>
        [System.ComponentModel.DisplayName("业务类型名称")]
        public string WORK_NAME
        {
            set { _work_name = value; }
            get { return _work_name; }
        }
        /// <summary>
        /// work_price
        /// </summary>
        [System.ComponentModel.DisplayName("业务类型换算率")]
        public decimal WORK_PRICE
        {
            set { _work_price = value; }
            get { return _work_price; }
        }
        /// <summary>
        /// work_wtype
        /// </summary>
        [System.ComponentModel.DisplayName("对应工种")]
        public string WORK_WTYPE
        {
            set { _work_wtype = value; }
            get { return _work_wtype; }
        }

        /// <summary>
        /// status
        /// </summary>
        [System.ComponentModel.DisplayName("状态")]
        public string STATUS
        {
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// work_desc
        /// </summary>
        [System.ComponentModel.DisplayName("类型描述")]
        public string WORK_DESC
        {
            set { _work_desc = value; }
            get { return _work_desc; }
        }
        /// <summary>
        /// work_table
        /// </summary>
        [System.ComponentModel.DisplayName("对应主表")]
        public string WORK_TABLE
        {
            set { _work_table = value; }
            get { return _work_table; }
        }
        /// <summary>
        /// work_table_info
        /// </summary>
        [System.ComponentModel.DisplayName("对应明细")]
        public string WORK_TABLE_INFO
        {
            set { _work_table_info = value; }
            get { return _work_table_info; }
        }
        #endregion


        /// <summary>
        /// The same storage join as the other models: T_BASE_STORAGEINFO keyed on STORAGE_ID, with
        /// STORAGE_NAME as both the joined column and the receiving property.
        /// </summary>
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        [System.ComponentModel.DisplayName("所属仓库")]
        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        /// <summary>
        /// The counterpart of STORAGE_ID's join, marked NoSelect = false like the other name
        /// properties; it stays empty until set.
        /// </summary>
        [System.ComponentModel.DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }
    }


}
