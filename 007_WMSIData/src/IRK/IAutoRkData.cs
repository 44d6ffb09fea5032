/*
 * Automated data contract around PLC ids, devices, locations, pallets, conveyors, stations, tasks
 * and product lots, keyed mostly by plain strings. Queries return a DataTable or DataSet. Commands
 * return nothing, except UpdateConveSts, which returns a bool, and GetPlcId, which returns a
 * string. DelTaskGoodInfo, UpdateProductSts and DeleteTaskData each have two overloads that differ
 * only in their parameters.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.RK;

namespace WMS.IData.IRK
{
    public interface IAutoRkData
    {
        DataTable GetPlcDataHigh(string hghID);
        void UpdateScan2Sts(string code);
        void UpdatePlcData();
        void UpdatePlcIdData(string locID);
        DataTable GetStandStorage(string STORAGE_ID);
        DataTable GetDecData(string STORAGE_ID);
        /// <summary>
        /// Returns a DataSet, which may carry more than one table for a single goods and storage
        /// id.
        /// </summary>
        DataSet GetdecStationData(string goodsId,string STORAGE_ID);
        void UpdateDecDataSts(string decId, string sts,string STORAGE_ID);
        DataSet GetTaksAllData();
        DataTable GetCtlDataOn(string ctl, string STORAGE_ID);
        DataTable GetWmsData(string ctl);
        DataTable GetPlcIdOpLoc(string plcId);
        void UpdateEcxeData(string PLCID,string status);
        void UpdateEcxeOutData(string plcid, string status);
        void DeleteEcxeData(string plcid);
        void DeleteEcxeOutData(string plcid);
        DataTable GetexceData();
        DataTable GetExceData2();
        DataTable GetCodeData(string palletID);
        DataTable GetCodeWmsData(string palletID);
        void DeleteGetdata(string PalletID, string spid ,string pihao);
        System.Data.DataTable GetRkData(string taskType);
        void UpdateLocCtlSts(string locId, string STATUS, string STORAGE_ID);
        void UpdateLocislockSts(string locId, string STATUS, string STORAGE_ID);
        DataTable GetFdData(string decId, string station);
        DataTable GetTasks(string decId);
        DataTable GetTasks2(string decId);
        void UpdateOpSts(string plcID);
        void UpdateOrderSts(string ctl,string status);
        /// <summary>
        /// Takes a list of strings plus sqlstr statement text, and returns a bool.
        /// </summary>
        bool UpdateConveSts(List<string> lis, string sqlstr);
        DataTable GetLocDataRow(string decId, string Hgh);
        void InserLocWaitIn(string PalletID);
        void DelteWaitIn(string PalletID);
        void SerLocWaitInSts(string Sheet_no);
        DataTable GetProduceDataList();
        /// <summary>
        /// hgt is a decimal, while the other location lookups here take strings.
        /// </summary>
        DataTable GetNotNullGoodIdLocal(decimal hgt);
        string GetPlcId();
        DataTable GetNotNullLocal();
        /// <summary>
        /// GetNullLocal takes a status string, whereas GetNullLocalData just below takes nothing.
        /// </summary>
        System.Data.DataTable GetNullLocal(string sts);
        DataTable GetNullLocalData();
        DataTable GetCarLocalData(string devId);
        DataTable GetInMzLocalData(string locID);
        DataTable GetMisLocProduct(string productId);
        DataTable GetLocIdVolume(string locid_id);
        void UpdateLocSts(string locId);
        /// <summary>
        /// This four-argument overload has a decimal num, while the UpdateProductSts overload
        /// further down takes only lot_id.
        /// </summary>
        void UpdateProductSts(string lotid, string ProDucLotId, string goodsId,decimal num);
        void UpdateProductInSts(string lotId, string goodsId,string ProDucLotId);
        void DeleProductInfoInSts(string goodsId);
        void DeleProductInSts(string ProDucLotId);
        void InsertProductInfoBak(string goodsId, string lotid);
        void InsertProductBak(string ProDucLotId);
        void UpdateInSts(string ProDucLotId);
        DataTable GetLocMisVolume(string ProdcutId);
        DataTable GetUpShelfGoodsData(string station);
        DataTable GetConveyorModeData(string decid);
        DataTable GetOnShelfGoodsData();
        DataTable GetScan2Data(string code);
        void InsertGoodsInfoShelf(AutoRkGoodsInfo goodsInfo);
        void InsertUpGoodsBak(string ctl,string goodsId);
        void DeleteGoodInfo(string ctl, string goodsId);
        /// <summary>
        /// This overload takes goods and ProDucLotId as well as lotId, and the one below passes
        /// lotId alone.
        /// </summary>
        void DelTaskGoodInfo(string lotId, string goodsId, string ProDucLotId);
        void DelTaskGoodInfo(string lotId);
        void UpdateProductSts(string lot_id);
        DataTable GetTaskInData(string sts);
        DataTable GetMisLocId(string goodsId);
        DataTable GetTaskLocInTask(string locId);
        /// <summary>
        /// DeleteTaskData has a two-string overload (Sheet_no, Pdc_no) here and a one-string
        /// overload (ctl) below.
        /// </summary>
        void DeleteTaskData(string Sheet_no, string Pdc_no);
        void DeleteTaskData(string ctl);
        /// <summary>
        /// Takes sheNum and psNum as decimals and every other input as a string.
        /// </summary>
        void UpadateTaskData(string ctl, string locId, string barcode, string pskw, decimal sheNum, decimal psNum);
    }
}
