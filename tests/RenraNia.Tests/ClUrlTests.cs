/*
 * Checks that UrlMercureLast for tenant 7 equals UrlMercure for 7 plus only a lastEventID
 * parameter.
 */
using RenraNia.Const.WebService;

namespace RenraNia.Tests
{
    public class ClUrlTests
    {
        [Fact]
        public void ResumingTheEventSubscriptionAsksForTheTenantsOwnTopicOnly()
        {
            Assert.Equal(string.Format(ClUrl.UrlMercure, 7) + "&lastEventID=e9", string.Format(ClUrl.UrlMercureLast, 7, "e9"));
        }
    }
}
