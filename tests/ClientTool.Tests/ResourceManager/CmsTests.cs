using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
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

        // A spot colour on the default tint curve that uses a tint shows the halftone label, whichever
        // of its two keys the reply lists first.
        [Fact]
        public void SpotColorOnDefaultCurveShowsHalftoneWhenTintUsedComesLast()
        {
            var props = new PropDict();
            props.Add("TintCurveName", "DEFAULT");
            props.Add("IsTintUsed", 1);
            Assert.Equal(ApplicationStrings.spotColor_Halftone_data, new SpotColorListItemModel(props, "DEFAULT").SpotColorHalfTone);
        }
    }
}
