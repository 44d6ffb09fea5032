/*
 * Holds one menu-function record for the t_Base_Functioninfo table, plus a selection flag. Every
 * property is a plain pass-through to a private field, so a read returns whatever was last
 * assigned, with no checks or conversion. The string fields start as empty strings rather than
 * null, and the sort number starts at zero until a caller assigns a value.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// Serializable, so instances can go through .NET serialization; the class-level attribute
    /// carries t_Base_Functioninfo as the table name.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "t_Base_Functioninfo")]
    public class MenuFuctionModel
    {
        #region  成员变量

        /// <summary>
        /// Every string backing field starts as string.Empty, so an unset property reads as an
        /// empty string; assigning null through a setter still stores null, since no setter guards
        /// against it.
        /// </summary>
        private string _FUN_ID = string.Empty;
        private string _FUN_NAME = string.Empty;
        private string _MENU_ID = string.Empty;
        private string _MENU_NAME = string.Empty;
        private string _FUN_IMAGE = string.Empty;
        private string _FUN_TAG = string.Empty;
        private string _FUN_DICTORY = string.Empty;
        /// <summary>
        /// Backing field for IsCheckRec; it is false until a caller sets it, and, like MENU_NAME,
        /// the property carries NoSelect = false.
        /// </summary>
        private bool _ischeck = false;
        /// <summary>
        /// Backing field for FUN_SORT; it defaults to 0, so records that never set it all share the
        /// same sort value.
        /// </summary>
        private decimal _FUN_SORT = 0;
        #endregion
        /// <summary>
        /// 选择
        /// </summary> 
        [System.ComponentModel.DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheckRec
        {
            set { _ischeck = value; }
            get { return _ischeck; }
        }

        #region  属性
        /// <summary>
        /// 菜单ID
        /// </summary>
        [System.ComponentModel.DisplayName("菜单ID")]
        public string MENU_ID
        {
            set { _MENU_ID = value; }
            get { return _MENU_ID; }
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        [System.ComponentModel.DisplayName("菜单名称")]
        [TableClmAttribute(NoSelect = false)]
        public string MENU_NAME
        {
            set { _MENU_NAME = value; }
            get { return _MENU_NAME; }
        }

        /// <summary>
        /// 功能标记
        /// </summary>
        [System.ComponentModel.DisplayName("功能标记")]
        public string FUN_TAG
        {
            set { _FUN_TAG = value; }
            get { return _FUN_TAG; }
        }

        /// <summary>
        /// 功能编号
        /// </summary>
        [System.ComponentModel.DisplayName("功能编号")]
        public string FUN_ID
        {
            set { _FUN_ID = value; }
            get { return _FUN_ID; }
        }
        /// <summary>
        /// 功能名称
        /// </summary>
        [System.ComponentModel.DisplayName("功能名称")]
        public string FUN_NAME
        {
            set { _FUN_NAME = value; }
            get { return _FUN_NAME; }
        }
        /// <summary>
        /// 图片路径
        /// </summary>
        [System.ComponentModel.DisplayName("图片地址")]
        public string FUN_IMAGE
        {
            set { _FUN_IMAGE = value; }
            get { return _FUN_IMAGE; }
        }
        /// <summary>
        /// 功能描述
        /// </summary>
        [System.ComponentModel.DisplayName("功能描述")]
        public string FUN_DICTORY
        {
            set { _FUN_DICTORY = value; }
            get { return _FUN_DICTORY; }
        }
        /// <summary>
        /// 功能排序号
        /// </summary>
        [System.ComponentModel.DisplayName("排序")]
        public decimal FUN_SORT
        {
            set { _FUN_SORT = value; }
            get { return _FUN_SORT; }
        }
        #endregion
    }
}
