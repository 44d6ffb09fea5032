/*
 * Goods measure contract: add and update, delete all or one unit of a goods item, back up by goods
 * id, and read one item's measures.
 */
namespace WMS.IData.IBase
{
    public interface IGoodsMeasure
    {
        void AddGoodsMeasure(WMS.Model.Base.GoodsMeasureModel Measure);
        void UpGoodsMeaSure(WMS.Model.Base.GoodsMeasureModel Measure);
        void DelGoodsMeaSure(string strGoodsID);
        void DelGoodsOneMeaSure(string strGoodsID, string unitId);
        void AddGoodsMeaSureBak(string strGoodsId);
        System.Data.DataTable GetCtGoodsMeaSure(string goodsID);
    }
}
