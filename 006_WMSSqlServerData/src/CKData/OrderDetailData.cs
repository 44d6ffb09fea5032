/*
 * OrderDetailData fulfils IOrderDetail without declaring any members of its own.
 */
using WMS.IData.ICK;

namespace WMS.SqlServerData.CKData
{
    public class OrderDetailData : IOrderDetail
    {
    }
}
