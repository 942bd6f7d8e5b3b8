/*
 * Code-behind for the sheet display setting control. After loading its XAML, it switches the
 * single/multi sheet buttons, the four navigation buttons and the sheet number text to touch
 * styles when the configured pointing device is touch.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetDisplaySettingView : TalviTec.PPSP.Controls.UserControl
    {
        public SheetDisplaySettingView()
        {
            // Required to initialize variables
            InitializeComponent();

            // With any other pointing device, the styles set in XAML are kept unchanged.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                singleSheet.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                multiSheet.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                moveFirst.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                moveNext.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                movePrev.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                moveLast.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                // The sheet number uses its own text style instead of the button style applied to
                // the six command buttons above.
                currentSheetNumber.Style = (Style)this.Resources["SheetIndexTextTouchStyle"];
            }
        }
    }
}
