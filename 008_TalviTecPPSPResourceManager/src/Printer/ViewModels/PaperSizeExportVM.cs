/*
 * Export dialog view model with no state of its own. Name, comment and folder selection are read
 * from and written to the PaperSizeExportModel, and the busy-state values come from the base's
 * Model. The constructor creates a folder selection allowing both sources and picks client or
 * server from the app settings. It then seeds each initial folder from its saved path or the
 * default.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    public class PaperSizeExportVM : PropsDialogViewModel<PaperSizeExportModel>
    {
        private PaperSizeExportModel _exportModel;

        /// <summary>
        /// These are read-only pass-throughs, and this class raises no change notification for
        /// them.
        /// </summary>
        public string BusyStateText { get { return Model.BusyStateText; } }
        public bool IsIndeterminateBusyState { get { return Model.IsIndeterminateBusyState; } }
        public int BusyStateProgressValue { get { return Model.BusyStateProgressValue; } }

        public PaperSizeExportVM(PaperSizeExportModel model)
            : base(model)
        {
            // This must be set before FolderSelection is assigned below, because that setter
            // writes into _exportModel.
            _exportModel = model;

            FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both, false);

            if (FolderSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // This is an exact, case-sensitive match, so any other value, including null,
                // selects the server.
                if ("Client" == AppSettings.Current.PaperSizeSource)
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // Only an empty string falls back to the default path. A null setting is assigned as
            // it is.
            if (AppSettings.Current.PaperSizeClientFolder != "")
            {
                FolderSelection.InitialFolderPathClient = AppSettings.Current.PaperSizeClientFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathClient = FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.PaperSizeServerFolder != "")
            {
                FolderSelection.InitialFolderPathServer = AppSettings.Current.PaperSizeServerFolder;
            }
            else
            {
                FolderSelection.InitialFolderPathServer = FolderSelection.DefaultServerPath;
            }
        }

        public string PaperSizeName
        {
            get
            {
                return _exportModel.PaperSizeName;
            }
            set
            {
                _exportModel.PaperSizeName = value;
            }
        }

        public string PaperSizeComment
        {
            get
            {
                return _exportModel.PaperSizeComment;
            }
            set
            {
                _exportModel.PaperSizeComment = value;
            }
        }

        public FolderSelectionViewModel FolderSelection
        {
            get
            {
                return _exportModel.FolderSelection;
            }
            set
            {
                _exportModel.FolderSelection = value;
            }
        }
    }
}
