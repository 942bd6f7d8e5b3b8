/*
 * Code-behind for the imposition entry settings panel; the constructor only builds the
 * XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Panel.Views
{
    public partial class ImpositionEntrySettings : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionEntrySettings()
        {
            InitializeComponent();
        }
    }
}
