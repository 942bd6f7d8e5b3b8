/*
 * Code-behind for the CreasePreview job property view; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CreasePreview : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CreasePreview()
        {
            InitializeComponent();
        }
	}
}
