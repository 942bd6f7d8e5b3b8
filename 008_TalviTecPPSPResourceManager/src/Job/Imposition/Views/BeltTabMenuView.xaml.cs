/*
 * Tab menu for imposition settings that turns the selected tab into the editor's active setting
 * and asks the editor to switch views.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// BELT Settings
    /// </summary>
    public partial class BeltTabMenuView : Controls.UserControl
    {
        #region constructors
        public BeltTabMenuView()
        {
            this.InitializeComponent();
        }

        #endregion

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var model = this.DataContext as ImpositionEditorViewModel;
            if (model != null)
            {
                // The tab index is cast straight to the SETTINGS enum, so tab order must match the
                // enum's values; selecting the third tab (index 2) sets the member whose value is
                // 2. ChangeView runs after ActiveSetting is set, so it sees the new value.
                var letIndex = (sender as Controls.TabControl).SelectedIndex;
                model.ActiveSetting = (CommonImpositionEnum.SETTINGS)letIndex;
                model.ChangeView();
            }
        }

    }
}
