/*
 * Declares RoleMessageModel query, add and update, delete by a string, and a DataTable of messages
 * looked up by user ID.
 */
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IRoleMessage
    {
        DataTable GetRoleMessageData(RoleMessageModel model);
        void AddRoleMessageData(RoleMessageModel model);
        void UpdateRoleMessageData(RoleMessageModel model);
        void DeleteRoleMessageData(string model);
        DataTable GetMessageByRole(string user_id);
    }
}
