/*
 * Remark dictionary contract: filtered read by model, insert or update with an int flag, and
 * delete by id.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IBaseRemarkDictionary
    {
        DataTable GetRemarkDictionaryTable(BaseRemarkDictionaryModel model);
        void InsOrUpdRemarkDictionary(BaseRemarkDictionaryModel model,int flag);
        void DeleteRemarkDictionary(string ID);
    }
}
