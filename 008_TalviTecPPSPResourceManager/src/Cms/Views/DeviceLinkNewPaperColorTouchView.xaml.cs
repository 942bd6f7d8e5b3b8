/*
 * Code-behind for a touch view with six colour value text boxes, three print colour and three
 * printer colour, each given the same key filter so only digit and decimal-point keys get through.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewPaperColorTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkNewPaperColorTouchView()
        {
            InitializeComponent();
            this.PrintColorXValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrintColorYValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrintColorZValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            
            this.PrinterColorXValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrinterColorYValue.KeyDown += new KeyEventHandler(NumberKeyDown);
            this.PrinterColorZValue.KeyDown += new KeyEventHandler(NumberKeyDown);
        }

        private void NumberKeyDown(object sender, KeyEventArgs e)
        {
            // Because && binds tighter than ||, the Shift check applies only to top-row digits:
            // Shift+D5 is swallowed, while NumPad5, Decimal and OemPeriod pass whatever the
            // modifiers.
            e.Handled = !(e.Key >= Key.D0 && e.Key <= Key.D9 && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift ||
                e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9 ||
                e.Key == Key.Decimal || e.Key == Key.OemPeriod);
        }
    }
}
