using System;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Export dialog for device-link profiles; it starts the folder choice from the client and
    /// server folders that DeviceLinkProfExportModel saves in AppSettings.
    /// </summary>
    public class DeviceLinkProfExportVM : PropsDialogViewModel<DeviceLinkProfExportModel>
    {
        public DeviceLinkProfExportVM(DeviceLinkProfExportModel model)
           : base(model)
        {
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.All, false);
            // Any saved source other than "Client" selects the server.
            if (this.FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.All)
            {
                if ("Client" == AppSettings.Current.DeviceLinkProfSource)
                {
                    this.FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this.FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // An empty saved folder falls back to the selector's default path.
            if (!string.IsNullOrEmpty(AppSettings.Current.DeviceLinkProfClientFolder))
            {
                this.FolderSelection.InitialFolderPathClient = AppSettings.Current.DeviceLinkProfClientFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
            }
            if (!string.IsNullOrEmpty(AppSettings.Current.DeviceLinkProfServerFolder))
            {
                this.FolderSelection.InitialFolderPathServer = AppSettings.Current.DeviceLinkProfServerFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// Copies the chosen path, source and folder name into the model before it applies.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            this.Model.SelectedPath = this.FolderSelection.SelectedFilePath;
            this.Model.SourceType = this.FolderSelection.SourceType;
            this.Model.SelectedFolderName = this.FolderSelection.SelectedFileName;
            base.Model.Apply(completed);
        }
    }
}
