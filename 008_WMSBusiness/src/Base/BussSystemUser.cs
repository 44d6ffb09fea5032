using System.Data;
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

        public DataTable GetSameDepUserInfo(string userId)
        {
            return DataProvider.Instance.SystemUser.GetSameDepUserInfo(userId);
        }
    }
}
