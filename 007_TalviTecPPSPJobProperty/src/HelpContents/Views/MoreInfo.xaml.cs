/*
 * Help panel code-behind whose constructor only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class MoreInfo : UserControl
    {
        public MoreInfo()
        {
            InitializeComponent();
        }
    }
}
