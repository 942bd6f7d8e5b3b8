/*
 * Drives the resource-set export dialog. It preselects a client or server folder from saved
 * settings. On Apply it checks that a folder was chosen, copies the folder and its source type
 * into the model, and saves them as the next defaults. It asks before overwriting an existing zip
 * on the client side. The model's Apply performs the export and reports through the same completed
 * callback.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using MessageStrings = TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    public class ResourceSetExportVM : DefaultDialogViewModel<ResourceSetExportModel>
    {
        public FolderSelectionViewModel FolderSelection { get; set; }

        public string ResourceSetName {
            get
            {
                return Model.ResourceSetName;
            }
        }

        public string ResourceSetComment {
            get
            {
                return Model.ResourceSetComment;
            }
        }

        /// <summary>
        /// Both sources are offered, so the saved source string picks the side. Only the exact
        /// value "Client" selects the client; any other value, including an unset one, falls back
        /// to the server.
        /// </summary>
        public ResourceSetExportVM(ResourceSetExportModel model)
            : base(model)
        {
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.ResourceSetExportSource)
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty saved folder means none was remembered, so the folder view's default path
            // is used instead.
            if (AppSettings.Current.ResourceSetExportClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.ResourceSetExportClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ResourceSetExportServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.ResourceSetExportServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// Without a selected path nothing is exported, and completed gets false.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(FolderSelection.SelectedFilePath))
            {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "profile_export_notSelect");
                completed.Invoke(false);
                return;
            }

            Model.FolderPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;

            // Settings are saved before the overwrite prompt, so the choice is remembered even if
            // the user then answers No.
            if (FolderSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ResourceSetExportSource = "Client";
                AppSettings.Current.ResourceSetExportClientFolder = FolderSelection.SelectedFilePath;
            }
            else
            {
                AppSettings.Current.ResourceSetExportSource = "Server";
                AppSettings.Current.ResourceSetExportServerFolder = FolderSelection.SelectedFilePath;
            }

            // Only client exports are checked here. The path is built by plain concatenation, so
            // the selected folder must end with a separator to match: folder "C:\Out\" with set
            // "A" tests "C:\Out\A.zip". Yes goes on to the model's Apply, and No reports false.
            if (FolderSelection.SourceType == FileSelectionSourceType.Client && (File.Exists(FolderSelection.SelectedFilePath + ResourceSetName + ".zip")))
            {
                AsyncMessageViewBase.NotifyEventHandler CompletedEvent = (s, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        Model.Apply(completed);
                    }
                    else
                    {
                        completed.Invoke(false);
                    }
                };
                AsyncMessage.ShowWarningMessage(CompletedEvent, (int)ASyncMessageButtons.YesNo, "common_resource_export_already_exist", ResourceSetName);
            }
            else
            {
                Model.Apply(completed);
            }
        }

    }
}
