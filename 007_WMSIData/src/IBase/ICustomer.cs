/*
 * Declares the ICustomer contract with no members, so it exposes no operations.
 */
namespace WMS.IData.IBase
{
    public interface ICustomer
    {
    }
}
