/*
 * Contract linking storage areas to goods types: query by model, by goods id, or by area and type,
 * with insert and delete by model.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IAreaGoodsType
    {
        DataTable GetAreaGoodsTypeDT(AreaGoodsTypeModel model);
        void InsertAreaGoodsType(AreaGoodsTypeModel model);
        void DeleteAreaGoodsType(AreaGoodsTypeModel model);
        DataTable GetAreaGoodsData(string goodId);
        DataTable GetAreaGoodsTypeData(string area_id, string goods_type);
    }
}
