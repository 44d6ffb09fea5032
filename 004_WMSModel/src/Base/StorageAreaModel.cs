/*
 * Holds one storage area as a serializable object tagged with the table name T_BASE_STORAGE_AREA.
 * Fields declared before the Model region, plus _sort, _lockflag and _SELECTED declared inside it,
 * set the starting values. The public properties pass these values through unchanged. Most strings
 * start empty, SELECTED starts at "0", LOCKFLAG starts null and OPERATEDATE starts at 1900-01-01.
 * STORAGE_ID, PARENT_ID and OPERATORID carry join settings, and the code-valued STATUS, EDIT and
 * LOCKFLAG carry ColumnData label lists.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    ///<summary>
    ///库区维护 
    ///</summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_STORAGE_AREA")]
    public class StorageAreaModel
    {

        ///<summary>
        ///库区编号 
        ///</summary>
        private string _storage_area_id = string.Empty;

        ///<summary>
        ///仓库库区 
        ///</summary>
        private string _storage_area_name = string.Empty;

        ///<summary>
        ///库区简称 
        ///</summary>
        private string _storage_area_short_name = string.Empty;

        ///<summary>
        ///拼音简称 
        ///</summary>
        private string _py_name = string.Empty;

        ///<summary>
        ///所属仓库 
        ///</summary>
        private string _storage_id = string.Empty;

        /// <summary>
        /// Backs STORAGE_NAME. It is independent of _storage_id, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _storage_name = string.Empty;
        ///<summary>
        ///状态 
        ///</summary>
        private string _status = string.Empty;

        ///<summary>
        ///备注 
        ///</summary>
        private string _remark = string.Empty;

        ///<summary>
        ///版本号 
        ///</summary>
        private string _version = string.Empty;

        ///<summary>
        ///父编号 
        ///</summary>
        private string _parent_id = string.Empty;

        ///<summary>
        ///操作人 
        ///</summary>
        private string _operatorid = string.Empty;

        ///<summary>
        ///操作时间 
        ///</summary>
        private DateTime _operatedate = DateTime.Parse("1900-01-01");

        ///<summary>
        ///可否编辑 
        ///</summary>
        private string _edit = string.Empty;
        #region Model
        /// <summary>
        /// Selection state held as text. It is backed by _SELECTED, which is declared at the end of
        /// the class and starts at "0", and its attribute sets NoSelect = false.
        /// </summary>
        [System.ComponentModel.DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public string SELECTED
        {
            get { return _SELECTED; }
            set { _SELECTED = value; }
        }
        [System.ComponentModel.DisplayName("库区编号")]
        public string STORAGE_AREA_ID
        {
            set { _storage_area_id = value; }
            get { return _storage_area_id; }
        }
        [System.ComponentModel.DisplayName("仓库库区")]
        public string STORAGE_AREA_NAME
        {
            set { _storage_area_name = value; }
            get { return _storage_area_name; }
        }
        [System.ComponentModel.DisplayName("库区简称")]
        public string STORAGE_AREA_SHORT_NAME
        {
            set { _storage_area_short_name = value; }
            get { return _storage_area_short_name; }
        }
        [System.ComponentModel.DisplayName("拼音简称")]
        public string PY_NAME
        {
            set { _py_name = value; }
            get { return _py_name; }
        }
        /// <summary>
        /// The join points at T_BASE_STORAGEINFO with STORAGE_ID as the key and STORAGE_NAME as the
        /// name.
        /// </summary>
        [System.ComponentModel.DisplayName("所属仓库")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            set { _storage_id = value; }
            get { return _storage_id; }
        }
        /// <summary>
        /// Name counterpart of STORAGE_ID. Callers that change the id must set this as well.
        /// </summary>
        [System.ComponentModel.DisplayName("所属仓库")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            set { _storage_name = value; }
            get { return _storage_name; }
        }
        /// <summary>
        /// A decimal with no initializer, so the sort key starts at 0.
        /// </summary>
        private decimal _sort;

        [System.ComponentModel.DisplayName("排序")]
        public decimal SORT
        {
            get { return this._sort; }
            set { this._sort = value; }
        }

        /// <summary>
        /// ColumnData maps code 0 to the normal label and code 1 to the disabled label. The value
        /// starts empty, which matches neither code.
        /// </summary>
        [System.ComponentModel.DisplayName("Status")]
        [TableClmAttribute(ColumnData = "正常%0|停用%1")]
        public string STATUS
        {
            set { _status = value; }
            get { return _status; }
        }
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        [System.ComponentModel.DisplayName("版本号")]
        public string VERSION
        {
            set { _version = value; }
            get { return _version; }
        }
        /// <summary>
        /// The join points at this class's own table, T_BASE_STORAGE_AREA, with STORAGE_AREA_ID as
        /// the key and STORAGE_AREA_NAME as the name, and its where text is "1 = 0".
        /// </summary>
        [System.ComponentModel.DisplayName("父编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableWhere = "1 = 0")]
        public string PARENT_ID
        {
            set { _parent_id = value; }
            get { return _parent_id; }
        }
        /// <summary>
        /// The join points at T_BASE_USERINFO with USER_ID as the key and NAME as the name.
        /// </summary>
        [System.ComponentModel.DisplayName("操作人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
        {
            set { _operatorid = value; }
            get { return _operatorid; }
        }
        /// <summary>
        /// The field parses the text 1900-01-01 each time an instance is built, so a new area
        /// carries that date rather than DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            set { _operatedate = value; }
            get { return _operatedate; }
        }
        /// <summary>
        /// ColumnData maps code 0 to the "no" label and code 1 to the "yes" label. The value starts
        /// empty.
        /// </summary>
        [System.ComponentModel.DisplayName("可否编辑")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string EDIT
        {
            set { _edit = value; }
            get { return _edit; }
        }

        /// <summary>
        /// Unlike the other string fields it has no initializer, so LOCKFLAG reads null until it is
        /// set.
        /// </summary>
        private string _lockflag;
        /// <summary>
        /// Uses the same 0 and 1 label list as EDIT. Null and empty values both fall outside that
        /// list.
        /// </summary>
        [System.ComponentModel.DisplayName("是否锁住库存")]
        [TableClmAttribute(ColumnData ="否%0|是%1")]
        public string LOCKFLAG
        {
            get { return this._lockflag; }
            set { this._lockflag = value; }
        }
        /// <summary>
        /// Declared after the property that reads it. Field order does not matter in C#, and the
        /// field starts at "0".
        /// </summary>
        private string _SELECTED = "0";
        

        #endregion Model
    }
}
