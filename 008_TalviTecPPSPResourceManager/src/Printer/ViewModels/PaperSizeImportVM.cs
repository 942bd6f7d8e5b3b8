/*
 * Drives the paper-size import dialog. It sets up a multi-select file picker for .psz files on the
 * client or the server, starting in the folders held in the application settings. The picker
 * subclass pushes a suggested name into the view model: the file name when one file is chosen,
 * otherwise empty and read-only. When Import is pressed, Apply checks the selection, then copies
 * the path, folder, source type and file list into PaperSizeImportModel before the base Apply
 * runs.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Model for Import Profile selection
    /// </summary>
    public class PaperSizeImportVM : PropsDialogViewModel<PaperSizeImportModel>
    {
        /// <summary>
        /// These three pass through to the model's busy-state values without raising notifications
        /// of their own.
        /// </summary>
        public string BusyStateText { get { return Model.BusyStateText; } }
        public bool IsIndeterminateBusyState { get { return Model.IsIndeterminateBusyState; } }
        public int BusyStateProgressValue { get { return Model.BusyStateProgressValue; } }

        private PaperSizeImportModel _importModel;
        public PaperSizeImportVM(PaperSizeImportModel model)
            : base(model)
        {
            _importModel = model;
            // The filter follows the "description|pattern" form used by file dialogs, so only
            // *.psz files are listed.
            string paperSizeImportOpenFileFilter = ApplicationStrings.PaperSize_Import_FileSelect + "|*.psz";
            // Multi-select is turned on, and the picker receives this view model so it can update
            // PaperSizeName as the selection changes.
            FileSelection = new PaperSizeImportOpenFileSelectionViewModel(paperSizeImportOpenFileFilter, this, true);
            // The source is preset only when both sources can be chosen. The setting must equal
            // "Client" exactly; any other value, including null, selects Server.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == Framework.AppSettings.Current.PaperSizeSource)
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                else
                    FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            // An empty setting falls back to the picker's default client path. The same rule is
            // applied to the server folder below.
            if (Framework.AppSettings.Current.PaperSizeClientFolder != "")
                FileSelection.InitialFolderPathClient = Framework.AppSettings.Current.PaperSizeClientFolder;
            else
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;

            if (Framework.AppSettings.Current.PaperSizeServerFolder != "")
                FileSelection.InitialFolderPathServer = Framework.AppSettings.Current.PaperSizeServerFolder;
            else
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
        }

        private bool _isProfileNameReadOnly;
        public bool IsProfileNameReadOnly
        {
            get { return _isProfileNameReadOnly; }
            set
            {
                _isProfileNameReadOnly = value;
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }

        private PaperSizeImportOpenFileSelectionViewModel _fileSelection;

        /// <summary>
        /// The setter accepts a name only when exactly one file is selected. With no selection, or
        /// with two or more files, any value is stored as an empty string.
        /// </summary>
        public String PaperSizeName
        {
            get { return _importModel.PaperSizeName; }
            set
            {
                if (FileSelection.SelectedFileItems == null || !(FileSelection.SelectedFileItems.Count == 1))
                    _importModel.PaperSizeName = string.Empty;
                else
                    _importModel.PaperSizeName = value;
            }
        }

        public String PaperSizeComment
        {
            get { return _importModel.PaperSizeComment; }
            set { _importModel.PaperSizeComment = value; }
        }

        public PaperSizeImportOpenFileSelectionViewModel FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }

        /// <summary>
        /// Write-only property that forwards to Model.SourceType. Apply sets it from the picker.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            set { Model.SourceType = value; }
        }

        /// <summary>
        /// Invoked by "Import" Button.
        /// Apply the operation result to the model.
        /// </summary>

        public override void Apply(Action<bool> completed)
        {
            // check selected file
            if (FileSelection.SelectedFileItem == null)
            {
                // Each failure shows a message, reports false to the callback and stops. Nothing
                // is copied into the model in that case.
                AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                completed(false);
                return;
            }

            string path = this.FileSelection.SelectedFilePath;
            // With no direct path, the full path is rebuilt from the folder and file name, and
            // both must be present first.
            if (this.FileSelection.SelectedFilePath == null)
            {
                var selectedFolder = this.FileSelection.SelectedFolderItem;
                // check selected folder
                if (selectedFolder == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                // check selected file
                string fileName = this.FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (FileSelection.SelectedFileItems == null || !(FileSelection.SelectedFileItems.Count > 0))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // The folder name and file name are joined directly with no separator. For
                // example, "C:\Sizes\" + "A4.psz" gives "C:\Sizes\A4.psz", so the folder's
                // FullName must already end in a separator.
                _importModel.FullPath = selectedFolder.FullName + fileName;
            }
            else
            {
                _importModel.FullPath = path;
            }

            _importModel.SelectedFileFullName = this.FileSelection.SelectedFileItem.FullName;
            _importModel.SelectedFilePath = this.FileSelection.SelectedFilePath;
            // The folder is read in both branches, not only when the path is rebuilt.
            _importModel.FolderPath = this.FileSelection.SelectedFolderItem.FullName;
            this.SourceType = this.FileSelection.SourceType;
            // Clearing first means a repeated Apply replaces the earlier file list rather than
            // appending to it.
            _importModel.FileItems.Clear();
            foreach (FileItem item in this.FileSelection.SelectedFileItems)
            {
                _importModel.FileItems.Add(item);
            }
            _importModel.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count;

            // The base Apply runs only after the model holds the full selection, so it works on
            // the current values.
            base.Apply(completed);
        }
    }

    /// <summary>
    /// File picker for the import dialog. It keeps the owning view model's name field and read-only
    /// flag in step with the current selection.
    /// </summary>
    public class PaperSizeImportOpenFileSelectionViewModel : OpenFileSelectionViewModel
    {
        private PaperSizeImportVM _importVM;

        public PaperSizeImportOpenFileSelectionViewModel(string filter,
                                           PaperSizeImportVM importVM,
                                           bool multiSelect = false)
            : base(filter, multiSelect, SelectableSourceType.Both, false, false)
        {
            _importVM = importVM;
        }

        protected override void OnFileSelectionChanged()
        {
            // Changes that leave no selected file are ignored completely. The base handler is not
            // called, and the name is left as it is.
            if (SelectedFileItem != null)
            {
                base.OnFileSelectionChanged();
                if (SelectedFileItems.Count == 1)
                {
                    string fileName = SelectedFileItem.Name;
                    // Removes the text from the last dot onward. For example, "A4 Custom.psz"
                    // gives "A4 Custom". The view model's setter accepts this name because exactly
                    // one file is selected.
                    string title = fileName.Substring(0, fileName.LastIndexOf('.'));
                    _importVM.PaperSizeName = title;
                    _importVM.IsProfileNameReadOnly = false;
                }
                else
                {
                    // With several files there is no single name to offer. The field is cleared
                    // and locked.
                    _importVM.PaperSizeName = string.Empty;
                    _importVM.IsProfileNameReadOnly = true;
                }
            }
        }

        protected override void ReloadFiles(Action<bool> completed)
        {
            // The selection name, suggested name and comment are cleared before the base reload.
            // This stops values from the old file list carrying over; the null check covers a
            // picker built without a view model.
            SelectedFileName = string.Empty;
            if (_importVM != null)
            {
                _importVM.PaperSizeName = string.Empty;
                _importVM.PaperSizeComment = string.Empty;
            }
            base.ReloadFiles(completed);
        }
    }
}
