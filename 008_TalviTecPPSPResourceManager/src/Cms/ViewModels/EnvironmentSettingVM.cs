using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class EnvironmentSettingVM : PropsDialogViewModel<EnvironmentSettingModel>
    {
        /// <summary>
        /// Passes straight through to the model, so the value is kept only in the model.
        /// </summary>
        public int SelectedImageResolutionIndex
        {
            get { return Model.SelectedImageResolutionIndex; }
            set { Model.SelectedImageResolutionIndex = value; }
        }

        /// <summary>
        /// Resolution choice is enabled only on a 64-bit operating system, checked each time it is
        /// read whatever the process bitness.
        /// </summary>
        public bool IsImageResolutionEnable
        {
            get
            {
                if (Environment.Is64BitOperatingSystem == true)
                {
                    return true;
                }

                return false; 
            }
        }

        /// <summary>
        /// Index into BackgroundColorCollection, held by the model.
        /// </summary>
        public int SelectedBackgroundColor   
        {
            get { return Model.SelectedBackgroundColor; }
            set { Model.SelectedBackgroundColor = value; }
        }
        
        /// <summary>
        /// Index into NavigatorColorCollection, held by the model.
        /// </summary>
        public int SelectedNavigatorColor 
        {
            get { return Model.SelectedNavigatorColor; }
            set { Model.SelectedNavigatorColor = value; }
        }

        /// <summary>
        /// Getter of BackgroundColorCollection
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<EnvironmentSettingModel.PreviewBgcolorKind>> BackgroundColorCollection
        {
            get
            {
                return Model.BackgroundColorCollection;
            }
        }

        /// <summary>
        /// Returns the model's collection itself, so changes to it in the model show in the bound
        /// list.
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<EnvironmentSettingModel.NaviBorderColorKind>> NavigatorColorCollection
        {
            get
            {
                return Model.NavigatorColorCollection;
            }
        }
        #region [Constructor]
        public EnvironmentSettingVM(EnvironmentSettingModel model) : base(model) { }
        #endregion
    }
}
