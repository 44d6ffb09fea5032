/*
 * Declares StrAreaRepModel access. Insert returns a string, and delete takes a STRATEGY_ID rather
 * than a model.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IStrAreaRep
    {
        DataTable GetStrAreaRepDT(StrAreaRepModel model);
        string InsertStrAreaRep(StrAreaRepModel model);
        void UpdateStrAreaRep(StrAreaRepModel model);
        void DeleteStrAreaRep(string STRATEGY_ID);
    }
}
