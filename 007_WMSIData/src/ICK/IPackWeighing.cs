/*
 * Pack-weighing query, insert and update, plus a combined pass step that takes pack, order and
 * stock-back models with an express number. Back-up and delete are keyed by express number.
 */
using System.Data;
using System.Collections.Generic;
using WMS.Model.CK;
using WMS.Model.Stock;

namespace WMS.IData.ICK
{
    public interface IPackWeighing
    {
        System.Data.DataTable GetPackWeighingData(WMS.Model.CK.PackWeighingModel model);
        void InsertPackWeighingData(PackWeighingModel model);
        void UpdatePackWeighingData(WMS.Model.CK.PackWeighingModel model);
        void PassPackWeightingData(PackWeighingModel packmodel, OrdersModel ordermodel, MIPackStockBackModel mimodel, string expressno);
        void UpdateOrderWeightScale(WMS.Model.CK.OrdersModel model);
        void InsertPackDataIntoBack(string expressno);
        void DeletePackData(string expressno);
        DataTable SearchWeightNum(string parammenu);
        /// <summary>
        /// Takes a whole list of decimal weights in one call.
        /// </summary>
        void UpdateWeightNum(List<decimal> weightnum);
    }
}
