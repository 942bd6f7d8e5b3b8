/*
 * Backs an export dialog whose name and comment pass straight through to the model, with the
 * model's busy text and progress shown read-only. The constructor presets a folder picker from
 * application settings: it picks client or server source and seeds the initial folder for each. On
 * Apply, the picker's chosen path, source type and folder name are copied into the model before
 * the model's own Apply runs with the completion callback.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class UserTrcExportVM : PropsDialogViewModel<UserTrcExportModel>
    {
        public string UserTrcProfName
        {
            get { return Model.UserTrcProfName; }
            set { Model.UserTrcProfName = value; }
        }

        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }

        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        public UserTrcExportVM(UserTrcExportModel model) : base(model)
        {
            //UserTrc
            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);
            // The source is preset only when the picker allows both kinds. Any UserTrcSource value
            // other than exactly "Client" (case-sensitive) selects Server.
            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.UserTrcSource)
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }

            }

            // Only a stored value of exactly "" falls back to the picker's default client path.
            // Any other value, including null, is used as the initial folder as is.
            if (AppSettings.Current.UserTrcClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.UserTrcClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }


            if (AppSettings.Current.UserTrcServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.UserTrcServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// Setting/Apply button
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            //UserTrc
            Model.SelectedPath = FolderSelection.SelectedFilePath;
            Model.SourceType = FolderSelection.SourceType;
            Model.SelectedFolderName = FolderSelection.SelectedFileName;

            // The picker state has to be copied into the model first so that the model's Apply
            // works on the current selection.
            Model.Apply(completed);
        }
    }
}
