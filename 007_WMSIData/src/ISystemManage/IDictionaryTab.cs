/*
 * Declares dictionary-entry access, using Model as an alias for WMS.Model.SystemManage. It offers
 * lookups by name or by type, insert, update, and deletes by entry ID or by a whole dictionary
 * type.
 */
using System.Data;

namespace WMS.IData.ISystemManage
{
    using Model = WMS.Model.SystemManage;
    public interface IDictionaryTab
    {
        DataTable GetGetDictionaryTabName(string name);
        DataTable GetDictionaryTab(string dictionaryType);
        void InsertDictionTab(Model.DictionaryTabModel dictionaryTabModel);
        void UpdateDictionaryTab(Model.DictionaryTabModel dictionaryTabModel);
        void DeleteDictionaryTab(string vc_dictionary_id);
        void DeleteDictionaryTabByDictionaryType(string dictionaryType);
    }
}
