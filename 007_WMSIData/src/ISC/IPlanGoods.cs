/*
 * Add, update, delete and list lookup, each taking a PlanGoodsModel.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface IPlanGoods
    {
        void AddPlanGoods(PlanGoodsModel model);
        void Update(PlanGoodsModel model);
        void Delete(PlanGoodsModel model);
        DataTable GetPlanGoodsList(PlanGoodsModel model);
    }
}
