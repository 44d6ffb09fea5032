/*
 * Returns the data layer's next number from ProRepStrategy, unchanged and uncached.
 */
using WMS.IData;

namespace WMS.Business.Strategy
{
    /// <summary>
    /// 供应商补货策略业务
    /// </summary>
    public class BussProRepStrategy
    {
        public string GetNextValNum()
        {
            return DataProvider.Instance.ProRepStrategy.GetNextValNum();
        }
    }
}
