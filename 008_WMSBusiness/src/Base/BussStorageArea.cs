/*
 * Reads storage areas as typed lists, optionally together with the goods-type rows that belong to
 * those areas.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Base;

namespace WMS.Business.Base
{
    /// <summary>
    /// 库区业务
    /// </summary>
    public class BussStorageArea
    {
        public List<StorageAreaModel> GetAreaInfoDS(StorageAreaModel model)
        {
            return ConvertHelper<StorageAreaModel>.ConvertToList(DataProvider.Instance.StorageArea.GetAreaInfoDS(model));
        }

        /// <summary>
        /// 库区及其商品类别
        /// </summary>
        public List<StorageAreaModel> GetAreaInfoDS(StorageAreaModel model, ref List<AreaGoodsTypeModel> areaGoodsTypeList)
        {
            List<StorageAreaModel> areaList = GetAreaInfoDS(model);
            List<AreaGoodsTypeModel> typeList = ConvertHelper<AreaGoodsTypeModel>.ConvertToList(DataProvider.Instance.AreaGoodsType.GetAreaGoodsTypeDT(new AreaGoodsTypeModel()));
            // Every goods-type row is fetched with an empty filter model and kept only when its
            // AREA_ID matches a returned area. For example, areas A1 and A2 with types for A1 and
            // A3 leave only the A1 type. The ref list is replaced whatever it held.
            areaGoodsTypeList = typeList.FindAll(t => areaList.Exists(a => a.STORAGE_AREA_ID == t.AREA_ID));
            return areaList;
        }
    }
}
