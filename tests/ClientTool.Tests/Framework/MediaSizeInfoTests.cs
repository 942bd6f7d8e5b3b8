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
            var a3 = MediaSizeInfo.GetInfo(Size.ta3);
            Assert.Equal(Size.ta3, MediaSizeInfo.GetMatchSize14400((int)a3.Width14400, (int)a3.Height14400).Size);
        }

        [Fact]
        public void MatchAllowsToleranceAndKeepsOrientation()
        {
            Assert.Equal(Size.ta3Rotated90Rotation, MediaSizeInfo.GetMatchSize(2100 + 18, 2970 - 18).Size);
            Assert.Equal(Size.ta3Rotated, MediaSizeInfo.GetMatchSize(2970, 2100).Size);
            Assert.Null(MediaSizeInfo.GetMatchSize(2100 + 19, 2970));
        }

        [Fact]
        public void PairingIsMutualAndUnknownGivesOther()
        {
            Assert.Equal(Size.ta3Rotated90Rotation, MediaSizeInfo.GetPairingSize(Size.ta3Rotated));
            Assert.Equal(Size.ta3Rotated, MediaSizeInfo.GetPairingSize(Size.ta3Rotated90Rotation));
            Assert.Equal(Size.other, MediaSizeInfo.GetPairingSize(Size.SIZE_TOLERANCE));
        }
    }
}
