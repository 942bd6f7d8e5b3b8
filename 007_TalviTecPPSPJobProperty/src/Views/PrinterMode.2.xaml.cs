/*
 * Code-behind for the printer mode view; the constructor just loads the XAML layout and adds no
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PrinterMode : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PrinterMode()
        {
            InitializeComponent();
        }
    }
}
