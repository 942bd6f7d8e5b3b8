/*
 * Drives the RGB input profile import dialog. The constructor builds a file selection view model
 * filtered to ICC profiles and seeds its source side and starting folders from
 * AppSettings.Current. Apply checks the selection, then copies the path, names, comment, source,
 * folder and chosen files into the model. It then hands completion to the base class. The busy
 * state properties read straight through to the model.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class RgbInputProfImportVM : PropsDialogViewModel<RgbInputProfImportModel>
    {
        private FileSelectionExVM _fileSelection;

        public FileSelectionExVM FileSelection { get { return _fileSelection; } set { _fileSelection = value; } }

        public string BusyStateText { get { return this.Model.BusyStateText; } }
        public bool IsIndeterminateBusyState { get { return this.Model.IsIndeterminateBusyState; } }
        public int BusyStateProgressValue { get { return this.Model.BusyStateProgressValue; } }

        /// <summary>
        /// Combined with display text into the pipe-separated filter format: a label, then
        /// *.icm;*.icc, then an all-files label and *.*.
        /// </summary>
        private const string ICMICC = "|*.icm;*.icc|";
        private const string ALL_TYPE = "|*.*";

        public RgbInputProfImportVM(RgbInputProfImportModel model) : base(model)
        {
            CreateFileSelection();
        }

        private void CreateFileSelection()
        {
            string filter = string.Empty;

            filter = ApplicationStrings.profileImport_filterType_icc +
                     ICMICC + ApplicationStrings.outputProf_creation_fileSelect_all + ALL_TYPE;

            _fileSelection = new FileSelectionExVM(filter, true);

            // The source side is chosen only when both client and server are selectable; the
            // stored setting must equal Client exactly, and any other value selects the server.
            if (this.FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if (AppSettings.Current.RgbInputProfSource == "Client")
                {
                    this.FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this.FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // Only an exactly empty setting falls back to the default folder, and client and
            // server each have their own stored folder.
            if (AppSettings.Current.RgbInputProfClientFolder != string.Empty)
            {
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.RgbInputProfClientFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.RgbInputProfServerFolder != string.Empty)
            {
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.RgbInputProfServerFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }
        }

        public override void Apply(Action<bool> completed)
        {
            var fullePath = FileSelection.SelectedFilePath;
            // With no full path, the path is rebuilt from the selected folder and file name, and
            // each missing piece stops Apply with an error message and completed(false).
            if (fullePath == null)
            {
                var selectedFolderItem = FileSelection.SelectedFolderItem;
                if (selectedFolderItem == null)
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (this.FileSelection.SelectedFileItems == null ||
                    this.FileSelection.SelectedFileItems.Count <= 0)
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null,
                        "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // Joined without a separator, so the folder's FullName must already end in one: a
                // folder of C:\Prof\ and a file a.icc give C:\Prof\a.icc.
                Model.FullPath = String.Format("{0}{1}", selectedFolderItem.FullName, fileName);
            }
            else
            {
                Model.FullPath = fullePath;
            }

            // A profile name is required only when exactly one file is selected; with several
            // files an empty ProfileName passes.
            if (this.FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null,
                    "profile_import_no_name", ApplicationStrings.rgbInputProfile_mgr_title);
                completed(false);
                return;
            }

            Model.ProfileName = FileSelection.ProfileName;
            Model.UploadProfileName = FileSelection.UploadProfileName;
            Model.Comment = FileSelection.Comment;
            Model.SourceType = this.FileSelection.SourceType;
            Model.FolderPath = this.FileSelection.SelectedFolderItem.FullName;
            // Cleared first so a repeated Apply does not keep files from an earlier selection; the
            // total count is stored alongside.
            Model.FileItems.Clear();
            foreach (FileItem item in this.FileSelection.SelectedFileItems)
            {
                Model.FileItems.Add(item);
            }
            Model.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count;

            // Reached only after every check passed; base.Apply reports the result through
            // completed.
            base.Apply(completed);
        }
    }
}
