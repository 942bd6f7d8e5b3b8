/*
 * Code-behind for the resource set export view; its constructor only loads the markup and adds no
 * other logic.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetExportView : UserControl
    {
        public ResourceSetExportView()
        {
            InitializeComponent();
        }
    }
}
