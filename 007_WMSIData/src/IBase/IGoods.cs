/*
 * Goods data contract covering goods records, their measures, providers, barcodes and backup
 * copies. Lookups go by id, id list, barcode or name filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IGoods
    {
        DataTable GetGoodsSts();
        void UpGoodsCtData(string goodsId);
        DataTable GetGoodsDTByIDList(List<string> goodsIDList);
        void AddGoodsDataBak(string goodsId);
        /// <summary>
        /// Name, pinyin and provider name filters are passed as separate strings alongside the
        /// goods id.
        /// </summary>
        DataTable GetGoodsDataTable(String strGoodsID, String strGoodsName, String strPyName, String strProviderName);
        DataTable GetGoodsUnit(string goodsID);
        DataTable GetGoodsBarCode(string barCode);
        DataTable GetGoodsMeasureDataTable(string strGoodsID);
        DataTable GetGoodsPrividerDataTale(string strGoodsID);
        /// <summary>
        /// Goods writes take a JWGoodsInfoModel, and UpdateGoodsInfoProVider also takes a
        /// GoodsProviderModel.
        /// </summary>
        void AddGoodsInfo(JWGoodsInfoModel model);
        void UpdateGoodsInfo(JWGoodsInfoModel model);
        DataTable GetGoodsData(string goodsId);
        void UpGoodsInfo(JWGoodsInfoModel model);
        void AddMeaureGoodsInfo(GoodsMeasureModel Measure);
        void DeleteGoodsMeasure(string GOODS_ID);
        void UpdateGoodsInfoProVider(JWGoodsInfoModel model, GoodsProviderModel providerModel);
        void DeleteGoodsInfoMeasure(string strGoodsID);
        void DeleteMeasure(string strGoodsID, string GOODS_MEASURE_ID);
        void InsertGoodsBak(string strGoodsID);
        void DeleteGoods(string strGoodsID);
    }
}
