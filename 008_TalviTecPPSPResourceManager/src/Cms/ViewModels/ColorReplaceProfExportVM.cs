/*
 * Exposes an export model to the view. Profile name and comment pass straight through to the
 * model, and its busy text, indeterminate flag and progress value are shown read-only. The
 * constructor prepares a folder picker whose source and starting folders come from the application
 * settings. Apply copies the picked folder into the model, then hands completion to the model's
 * own Apply.
 */
using System;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class ColorReplaceProfExportVM : PropsDialogViewModel<ColorReplaceProfExportModel>
    {
        public string ColorReplaceProfName
        {
            get { return this.Model.ColorReplaceProfName; }
            set { this.Model.ColorReplaceProfName = value; }
        }

        public string Comment
        {
            get { return this.Model.Comment; }
            set { this.Model.Comment = value; }
        }

        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }
        }

        public ColorReplaceProfExportVM(ColorReplaceProfExportModel model)
           : base(model)
        {
            // The picker is built with SelectableSourceType.All, and only in that case is a source
            // chosen. The setting must equal "Client" exactly (ordinal, case-sensitive) to pick
            // Client; any other value, such as "client", yields Server.
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.All, false);
            if (this.FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.All)
            {
                if ("Client" == AppSettings.Current.ColorReplaceProfSource)
                {
                    this.FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this.FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // An empty saved client folder falls back to the picker's default client path; the
            // server folder below follows the same rule.
            if (AppSettings.Current.ColorReplaceProfClientFolder != "")
            {
                this.FolderSelection.InitialFolderPathClient = AppSettings.Current.ColorReplaceProfClientFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathClient = this.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ColorReplaceProfServerFolder != "")
            {
                this.FolderSelection.InitialFolderPathServer = AppSettings.Current.ColorReplaceProfServerFolder;
            }
            else
            {
                this.FolderSelection.InitialFolderPathServer = this.FolderSelection.DefaultServerPath;
            }
        }

        public FolderSelectionViewModel FolderSelection { get; set; }

        public override void Apply(Action<bool> completed)
        {
            // Path, source type and name are copied before Model.Apply runs so the model acts on
            // the user's current choice. The picker's SelectedFileName becomes the model's
            // SelectedFolderName.
            this.Model.SelectedPath = this.FolderSelection.SelectedFilePath;
            this.Model.SourceType = this.FolderSelection.SourceType;
            this.Model.SelectedFolderName = this.FolderSelection.SelectedFileName;
            // completed is passed unchanged to the model, so when and with what result it fires is
            // decided by the model's Apply.
            base.Model.Apply(completed);
        }
    }
}
