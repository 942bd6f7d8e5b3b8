/*
 * Code-behind for the bar control. After loading its XAML it sets a new ResourceSetBarVM as its
 * DataContext, so each instance gets its own view model.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetBarView.xaml 的交互逻辑
    /// </summary>
    public partial class ResourceSetBarView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetBarView()
        {
            InitializeComponent();
            this.DataContext = new ResourceSetBarVM();
        }
    }
}
