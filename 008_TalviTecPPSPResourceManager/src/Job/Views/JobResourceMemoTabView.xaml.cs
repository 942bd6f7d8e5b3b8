/*
 * Code-behind for the memo tab view. InitializeComponent loads the XAML, which holds a single
 * empty TabControl named JobResMemoTab inside LayoutRoot.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResourceMemoTabView.xaml 的相互作用逻辑
    /// </summary>
    public partial class JobResourceMemoTabView : TalviTec.PPSP.Controls.UserControl
    {
        public JobResourceMemoTabView()
        {
            InitializeComponent();
        }
    }
}
