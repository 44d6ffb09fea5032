using WMS.Base.WebService;
using Xunit;

namespace WMS.Tests.Web
{
    public class WebLockConfigTests
    {
        // one WebLockConfig hands out a client of the right type for each service
        [Fact]
        public void Instance_IsOneObject_AndHandsOutServiceClients()
        {
            // Assert.Same compares references, so handing out a new but equal object on each read
            // would fail.
            Assert.Same(WebLockConfig.Instance, WebLockConfig.Instance);
            Assert.IsType<WMS.Base.WebService.Stock_WebCounting.WebCounting>(WebLockConfig.Instance.Counting);
            Assert.IsType<WMS.Base.WebService.Stock_WebMoveLoc.WebMoveLoc>(WebLockConfig.Instance.WebMoveLoc);
        }
    }
}
