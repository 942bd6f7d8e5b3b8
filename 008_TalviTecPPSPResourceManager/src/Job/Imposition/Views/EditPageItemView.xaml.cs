/*
 * Code-behind for the page item editor; it only loads the XAML holding the page-size combo box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class EditPageItemView
    {
        public EditPageItemView()
        {
            InitializeComponent();
        }
    }
}
