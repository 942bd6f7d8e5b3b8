using TalviTec.PPSP.Framework.Printer;
using Xunit;
using Size = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE;

namespace ClientTool.Tests.Framework
{
    // Paper sizes are matched from measured dimensions (0.1 mm or 1/14400 inch) and paired with their rotated form.
    public class MediaSizeInfoTests
    {
        [Fact]
        public void SizeRoundTripsThroughInchUnits()
        {
            var a3 = MediaSizeInfo.GetInfo(Size.SIZE_A3);
            Assert.Equal(Size.SIZE_A3, MediaSizeInfo.GetMatchSize14400((int)a3.Width14400, (int)a3.Height14400).Size);
        }

        [Fact]
        public void MatchAllowsToleranceAndKeepsOrientation()
        {
            Assert.Equal(Size.SIZE_A4_SEF, MediaSizeInfo.GetMatchSize(2100 + 18, 2970 - 18).Size);
            Assert.Equal(Size.SIZE_A4_LEF, MediaSizeInfo.GetMatchSize(2970, 2100).Size);
            Assert.Null(MediaSizeInfo.GetMatchSize(2100 + 19, 2970));
        }

        [Fact]
        public void PairingIsMutualAndUnknownGivesOther()
        {
            Assert.Equal(Size.SIZE_A4_SEF, MediaSizeInfo.GetPairingSize(Size.SIZE_A4_LEF));
            Assert.Equal(Size.SIZE_A4_LEF, MediaSizeInfo.GetPairingSize(Size.SIZE_A4_SEF));
            Assert.Equal(Size.other, MediaSizeInfo.GetPairingSize(Size.SIZE_TOLERANCE));
        }

        [Fact]
        public void FinishedSizeCodesThatTheProgramWritesAreKnown()
        {
            // The imposition editor reads FinishFixedForm back through GetInfo: the n-up/booklet reset writes "3"
            // with a finished size of 119055 x 168377, the editor's own reset picks CS_Screen_image_pg_bounds.
            var finished = MediaSizeInfo.GetInfo((Size)uint.Parse("3"));
            Assert.Equal(119055u, finished.Width14400);
            Assert.Equal(168377u, finished.Height14400);
            Assert.NotNull(MediaSizeInfo.GetInfo(Size.CS_Screen_image_pg_bounds));
        }
    }
}
