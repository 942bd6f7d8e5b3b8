/*
 * Gives the settings dialog's bindings the model's three selected values and its two colour option
 * lists. Every read and write goes straight to the model handed to the constructor, so the view
 * model keeps no fields of its own, and each edit lands in the model at once.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class EnvironmentSettingVM : PropsDialogViewModel<EnvironmentSettingModel>
    {
        public int SelectedImageResolutionIndex
        {
            get { return Model.SelectedImageResolutionIndex; }
            set { Model.SelectedImageResolutionIndex = value; }
        }

        public int SelectedBackgroundColor
        {
            get { return Model.SelectedBackgroundColor; }
            set { Model.SelectedBackgroundColor = value; }
        }

        public int SelectedNavigatorColor
        {
            get { return Model.SelectedNavigatorColor; }
            set { Model.SelectedNavigatorColor = value; }
        }

        /// <summary>
        /// Getter only: the dialog binds the model's own collection instance, so items the model
        /// adds or removes show up in the list.
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<EnvironmentSettingModel.PreviewBgcolorKind>> BackgroundColorCollection
        {
            get { return Model.BackgroundColorCollection; }
        }

        public ObservableCollection<EnvironmentSettingItemModel<EnvironmentSettingModel.NaviBorderColorKind>> NavigatorColorCollection
        {
            get { return Model.NavigatorColorCollection; }
        }

       public EnvironmentSettingVM(EnvironmentSettingModel model)
            : base(model)
        {
        }
    }
}
