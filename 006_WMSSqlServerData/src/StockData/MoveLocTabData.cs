using WMS.IData.IStock;

namespace WMS.SqlServerData.StockData
{
    public class MoveLocTabData : IMoveLocTab
    {
    }
}
