/*
 * Declares a single string-returning method, GetTestString.
 */
namespace WMS.IData
{
    public interface ITest
    {
        string GetTestString();
    }
}
