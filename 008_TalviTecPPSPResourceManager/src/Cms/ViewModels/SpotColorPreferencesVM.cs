/*
 * Binds the spot color preferences dialog to its model; the constructor only passes the model to
 * the base dialog view model and adds no behavior.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 特色の環境設定ダイアログの ViewModel（値と適用は SpotColorPreferencesModel が持つ）
    /// </summary>
    public class SpotColorPreferencesVM : PropsDialogViewModel<SpotColorPreferencesModel>
    {
        public SpotColorPreferencesVM(SpotColorPreferencesModel model)
            : base(model)
        {
        }
    }
}
