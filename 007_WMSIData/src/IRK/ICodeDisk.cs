/*
 * Code-disk lookup, add and update by model, deletes by pallet, order and goods keys, and a pallet
 * change from ctl to newctl.
 */
using System.Data;
using WMS.Model.RK;

namespace WMS.IData.IRK
{
    public interface ICodeDisk
    {
        DataTable GetCodeDisk(CodeDiskModel model);
        void AddZpData(CodeDiskModel list_model);
        void ExecCodeDIskUpdate(CodeDiskModel list_model);
        void DelCiskCtlGoodsId(string ctl, string orderId, string goodsId);
        void DelCiskCtl(string ctl);
        /// <summary>
        /// DelCodeDisk returns an int, while the other commands return nothing.
        /// </summary>
        int DelCodeDisk(CodeDiskModel model);
        void UpdateDiskPallet(string ctl, string newctl);
    }
}
