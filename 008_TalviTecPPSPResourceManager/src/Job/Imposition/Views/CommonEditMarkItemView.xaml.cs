/*
 * Code-behind for the common mark item editor; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class CommonEditMarkItem
    {
        public CommonEditMarkItem()
        {
            InitializeComponent();
        }
    }
}
