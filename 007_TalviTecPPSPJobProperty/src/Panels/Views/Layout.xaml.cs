/*
 * Code-behind for the Layout control; its constructor only loads the markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Layout : UserControl
    {
        public Layout()
        {
            this.InitializeComponent();
        }
    }
}
