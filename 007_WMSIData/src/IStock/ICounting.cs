/*
 * Counting add, update and import-status update, list lookup, a string serial number, and delete
 * overloads by COUNT_ID or by model.
 */
using WMS.Model.Stock;
using System.Data;

namespace WMS.IData.IStock
{
    public interface ICounting
    {
        void Add(CountingModel model);
        void Update(CountingModel model);
        void UpdateImport(string id, string status);
        void Delete(string COUNT_ID);
        void Delete(CountingModel model);
        DataTable GetList(CountingModel model);
        string GetSerialNum();
    }
}
