/*
 * Code-behind for a user control whose constructor only calls InitializeComponent to build the
 * control from its markup.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// BeltTabMenuView.xaml の相互作用ロジック
    /// </summary>
    public partial class BeltTabMenuView : TalviTec.PPSP.Controls.UserControl
    {
        public BeltTabMenuView()
        {
            InitializeComponent();
        }
    }
}
