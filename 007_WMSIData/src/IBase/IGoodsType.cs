/*
 * Goods type contract: read all or by model, then add, update, and delete by type id.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IGoodsType
    {
        DataTable GetGoodsTypeData();
        DataTable GetGoodsTypeDataTable(GoodsTypeModel model);
        void AddGoodsTypeInfo(GoodsTypeModel model);
        void UpdateGoodsTypeInfo(GoodsTypeModel model);
        void DeleteGoodsTypeInfo(string strGoodsTypeID);
    }
}
