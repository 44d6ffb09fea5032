/*
 * Declares the physical-stock data access the business layer reads and writes through. Queries
 * return a DataTable or DataSet; writes take either an MIStockModel or loose ID strings.
 * BussMIStock lists, looks up and inserts rows through it. BussMoveLoc reads batch rows by
 * location, writes recomputed shelf quantities, changes reservations, and inserts new rows at
 * target locations.
 */
using System.Data;
using WMS.Model.Stock;

namespace WMS.IData.IStock
{
    public interface IMIStock
    {
        void UpdateMisLocSts(string ctl, string location, string sts);
        /// <summary>
        /// DeleteMIStock has three overloads: by three strings, by location ID alone, or by model.
        /// </summary>
        void DeleteMIStock(string ctl,string locid,string goodid);
        bool UpdateMis(string shelfnum, string locId,string STORAGE_ID,string goodid);
        bool UpdateMis(string locId, string STORAGE_ID);
        void UpdateMisLocData(string locId, string oldLoc,string STORAGE_ID,string ctl);
        void UpdateMisLoc(string locId,string sts);
        void UpdateYKLoc(string location_id);
        DataTable GetMisDataNullOut(string size);
        DataTable GetMistockLocData(string devid);
        DataTable GetCtMisTable(string locId);
        /// <summary>
        /// BussMoveLoc narrows these rows by PUTIN_ID and STORAGE_ID itself.
        /// </summary>
        DataTable GetMisDataOut(string locId, string goodsiD, string STORAGE_ID);
        void DeleteMIStock(string locId);
        DataTable GetLoctionGoodLtk(string localId);
        DataTable GetLoctionGoods(string localId);
        DataTable GetCTlGoods(string ctl);
        DataTable GetMIStockDT(MIStockModel model);
        DataTable GetMistockLocData();
        DataTable GetMiStockForLookUp(MIStockModel model);
        /// <summary>
        /// BussMIStock counts a row as failed only when this call throws.
        /// </summary>
        string InsertMIStock(MIStockModel model);
        void UpdateMIStock(MIStockModel model);
        /// <summary>
        /// BussMoveLoc sends a model whose SHELVES_NUM already holds the recomputed quantity.
        /// </summary>
        void UpdateMIStockNum(MIStockModel model);
        DataTable GetNullLocal(string STORAGE_ID);
        DataSet GetStockName(string name);
        DataSet GetStockUserName(string name);
        /// <summary>
        /// BussMoveLoc puts the signed reservation change in OCCUPY_NUM and keys the row by
        /// PUTIN_ID, GOODS_ID, LOCATION_ID and STORAGE_ID.
        /// </summary>
        void UpdateMIStockOccupyNum(MIStockModel model);
        DataTable LtkDataMis(string goodsId, string STORAGE_ID, string AREA_ID);
        void DeleteMIStock(MIStockModel model);
        DataTable GetMiStockNullData(string storage_id, string area_id);
        DataTable GetMiStockData(string goodsId, string storage_id, string area_id);
        DataTable GetMiStockNotData(string goodsId, string storage_id, string area_id);
        DataTable GetStockTaskLtk(string ck, string kq);
        DataTable GetStockData(string goodsId, string storage_id, string area_id);
    }
}
