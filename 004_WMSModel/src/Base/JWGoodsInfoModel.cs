/*
 * Goods record type that adds nothing to its base GoodsInfoModel.
 */
namespace WMS.Model.Base
{
    public class JWGoodsInfoModel : GoodsInfoModel
    {
    }
}
