/*
 * Reads storage locations as typed lists, optionally also returning location-to-area rows through
 * a ref list.
 */
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Base;

namespace WMS.Business.Base
{
    /// <summary>
    /// 库位业务
    /// </summary>
    public class BussStorageAreaLocation
    {
        public List<StorageAreaLocationModel> GetLocationInfoDS(StorageAreaLocationModel model)
        {
            return ConvertHelper<StorageAreaLocationModel>.ConvertToList(DataProvider.Instance.StorageAreaLocation.GetLocationInfoDS(model));
        }

        /// <summary>
        /// 库位及其库区对应
        /// </summary>
        public List<StorageAreaLocationModel> GetLocationInfoDS(StorageAreaLocationModel model, ref List<LocAreaModel> locAreaList)
        {
            // The location-area filter copies only STORAGE_AREA_ID and LOCATION_ID from model. The
            // ref list is replaced whatever it held, and the location query runs afterwards as a
            // separate call.
            LocAreaModel locArea = new LocAreaModel();
            locArea.STORAGE_AREA_ID = model.STORAGE_AREA_ID;
            locArea.LOCATION_ID = model.LOCATION_ID;
            locAreaList = ConvertHelper<LocAreaModel>.ConvertToList(DataProvider.Instance.LocArea.GetLocAreaDT(locArea));
            return GetLocationInfoDS(model);
        }
    }
}
