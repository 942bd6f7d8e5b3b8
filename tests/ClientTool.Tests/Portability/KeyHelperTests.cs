using System.Windows.Input;
using TalviTec.PPSP.Portability.Helper;
using Xunit;

namespace ClientTool.Tests.Portability
{
    public class KeyHelperTests
    {
        // Left and right keys count as one Ctrl or Shift; no other key does.
        [Theory]
        [InlineData(Key.RightCtrl, true, false)]
        [InlineData(Key.LeftShift, false, true)]
        [InlineData(Key.LeftAlt, false, false)]
        public void CtrlAndShiftTakeBothSides(Key key, bool ctrl, bool shift)
        {
            Assert.Equal(ctrl, KeyHelper.IsCtrlKey(key));
            Assert.Equal(shift, KeyHelper.IsShiftKey(key));
        }
    }
}
