/*
 * Code-behind whose constructor only loads the XAML layout for ImpositionEntrySettings; it
 * declares no extra interface.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panel.Views
{
    /// <summary>
    /// Interaction logic For ImpositionEntrySettings.xaml
    /// </summary>
    public partial class ImpositionEntrySettings : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionEntrySettings()
        {
            InitializeComponent();
        }
    }
}
