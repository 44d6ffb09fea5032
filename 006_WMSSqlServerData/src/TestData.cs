/*
 * Supplies ITest with a constant: GetTestString always returns "123".
 */
using WMS.IData;

namespace WMS.SqlServerData
{
    public class TestData : ITest
    {
        #region ITest 成员

        public string GetTestString()
        {
            return "123";
        }

        #endregion
    }
}
