/*
 * Holds one menu entry as a serializable object tagged with the table name T_BASE_MENU. Each
 * property reads and writes a private field unchanged, with no checks and no derived values, so
 * callers can fill an instance in any order. Fields start empty or at a default: "1" for the
 * level, false for the check flag and 0 for the sort key. DisplayName gives each property a
 * Chinese caption, which PropertyDescriptor-based consumers such as grids and property editors
 * show. A few properties also carry TableClmAttribute settings.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    ///<summary>
    ///菜单维护 
    ///</summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_MENU")]
    public class BaseMenuModel
    {

        #region Model


        ///<summary>
        ///父菜单 
        ///</summary>
        private string _P_MENU_ID = string.Empty;

        ///<summary>
        ///菜单编号 
        ///</summary>
        private string _MENU_ID = string.Empty;

        ///<summary>
        ///菜单名称 
        ///</summary>
        private string _MENU_NAME = string.Empty;

        ///<summary>
        ///等级 
        ///</summary>
        private string _MENU_LEVEL = "1";

        ///<summary>
        ///备注 
        ///</summary>
        private string _REMARK = string.Empty;

        ///<summary>
        ///窗体名 
        ///</summary>
        private string _MENU_FORM = string.Empty;

        ///<summary>
        ///模块名称 
        ///</summary>
        private string _MENU_TAG = string.Empty;

        ///<summary>
        ///图片地址 
        ///</summary>
        private string _MENU_IMAGE = string.Empty;

        ///<summary>
        ///窗体类型 
        ///</summary>
        private string _FRM_TYPE = string.Empty;
        /// <summary>
        /// Backs IsCheckRec. As an uninitialized bool it starts false, so every new entry starts
        /// unchecked.
        /// </summary>
        private bool _ischeck;

        /// <summary>
        /// Backs P_MENU_NAME. It is kept apart from _P_MENU_ID, and nothing here fills one from the
        /// other.
        /// </summary>
        private string _P_MENU_NAME = string.Empty;

        /// <summary>
        /// Backs VC_EIDT. It starts empty, which is neither of the codes listed in that property's
        /// ColumnData.
        /// </summary>
        private string _VC_EIDT = string.Empty;

        /// <summary>
        /// Backs MENU_SORT. A decimal with no initializer starts at 0, so entries that are never
        /// given a sort value all share 0.
        /// </summary>
        private decimal _MENU_SORT;

        /// <summary>
        /// Backs MENU_VAL and starts empty.
        /// </summary>
        private string _MENU_VAL = string.Empty;
         /// <summary>
         /// Selection flag and the only bool property here. Its TableClmAttribute sets NoSelect =
         /// false.
         /// </summary>
         [System.ComponentModel.DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        [System.ComponentModel.DisplayName("父菜单")]
        public string P_MENU_ID
        {
            set { _P_MENU_ID = value; }
            get { return _P_MENU_ID; }
        }
        [System.ComponentModel.DisplayName("菜单编号")]
        public string MENU_ID
        {
            set { _MENU_ID = value; }
            get { return _MENU_ID; }
        }
        [System.ComponentModel.DisplayName("父菜单名称")]
        [TableClmAttribute(NoSelect = false)]
        public string P_MENU_NAME
        {
            get { return _P_MENU_NAME; }
            set { _P_MENU_NAME = value; }
        }
        /// <summary>
        /// ColumnData lists label%code pairs joined by "|": code 0 goes with the not-editable label
        /// and code 1 with the editable one. The property stores the code as plain text, and the
        /// setter accepts any string.
        /// </summary>
        [System.ComponentModel.DisplayName("窗体编辑")]
        [TableClmAttribute(ColumnData = "不可编辑%0|可编辑%1")]
        public string VC_EIDT
        {
            get { return _VC_EIDT; }
            set { _VC_EIDT = value; }
        }

        [System.ComponentModel.DisplayName("菜单名称")]
        public string MENU_NAME
        {
            set { _MENU_NAME = value; }
            get { return _MENU_NAME; }
        }
        /// <summary>
        /// The level is a string that starts at "1" from its field. Nothing checks that it is
        /// numeric or positive.
        /// </summary>
        [System.ComponentModel.DisplayName("等级")]
        public string MENU_LEVEL
        {
            set { _MENU_LEVEL = value; }
            get { return _MENU_LEVEL; }
        }
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            set { _REMARK = value; }
            get { return _REMARK; }
        }
        [System.ComponentModel.DisplayName("窗体名")]
        public string MENU_FORM
        {
            set { _MENU_FORM = value; }
            get { return _MENU_FORM; }
        }
        [System.ComponentModel.DisplayName("模块名称")]
        public string MENU_TAG
        {
            set { _MENU_TAG = value; }
            get { return _MENU_TAG; }
        }
        [System.ComponentModel.DisplayName("图片地址")]
        public string MENU_IMAGE
        {
            set { _MENU_IMAGE = value; }
            get { return _MENU_IMAGE; }
        }
        [System.ComponentModel.DisplayName("窗体类型")]
        public string FRM_TYPE
        {
            set { _FRM_TYPE = value; }
            get { return _FRM_TYPE; }
        }

        /// <summary>
        /// Sort key held as a decimal, so fractional values such as 1.5 are kept as given.
        /// </summary>
        [System.ComponentModel.DisplayName("窗体排序")]
        public decimal MENU_SORT
        {
            get { return this._MENU_SORT; }
            set { this._MENU_SORT = value; }
        }

        [System.ComponentModel.DisplayName("菜单初始值")]
        public string MENU_VAL
        {
            get { return this._MENU_VAL; }
            set { this._MENU_VAL = value; }
        }
        #endregion Model

    }
}
