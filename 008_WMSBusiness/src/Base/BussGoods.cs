/*
 * Passes goods queries to DataProvider.Instance.Goods. The list query converts its DataTable into
 * JWGoodsInfoModel objects, while the unit and ID-list queries return the DataTable unchanged.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Common;
using WMS.IData;
using WMS.Model.Base;

namespace WMS.Business.Base
{
    /// <summary>
    /// 商品业务
    /// </summary>
    public class BussGoods
    {
        /// <summary>
        /// All four filters are forwarded as given; any matching rules belong to the data layer.
        /// </summary>
        public List<JWGoodsInfoModel> GetGoodsList(string goodsId, string goodsName, string pyName, string providerName)
        {
            return ConvertHelper<JWGoodsInfoModel>.ConvertToList(DataProvider.Instance.Goods.GetGoodsDataTable(goodsId, goodsName, pyName, providerName));
        }

        /// <summary>
        /// 商品的单位：UNIT, UNIT_NAME, CONVERSION_RATIO
        /// </summary>
        public DataTable GetGoodsUnit(string goodsId)
        {
            return DataProvider.Instance.Goods.GetGoodsUnit(goodsId);
        }

        /// <summary>
        /// 商品档案(含分类、单位、货商名称)，商品信息卡片用
        /// </summary>
        public DataTable GetGoodsDTByIDList(List<string> goodsIdList)
        {
            return DataProvider.Instance.Goods.GetGoodsDTByIDList(goodsIdList);
        }
    }
}
