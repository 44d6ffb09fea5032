/*
 * Declares an empty internal class with no members.
 */
namespace WMS.Model.CK
{
    class orderSdInfo
    {
    }
}
