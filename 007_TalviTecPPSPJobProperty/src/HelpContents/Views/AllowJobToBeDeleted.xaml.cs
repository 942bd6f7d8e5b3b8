/*
 * Code-behind for a help-content user control; its constructor only calls InitializeComponent,
 * which builds the elements defined in the matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for AllowJobToBeDeleted.xaml
    /// </summary>
    public partial class AllowJobToBeDeleted : TalviTec.PPSP.Controls.UserControl
    {
        public AllowJobToBeDeleted()
        {
            InitializeComponent();
        }
    }
}
