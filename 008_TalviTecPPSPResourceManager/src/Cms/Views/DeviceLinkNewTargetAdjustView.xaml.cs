/*
 * Keeps the four numeric entry controls of the new-target adjust view to digits and minus signs by
 * marking every other key press as handled.
 */
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkNewTargetAdjustView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkNewTargetAdjustView
    {
        public DeviceLinkNewTargetAdjustView()
        {
            InitializeComponent();
            BrightnessValue.KeyDown += NumberKeyDown;
            ChromaValue.KeyDown += NumberKeyDown;
            AdjustGR.KeyDown += NumberKeyDown;
            AdjustBY.KeyDown += NumberKeyDown;
        }

        private void NumberKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            // Top-row digits count only without Shift, since Shift plus a digit key gives a
            // symbol.
            bool upper = Key.D0 <= key && key <= Key.D9 && (Keyboard.Modifiers & ModifierKeys.Shift) == 0;
            bool lower = Key.NumPad0 <= key && key <= Key.NumPad9;
            bool minus = key == Key.Subtract || (key == Key.OemMinus);

            // For example, Shift+D5 or a letter key is marked handled and ignored.
            e.Handled = !(upper || lower || minus);
        }
    }
}
