/*
 * Picking-goods contract, keyed mostly by location, goods, pallet, order and barcode strings.
 * Members fall into bool checks, DataTable or DataSet lookups, and void commands that move, lock,
 * sort, insert, delete or back up pick rows. Two bool methods, Insert_T_CK_ORDERS and
 * insert_t_ck_ordersDetall, take ready statement text in sqlStr rather than a model.
 */
using System.Data;
using WMS.Model.CK;

namespace WMS.IData.ICK
{
    public interface IPickingWaveGoods
    {
        /// <summary>
        /// Boolean probes: getPickData and getLocS take a location id, while getPickDataCount takes
        /// nothing.
        /// </summary>
        bool getPickData(string locid);
        bool getPickDataCount();
        bool getLocS(string locid);
        string getYckLoc(string layer);
        DataTable getDecid(string decid);
        DataTable getRemark(string locid);
        DataTable getyck(string remark, string layer);
        DataTable getYK(string ctl);
        DataTable GetOutDataId(string outId);
        DataTable GetTaskOutCtStand(string stand);
        void DelCtlPickGoods(string ctl,string STORAGE_ID);
        DataSet GetStation(string STORAGE_ID);
        DataTable GetLocaStationAllData(string locID);
        DataTable GetTaskdataHand();
        DataTable GetDataT_ck_orderDetall();
        DataTable GetTaskOutStatus();
        DataTable GetTaskLocOutStatus(string loc);
        DataTable GetLocHand();
        void UpDateWghMisBak(string barcode,string wgh);
        void UpDateSort(string locid,string sort);
        void UpdateStsPIckEnd(string ProDucLotId, string sts);
        void UpdaPickNum(string pickId,string goodsId,decimal picnum);
        void UpdateLocSts(string locId);
        DataTable GetPickingWaveGoodsDT(PickingWaveGoodsModel model);
        DataTable LtkgetScanData(string localId,string goodsId);
        DataTable LtkgetPickData(string outStand);
        /// <summary>
        /// This is the only lookup here that takes a decimal PACKING_NUM alongside goods and
        /// storage ids.
        /// </summary>
        DataTable GetLocDataNo(string goodsId, decimal PACKING_NUM, string STORAGE_ID);
        DataTable GetErpCm(string locid);
        /// <summary>
        /// GetDataErpData is overloaded: the no-argument form returns a DataTable, and the ORDER_ID
        /// form below returns a bool.
        /// </summary>
        DataTable GetDataErpData();
        bool GetDataErpData( string ORDER_ID);
        bool DEL_T_CK_ORDERS(string loc,string goodid);
        /// <summary>
        /// Takes the statement text as sqlStr and reports the outcome as a bool.
        /// </summary>
        bool Insert_T_CK_ORDERS(string sqlStr);
        bool insert_t_ck_ordersDetall(string sqlStr);
        bool update_t_ck_ordersDetall(string ORDER_ID, string goodsID);
        bool delete_t_ckorder(string ORDER_ID);
        /// <summary>
        /// Takes eight strings, and here GOODS_NUM_SJ and PACKING_NUM are typed as string, unlike
        /// the decimal PACKING_NUM in GetLocDataNo.
        /// </summary>
        void SerLocWaitInSts(string ctl, string goodsid, string barcode, string GOODS_NUM_SJ, string out_id, string status, string GoodsMeaSure, string PACKING_NUM);
        void UpdateErpData(string CK_ID, string goodsid);
        DataTable GetPickDataBarcode(string barcode);
        DataTable GetPickGoodsData(string ctl, string STORAGE_ID);
        void DeleteErpData(string pickingid);
        DataTable HandGoodsSts(string locid);
        void DelHandGoods(string locid);
        void InsertHandGoods(PickingWaveGoodsModel model);
        void InsertPickingWaveGoods(PickingWaveGoodsModel model);
        void InsertTMISTOCK(string loc_id);
        /// <summary>
        /// Takes a picking id, old and new locations and a plcid, all as strings.
        /// </summary>
        void InsertCK(string pickingid, string oldloc, string newloc,string plcid);
        void UpdatePickingWaveSlGoods(string localtion,string goodsId,string number,string puid);
        void DeletePickingWaveGoods(string LOC_ID,string out_id);
        void DeletePickingWaveGoodsOut(string out_id);
        void UpdateMisStsLock(string barcode);
        void DeleteProDucLotIdGoods(string ProDucLotId, string BARCODE,string localId);
        DataTable getLocIdVolume(string locId);
        void InsertProDucLotIdGoodsBack(string localId,string out_id);
        void InsertPickingWaveGoodsBack(string pickingID,string goodsId,string localId);
    }
}
