/*
 * Code-behind for MarkSettingTabView that adds no logic of its own; the constructor only builds
 * the controls declared in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Controls;



namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// MarkSettingTabView.xaml の相互作用ロジック
    /// </summary>
    public partial class MarkSettingTabView : TalviTec.PPSP.Controls.UserControl
    {
        public MarkSettingTabView()
        {
            InitializeComponent();
        }
    }
}
