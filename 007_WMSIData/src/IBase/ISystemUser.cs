/*
 * User-account contract. Lookups by user name or id return a DataTable, DataSet, string, bool or
 * List<UserDataModel>. Void commands reset passwords, rewrite company, role and area links, and
 * delete users.
 */
using System.Data;
using WMS.Model.Base;
using System.Collections.Generic;

namespace WMS.IData.IBase
{
    public interface ISystemUser
    {
        string GetUserNumber();
        DataTable GetUserData(string strUserName);
        DataTable GetCompanyData(string strUserName);
        string GetCyAppkey(string strUserName);
        string GetCyLinSes(string strUserName, string appKey);
        DataSet GetUserRole(string UserId);
        DataTable GetUserComanpy(string userId);
        DataSet GetAllUsers();
        List<UserDataModel> GetUserInfo();
        void resetPwd(string newPwd, string userID);
        void DeleteUserCompany(string userId);
        void UpdateUserCompany(string userId, string comId,string sysUser);
        void OperateUser(UserDataModel userModel, List<string> listRoleId);
        /// <summary>
        /// This wider OperateUser overload also carries company ids and UserAreaModel entries, not
        /// just role ids.
        /// </summary>
        void OperateUser(UserDataModel userModel, List<string> listComId, List<string> listRoleId , List<UserAreaModel> listArea);
        void UserDel(string strUserID);
        void UserDepartData(string userID);
        void UserRoleData(string userID);
        void UserDEluserAre(string userID);
        /// <summary>
        /// Returns a bool for the given user id string.
        /// </summary>
        bool IsCheckUser(string strUserID);
        DataTable GetSameDepUserInfo(string userID);
    }
}
