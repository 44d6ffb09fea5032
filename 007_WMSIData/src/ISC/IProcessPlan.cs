/*
 * Plan lookups by goods id or model, status and obsolete updates by plan id, and add, update and
 * delete. It also returns a string serial number and offers a batch AreaRepModel insert.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.SC;
using WMS.Model.Stock;

namespace WMS.IData.ISC
{
    public interface IProcessPlan
    {
        DataTable GetScPlanData(string goodsId);
        DataTable GetScPlanGoods(string goodsId);
        void UpdateStsScPlan(string planId, string sts);
        void AddProcessPlan(ProcessPlanModel model);
        void Update(ProcessPlanModel model);
        void Delete(ProcessPlanModel model);
        void Obsolete(string planID, string status);
        DataTable GetScPlanList(ProcessPlanModel model);
        string GetSerialNum();
        void InsertAreaRep(List<AreaRepModel> lstAreaModel);
    }
}
