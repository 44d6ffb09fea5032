/*
 * Declares RoleDictionaryModel access with single-row and list variants for add and update.
 * Existence is checked by ROLE_ID and returned as a string. Deletes take either a ROLE_ID or a
 * model.
 */
using System.Data;
using WMS.Model.SystemManage;
using System.Collections.Generic;

namespace WMS.IData.ISystemManage
{
    public interface IRoleDictionary
    {
        DataTable GetRoleDictionaryListData(RoleDictionaryModel model);
        string ExistsRoleDictionary(string ROLE_ID);
        void AddRoleDictionary(RoleDictionaryModel model);
        void AddRoleDictionaryList(List<RoleDictionaryModel> list);
        void UpdateRoleDictionary(RoleDictionaryModel model);
        void UpdateRoleDictionaryList(List<RoleDictionaryModel> list);
        void DeleteRoleDictionary(string ROLE_ID);
        void DeleteRoleDictionaryList(RoleDictionaryModel list);
    }
}
