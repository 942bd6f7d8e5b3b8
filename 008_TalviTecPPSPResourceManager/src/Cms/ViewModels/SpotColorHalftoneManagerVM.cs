/*
 * Backs the halftone manager dialog by forwarding the file list and the selection to
 * SpotColorHalftoneManagerModel. No state is held here, so the list and the selection live only in
 * the model.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ハーフトーン管理ダイアログの ViewModel（一覧と選択は SpotColorHalftoneManagerModel が持つ）
    /// </summary>
    public class SpotColorHalftoneManagerVM : PropsDialogViewModel<SpotColorHalftoneManagerModel>
    {
        public SpotColorHalftoneManagerVM(SpotColorHalftoneManagerModel model)
            : base(model)
        {
        }

        public ObservableCollection<SpotColorHalftoneManagerListItemModel> Files
        {
            get { return Model.Collection; }
        }

        public ItemModel SelectedItem
        {
            get { return Model.SelectedItem; }
            set
            {
                // The model is written before OnPropertyChanged is raised, so bound controls that
                // re-read SelectedItem see the value just set.
                Model.SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }
    }
}
