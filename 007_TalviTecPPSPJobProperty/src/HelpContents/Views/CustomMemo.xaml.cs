/*
 * Code-behind for a help-content user control that does nothing beyond loading its markup-declared
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for CustomMemo.xaml
    /// </summary>
    public partial class CustomMemo : TalviTec.PPSP.Controls.UserControl
    {
        public CustomMemo()
        {
            InitializeComponent();
        }
    }
}
