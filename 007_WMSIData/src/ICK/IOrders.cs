/*
 * Order data contract. Queries return a DataTable. Commands update status, lock, pick counts, pick
 * state and flags, add or delete orders, and import a header together with its detail lines.
 * GetSerialNum returns the serial number as a string.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.CK;

namespace WMS.IData.ICK
{
    public interface IOrders
    {
        DataTable InsertOrderData();
        DataTable GetOrderInfo(string orderNo);
        void UpdataOrderSts(string oderNo);
        void CheckData(string orderID, string sts);
        void InserRkWareNotce(string orderID);
        DataTable GetTableOrder(CgOrder order);
        DataTable GetTableOrderInfo(string goodsId);
        void InCgOrderInfo(CgOrderInfo orderInfo);
        void InCgorder(CgOrder order);
        void UpdatePlanProvider(string orderId, string providerId);
        void UpdatePlanClose(string ORDERID, string men);
        DataTable GetOrderPlanData();
        void AddCgOrderPlan(CgOrderPlan orderData);
        DataTable GetOrderDate(string benDate, string endDate);
        DataTable GetOrders(OrdersModel model);
        void AddOrders(OrdersModel model);
        /// <summary>
        /// Takes an order header and its detail list together, and any message comes back through
        /// ref str_msg.
        /// </summary>
        void Import(OrdersModel or_model,List<OrderDetailModel> list_del, ref string str_msg);
        void UpdateOrders(OrdersModel model);
        void UpdateLock(string loc);
        void UpdateOrdersPickNum(OrdersModel model);
        /// <summary>
        /// Takes a plain string and a status string rather than an OrdersModel.
        /// </summary>
        void UpdateOrdersPickOver(string model, string stauts);
        void UpdateOrdersPickSatus(string model);
        void DelOrders(OrdersModel model);
        string GetSerialNum();
        void UpdateRepFlag(string ID);
        /// <summary>
        /// Returns a DataTable for a goods id and a tb string.
        /// </summary>
        DataTable GetGoodsData(string goodsID, string tb);
    }
}
