/*
 * Code-behind for the paper colour view that limits six value boxes to numeric keystrokes: the X,
 * Y and Z boxes for both print colour and printer colour. One shared KeyDown handler is attached
 * to all six boxes in the constructor, right after the markup is built.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewPaperColorView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkNewPaperColorView()
        {
            InitializeComponent();

            this.PrintColorXValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrintColorYValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrintColorZValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrinterColorXValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrinterColorYValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrinterColorZValue.KeyDown += new KeyEventHandler(NumberKeyDown);
        }

        /// <summary>
        /// Only top-row digits without Shift, keypad digits, and the Decimal and OemPeriod keys are
        /// left unhandled; every other key is marked handled.
        /// </summary>
        private void NumberKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = !((Key.D0 <=  e.Key && e.Key <= Key.D9 && (System.Windows.Input.Keyboard.Modifiers & (System.Windows.Input.ModifierKeys.Shift)) == 0)
                         || (Key.NumPad0 <= e.Key && e.Key <= Key.NumPad9)
                         || (e.Key == Key.Decimal || e.Key == Key.OemPeriod));
        }
    }
}
