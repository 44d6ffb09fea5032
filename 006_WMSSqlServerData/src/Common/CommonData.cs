using WMS.IData.ICommon;

namespace WMS.SqlServerData.Common
{
    public class CommonData : ICommon
    {
    }
}
