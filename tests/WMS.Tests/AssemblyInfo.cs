using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// one database and one WinForms message loop: tests run one after another
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("WMS.Tests.WebServiceTestsLast", "WMS.Tests")]

namespace WMS.Tests
{
    /// <summary>
    /// Under Mono the first SOAP client swaps the process's configuration for System.Web's, after which App.config
    /// (provider type, connection string) reads empty: the web-service tests run after all others.
    /// </summary>
    public class WebServiceTestsLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains(".Web."));
        }
    }
}
