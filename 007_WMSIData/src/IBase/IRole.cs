/*
 * Role lookups that return a DataTable or DataSet, plus role insertion and role-id retrieval.
 */
using System.Collections.Generic;
using System.Data;

namespace WMS.IData.IBase
{
    public interface IRole
    {
        DataTable GetRoleInfo();
        DataSet GetRoleRelevanceInfo(string RoleId);
        /// <summary>
        /// Returns an int and also hands a message back through ref msg.
        /// </summary>
        int InsertRole(List<string> list, ref string msg);
        string GetRoleId();
        DataTable GetUserRole(string strUserID);
        DataTable GetRoleDataByComIDAndUserID(string userId, string com_id);
    }
}
