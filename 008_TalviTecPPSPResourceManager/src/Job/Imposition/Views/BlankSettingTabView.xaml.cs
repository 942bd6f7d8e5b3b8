/*
 * Code-behind for a tab view whose constructor does nothing but load its markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// BlankSettingTabView.xaml に対する相互作用ロジック
    /// </summary>
    public partial class BlankSettingTabView
    {
        public BlankSettingTabView()
        {
            this.InitializeComponent();
        }
    }
}
