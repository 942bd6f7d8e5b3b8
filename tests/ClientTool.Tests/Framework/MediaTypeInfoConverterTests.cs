/*
 * Converts between the single combined paper type of COMM_CONV_MEDIA_TYPE and a
 * MediaTypeInfoItemModel that holds paper type, tab and coating separately. It checks that five
 * combined values come back unchanged. It also checks how a model with both a tab and a coating,
 * or with an unmatched paper type, is combined.
 */
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using Xunit;
using Conv = TalviTec.PPSP.Services.CommonInfoEnum.COMM_CONV_MEDIA_TYPE;

namespace ClientTool.Tests.Framework
{
    // The paper type shown in the combo boxes is one value; the job holds type, tab, coating and drilling apart.
    public class MediaTypeInfoConverterTests
    {
        [Theory]
        [InlineData(Conv.LABELS)]
        [InlineData(Conv.INDEX_EMBOSS)]
        [InlineData(Conv.SEQUENCED_STATIONERY_HIGH)]
        [InlineData(Conv.CAST_COATED)]
        [InlineData(Conv.DRILLED)]
        public void ShownTypeSurvivesTheRoundTrip(Conv shown)
        {
            MediaTypeInfoItemModel model;
            MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo(shown, out model);
            Conv back;
            // The engine argument is the enum's zero value in every case.
            MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(model, out back, default(UPRTStructuresEnum.UPD_ENGINE));
            Assert.Equal(shown, back);
        }

        [Fact]
        public void TabComesBeforeCoatingAndOtherStockIsCustom()
        {
            Conv conv;
            // Full-cut tab plus coated stationery-high combines to the full-cut value; the coating
            // does not show in the result.
            MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(new MediaTypeInfoItemModel { PaperType = CommonInfoEnum.COMM_MEDIA_TYPE.STATIONERY_HIGH, Tabbed = CommonInfoEnum.COMM_MEDIA_TABBED.FULL_CUT, CoatingMaterial = CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL.COATED }, out conv, default(UPRTStructuresEnum.UPD_ENGINE));
            Assert.Equal(Conv.FULL_CUT_STATIONERY_HIGH, conv);
            MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(new MediaTypeInfoItemModel { PaperType = CommonInfoEnum.COMM_MEDIA_TYPE.CFF_CARD_BOARD }, out conv, default(UPRTStructuresEnum.UPD_ENGINE));
            Assert.Equal(Conv.CUSTOM, conv);
        }
    }
}
