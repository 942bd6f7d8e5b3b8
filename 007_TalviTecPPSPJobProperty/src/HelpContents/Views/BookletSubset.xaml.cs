/*
 * Code-behind for a help-content control whose constructor only calls InitializeComponent, so all
 * of its content comes from the matching XAML.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    public partial class BookletSubset : UserControl
    {
        public BookletSubset()
        {
            InitializeComponent();
        }
    }
}
