/*
 * Each method passes its call through to DataProvider.Instance.ProvideRep. The two queries map the
 * data layer's result into typed model lists with ConvertHelper. Each write catches every
 * exception its data-layer call throws, so no write lets one reach the caller. The class keeps no
 * state, so its methods need no set-up and may be called in any order.
 */
using System;
using System.Collections.Generic;
using WMS.Common;
using WMS.IData;
using WMS.Model.Stock;

namespace WMS.Business.Stock
{
    /// <summary>
    /// 供应商补货单业务；写操作成功返回空串，否则返回错误信息
    /// </summary>
    public class BussProvideRep
    {
        #region 查询
        public List<ProvideRepModel> GetProvideRepData(ProvideRepModel model)
        {
            // ConvertHelper maps the data layer's result into ProvideRepModel objects, and the
            // same model type is also the query's input.
            return ConvertHelper<ProvideRepModel>.ConvertToList(DataProvider.Instance.ProvideRep.GetProvideRepData(model));
        }

        public List<ProvideRepInfoModel> GetProvideRepInfoData(string prorepId)
        {
            return ConvertHelper<ProvideRepInfoModel>.ConvertToList(DataProvider.Instance.ProvideRep.GetProvideRepInfoData(prorepId));
        }
        #endregion

        #region 保存
        public string InsertProvideRepData(ProvideRepModel model, List<ProvideRepInfoModel> infoList)
        {
            try
            {
                DataProvider.Instance.ProvideRep.InsertProvideRepData(model, infoList);
            }
            catch (Exception ex)
            {
                // Only the message survives: the exception's type and stack trace are dropped, and
                // this method undoes nothing the data layer may already have written.
                return ex.Message;
            }
            return "";
        }

        public string UpdateProvideRepData(ProvideRepModel model, List<ProvideRepInfoModel> infoList)
        {
            try
            {
                DataProvider.Instance.ProvideRep.UpdateProvideRepData(model, infoList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 修改主表，明细按改、增、删三组保存
        /// </summary>
        public string NewProvideRepInfoFuc(ProvideRepModel model, List<ProvideRepInfoModel> upList, List<ProvideRepInfoModel> addList, List<ProvideRepInfoModel> delList)
        {
            try
            {
                // The header and all three detail lists go to the data layer together in one call.
                DataProvider.Instance.ProvideRep.NewProvideRepInfoFuc(model, upList, addList, delList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        public string DeleteProvideRepByID(List<string> idList)
        {
            try
            {
                DataProvider.Instance.ProvideRep.DeleteProvideRepData(idList);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }
        #endregion
    }
}
