/*
 * View model for importing device-link profiles. The constructor builds a FileSelectionExVM with
 * ICC, DPF and all-files filters and starts it on the source and folders saved in AppSettings.
 * Apply resolves a path from the selection and requires a profile name for single-file imports. It
 * then validates the name asynchronously, copies the selection into the model, and passes
 * completion to the base Apply. The busy-state properties only read through to the model.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Implements DeviceLinkProfile(D-L Profile) Import process.
    /// </summary>
    public class DeviceLinkProfImportVM : PropsDialogViewModel<DeviceLinkProfImportModel>
    {
        /// <summary>
        /// [ICC Profile Format]
        /// </summary>
        private const string ICMICC = "|*.icm;*.icc|";
        private const string DPF = "|*.dpf|";
        private const string IT8MESTXTFXC = "|*.it8;*.mes;*.txt;*.fxc|";
        /// <summary>
        /// [all format]
        /// </summary>
        private const string ALL_TYPE = "|*.*";

        private FileSelectionExVM _fileSelection = null;

        public FileSelectionExVM FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }

        /// <summary>
        /// This and the next two properties pass through to the model and raise no change
        /// notification here.
        /// </summary>
        public string BusyStateText
        {
            get { return base.Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return base.Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return base.Model.BusyStateProgressValue; }
        }

        public DeviceLinkProfImportVM(DeviceLinkProfImportModel model)
            : base(model)
        {
            CreateFileSelection();
        }

        private void CreateFileSelection() {
            // Produces label|pattern pairs in this order: ICC label with "*.icm;*.icc", the cpmp
            // label with "*.dpf", and the all-files label with "*.*".
            string str = ApplicationStrings.profileImport_filterType_icc + ICMICC
                    + ApplicationStrings.profileImport_filterType_cpmp + DPF
                    + ApplicationStrings.outputProf_creation_fileSelect_all + ALL_TYPE;
            _fileSelection = new FileSelectionExVM(str, true);

            // The saved source is applied only when both sources are selectable; any setting other
            // than "Client" gives Server.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == AppSettings.Current.DeviceLinkProfSource)
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // The client and server folders fall back to their defaults independently when their
            // setting is an empty string.
            if (AppSettings.Current.DeviceLinkProfClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.DeviceLinkProfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.DeviceLinkProfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.DeviceLinkProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = _fileSelection.DefaultServerPath;
            }

        }

        public override void Apply(Action<bool> completed)
        {
            string FullPath = FileSelection.SelectedFilePath;
            // With no direct file path, the path is built from the selected folder and file name,
            // and either being missing stops the import with a message.
            if (FullPath == null)  {
                FolderItem _selectedFolderItem = FileSelection.SelectedFolderItem;
                if (_selectedFolderItem == null) {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string _selectedFileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(_selectedFileName)) {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0) {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // Plain concatenation with no separator added, so the folder's FullName supplies
                // any trailing separator.
                base.Model.FullPath = _selectedFolderItem.FullName + _selectedFileName;
            } else {
                base.Model.FullPath = FullPath;
            }

            // A name is required only when exactly one file is selected; multi-file selections
            // skip this check.
            if(FileSelection.SelectedFileItems.Count == 1 && String.IsNullOrEmpty(this.FileSelection.ProfileName)){
                // DeviceLinkProfile Manager
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name",
                      ApplicationStrings.deviceLinkProfile_mgr_title);
                completed(false);
                return;
            }
            CmsCommonUtils.IsValid(this.FileSelection.ProfileName, (result_data) =>
            {
                if (!result_data) {
                    completed(false);
                    return;
                }

                base.Model.ProfileName    = this.FileSelection.ProfileName;
                base.Model.UploadProfileName = this.FileSelection.UploadProfileName;
                base.Model.Comment        = this.FileSelection.Comment;
                base.Model.SourceType = FileSelection.SourceType;
                // Falls back to the directory of the given path when no folder item is selected.
                base.Model.FolderPath = FileSelection.SelectedFolderItem?.FullName ?? System.IO.Path.GetDirectoryName(FullPath);

                base.Model.FileItems.Clear();
                foreach (FileItem fItem in FileSelection.SelectedFileItems)
                {
                    base.Model.FileItems.Add(fItem);
                }
                // The total is taken from the selection count, which matches the items just
                // copied.
                base.Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;

                bindApply( completed );
            });
        }

        /// <summary>
        /// Forwards to the base Apply from inside the validation callback, so the base step runs
        /// only after the name passes.
        /// </summary>
        private void bindApply(Action<bool> a){
            base.Apply(a);
        }
    }
}
