/*
 * Base for business forms hosted by the main frame. Each instance starts with the static LoginUser
 * as its userData and carries its menu id, menu parameter and function-button table. It also
 * exposes empty virtual methods for the standard toolbar actions, which subclasses override.
 * Opening other forms or tabs goes through the createfrm and openfrmTab events, which the host
 * must subscribe to; without a subscriber the calls return null or false.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using WMS.Model.Base;

namespace WMS.Frm.Base
{
    /// <summary>
    /// 业务窗体基类：主框架按菜单创建，功能按钮按FUN_TAG调用同名方法
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {
        #region 成员
        /// <summary>
        /// 当前登录用户（程序启动时设置）
        /// </summary>
        public static UserDataModel LoginUser = new UserDataModel();

        /// <summary>
        /// 用户信息
        /// </summary>
        public UserDataModel userData;

        /// <summary>
        /// 菜单参数MENU_VAL
        /// </summary>
        public string frmVal = string.Empty;

        /// <summary>
        /// 菜单编号
        /// </summary>
        public string Menu_Id = string.Empty;

        /// <summary>
        /// 菜单的功能按钮
        /// </summary>
        public DataTable DtFun;

        /// <summary>
        /// 功能按钮，键为FUN_TAG
        /// </summary>
        public Dictionary<string, BarButtonItem> frmButtonItem = new Dictionary<string, BarButtonItem>();

        /// <summary>
        /// 查询窗口FrmSelect的查询模型
        /// </summary>
        public object FrmSelectModle;
        #endregion

        #region 打开窗体
        /// <summary>
        /// Signatures the host implements: one builds a form from a namespace and a class name, the
        /// other opens a tab for a menu.
        /// </summary>
        public delegate FormBase frmSystemCreate(string tag, string frmName);

        public delegate bool OpenFrmTab(string menuId, string classNew, string caption);

        public event frmSystemCreate createfrm;

        public event OpenFrmTab openfrmTab;
        #endregion

        public FormBase()
        {
            // Copies the reference that is current at construction time, so LoginUser must be set
            // before any form is created. Assigning a new object to LoginUser later does not reach
            // forms that already exist.
            this.userData = LoginUser;
        }

        /// <summary>
        /// 由主框架创建窗体
        /// </summary>
        public FormBase OpenFrmTable(string dllNamespace, string className)
        {
            if (createfrm == null)
            {
                return null;
            }
            return createfrm(dllNamespace, className);
        }

        /// <summary>
        /// 在主框架中打开tab页，已存在时返回false
        /// </summary>
        public bool OpenTabAddFrm(string menuId, string className, string caption)
        {
            if (openfrmTab == null)
            {
                return false;
            }
            return openfrmTab(menuId, className, caption);
        }

        #region 功能按钮
        /// <summary>
        /// The action methods do nothing in the base, so a subclass that doesn't override one of
        /// them ignores that button.
        /// </summary>
        public virtual void Add()
        {
        }

        public virtual void Edit()
        {
        }

        public virtual void Save()
        {
        }

        public virtual void Del()
        {
        }

        public virtual void Search()
        {
        }

        /// <summary>
        /// Refresh and Select use new to hide Control's methods. They run only when called through
        /// a FormBase or subclass reference, not through a Control reference.
        /// </summary>
        public new virtual void Refresh()
        {
        }

        public virtual void Print()
        {
        }

        public virtual void Clear()
        {
        }

        public virtual void AddTab()
        {
        }

        public virtual void ChooseGoods()
        {
        }

        public virtual void AddShelf()
        {
        }

        public new virtual void Select()
        {
        }

        /// <summary>
        /// 显示FrmSelect查询结果
        /// </summary>
        public virtual void LoadListData(DataTable table)
        {
        }
        #endregion
    }
}
