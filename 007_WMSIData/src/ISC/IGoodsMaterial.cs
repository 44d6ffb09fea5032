/*
 * Goods-material lookup by model or goods id, a parameterless GetGoodsMaterialNew query, and
 * insert and delete by ID.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface IGoodsMaterial
    {
        DataTable GetGoodsMaterialDT(GoodsMaterialModel model);
        void InsertGoodsMaterial(GoodsMaterialModel model);
        void DeleteGoodsMaterial(string ID);
        DataTable GetGoodsMaterialList(string goodsId);
        DataTable GetGoodsMaterialNew();
    }
}
