using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    // The colour-profile screens log the names they delete, import and export through
    // CmsCommonUtils.SetNames: at most five names, then the count of the rest.
    public class CmsTests
    {
        [Fact]
        public void LoggedNamesStopAtFiveAndCountTheRest()
        {
            Assert.Equal(string.Empty, CmsCommonUtils.SetNames(new List<string>(), "{0} (+{1})"));
            Assert.Equal("a,b,c,d,e", CmsCommonUtils.SetNames(new List<string> { "a", "b", "c", "d", "e" }, "{0} (+{1})"));
            Assert.Equal("a,b,c,d,e (+2)", CmsCommonUtils.SetNames(new List<string> { "a", "b", "c", "d", "e", "f", "g" }, "{0} (+{1})"));
        }
    }
}
