/*
 * Wraps SystemUser data access for one user ID: the menu and function tables, the login user
 * record, and the same-department user table.
 */
using System.Data;
using WMS.Common;
using WMS.Model.Base;
using WMS.IData;

namespace WMS.Business.Base
{
    /// <summary>
    /// 系统用户业务
    /// </summary>
    public class BussSystemUser
    {
        /// <summary>
        /// 用户的菜单(Tables[0])与功能按钮(Tables[1])
        /// </summary>
        public DataSet GetUserRole(string userId)
        {
            return DataProvider.Instance.SystemUser.GetUserRole(userId);
        }

        /// <summary>
        /// 登录用户（含仓库名称）
        /// </summary>
        public UserDataModel GetUserData(string userId)
        {
            // Only the first converted row is returned; when no row exists for userId, indexing
            // the empty list throws.
            return ConvertHelper<UserDataModel>.ConvertToList(DataProvider.Instance.SystemUser.GetUserData(userId))[0];
        }

        public DataTable GetSameDepUserInfo(string userId)
        {
            return DataProvider.Instance.SystemUser.GetSameDepUserInfo(userId);
        }
    }
}
