/*
 * Declares query, insert, and delete by STRATEGY_ID for StrAreaRepGoodsModel rows.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IStrAreaRepGoods
    {
        DataTable GetStrAreaRepGoodsDT(StrAreaRepGoodsModel model);
        void InsertStrAreaRepGoods(StrAreaRepGoodsModel model);
        void DeleteStrAreaRepGoods(string STRATEGY_ID);
    }
}
