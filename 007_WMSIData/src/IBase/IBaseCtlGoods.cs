/*
 * Control-goods contract: read by model, an operation on a list with an int flag, and single or
 * list deletion.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IBaseCtlGoods
    {
        DataTable GetDataByID(WMS.Model.Base.BaseCtlGoodsModel model);
        void Operator(List<BaseCtlGoodsModel> list, int flag);
        void DeleteData(BaseCtlGoodsModel model);
        void DeleteMoreData(List<BaseCtlGoodsModel> list);
    }
}
