/*
 * Code-behind for the job property control. It only loads its XAML and sets no DataContext of its
 * own.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetJobPropView.xaml 的交互逻辑
    /// </summary>
    public partial class ResourceSetJobPropView : TalviTec.PPSP.Controls.UserControl
    {
        public ResourceSetJobPropView()
        {
            InitializeComponent();
        }
    }
}
