/*
 * Declares a class that implements IAreaRepOut and adds no members of its own.
 */
using WMS.IData.IStock;

namespace WMS.SqlServerData.StockData
{
    public class AreaRepOutData : IAreaRepOut
    {
    }
}
