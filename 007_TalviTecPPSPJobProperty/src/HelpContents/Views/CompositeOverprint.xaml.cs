/*
 * Code-behind for the composite overprint help page; the constructor only builds the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class CompositeOverprint : TalviTec.PPSP.Controls.UserControl
    {
        public CompositeOverprint()
        {
            InitializeComponent();
        }
    }
}
