using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.ISystemManage
{
    public interface IDictionaryType
    {
        DataTable GetDictonaryTypeDS(string strDictionaryType);
        /// <summary>
        /// Insert and update share one method, distinguished by the int Flag.
        /// </summary>
        void InsertOrUpdateDictionaryType(DictionaryTypeModel dictionaryTypeModel, int Flag);
        void DeleteDictionaryType(string dictionaryType);
    }
}
