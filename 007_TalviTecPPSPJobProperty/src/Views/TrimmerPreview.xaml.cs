/*
 * Code-behind for the trimmer preview view; it only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class TrimmerPreview : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public TrimmerPreview()
        {
            InitializeComponent();
        }
    }
}
