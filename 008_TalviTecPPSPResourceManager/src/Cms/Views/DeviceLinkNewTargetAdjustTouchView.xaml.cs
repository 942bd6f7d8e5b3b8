/*
 * Touch view code-behind that restricts four numeric text boxes to digit and minus keys. It does
 * this by marking any other key as handled in a shared KeyDown handler.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkNewTargetAdjustTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkNewTargetAdjustTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkNewTargetAdjustTouchView()
        {
            InitializeComponent();
            this.BrightnessValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.ChromaValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.AdjustGR.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.AdjustBY.KeyDown += new KeyEventHandler(NumberKeyDown);
        }

        /// <summary>
        /// TextBoxに入力できる文字を制限する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumberKeyDown(object sender, KeyEventArgs e)
        {
            // A key is rejected unless it is a top-row digit pressed without Shift, a numpad
            // digit, Subtract or OemMinus. For example, Shift+D5 is rejected while NumPad5 and
            // OemMinus are accepted.
            e.Handled = !(((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9) && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
                        && !((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9)
                        && e.Key != Key.Subtract
                        && e.Key != Key.OemMinus;
        }
    }
}
