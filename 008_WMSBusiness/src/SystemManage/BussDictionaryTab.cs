/*
 * Fetches the dictionary entries of one type from the data layer and maps them into
 * DictionaryTabModel objects with ConvertHelper, keeping no state.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.SystemManage;

namespace WMS.Business.SystemManage
{
    /// <summary>
    /// 字典值业务
    /// </summary>
    public class BussDictionaryTab
    {
        public List<DictionaryTabModel> GetDictionaryTab(string dictionaryType)
        {
            return ConvertHelper<DictionaryTabModel>.ConvertToList(DataProvider.Instance.DictionaryTab.GetDictionaryTab(dictionaryType));
        }
    }
}
