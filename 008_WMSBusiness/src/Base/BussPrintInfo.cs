/*
 * Saves a print record through the PrintInfo data access and turns any exception into its message
 * string.
 */
using System;
using WMS.IData;
using WMS.Model.Base;

namespace WMS.Business.Base
{
    /// <summary>
    /// 打印记录业务
    /// </summary>
    public class BussPrintInfo
    {
        /// <summary>
        /// 记录打印：flag 0 新增，1 修改；成功返回空串
        /// </summary>
        public string InsOrUpdPrint(PrintInfoModel model, int flag)
        {
            try
            {
                // Only 0 inserts; any other flag, not just 1, updates.
                if (flag == 0)
                    DataProvider.Instance.PrintInfo.InsertPrintInfo(model);
                else
                    DataProvider.Instance.PrintInfo.UpdatePrintInfo(model);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }
    }
}
