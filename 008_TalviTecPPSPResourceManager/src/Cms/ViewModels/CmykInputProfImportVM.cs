/*
 * Prepares the file selection for importing CMYK input profiles and, on Apply, checks that
 * selection and copies it into the model before the base dialog's apply runs. The constructor
 * creates a CmykPatternSelectionVM and picks its file filter from the model's profile type. It
 * also presets the source type and the initial client and server folders from AppSettings. Apply
 * works out the file path and rejects a missing folder, file or name with an error message and
 * false. It then waits for CmsCommonUtils.IsValid on the profile name before filling the model.
 * The busy-state properties are read straight from the model.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// CmykInputProfImportVM型のクラスです｡
    /// </summary>
    public class CmykInputProfImportVM : PropsDialogViewModel<CmykInputProfImportModel>
    {
        /// <summary>
        /// ICC profile file filter.
        /// </summary>
        private const string ICMICC = "|*.icm;*.icc|";

        /// <summary>
        /// Measurement data file filter.
        /// </summary>
        private const string IT8MESTXTFXC = "|*.it8;*.mes;*.txt;*.fxc|";

        /// <summary>
        /// All files filter.
        /// </summary>
        private const string ALL_TYPE = "|*.*";

        /// <summary>
        /// ICC profile type.
        /// </summary>
        private const string ICCTYPE = "ICC";

        /// <summary>
        /// File selection view model.
        /// </summary>
        private CmykPatternSelectionVM _fileSelection = null;

        /// <summary>
        /// Initializes a new instance of the CmykInputProfImportVM class.
        /// </summary>
        /// <param name="model">data model</param>
        public CmykInputProfImportVM(CmykInputProfImportModel model)
            : base(model)
        {
            // The model's ProfileType is read during this call, so it has to be set before the
            // model is passed to the constructor.
            CreateFileSelection();
        }

        /// <summary>
        /// Gets and sets the Sinle FileSelection.
        /// </summary>
        public CmykPatternSelectionVM FileSelection
        {
            get { return this._fileSelection; }
            set { this._fileSelection = value; }
        }

        /// <summary>
        /// Gets busy state text.
        /// </summary>
        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }
        }

        /// <summary>
        /// Gets busy state progress type.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }
        }

        /// <summary>
        /// Gets busy state progress value.
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }
        }

        /// <summary>
        /// create file selection
        /// </summary>
        private void CreateFileSelection()
        {
            string filter = string.Empty;
            // The filter is made of label and pattern pairs joined by pipes; the constants carry
            // the pipes. A MEASUREMENT type gives "<mes label>|*.it8;*.mes;*.txt;*.fxc|<all
            // label>|*.*", and any other type gets the ICC patterns instead.
            if (this.Model.ProfileType == CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT)
            {
                filter = ApplicationStrings.profileImport_filterType_mes + IT8MESTXTFXC + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;
            }
            else
            {
                filter = ApplicationStrings.profileImport_filterType_icc + ICMICC + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;
            }

            _fileSelection = new CmykPatternSelectionVM(filter, this.Model.ProfileType, true);
            // The source type is preset only when the selection offers both sources. Any setting
            // value other than exactly "Client" selects Server.
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                if (AppSettings.Current.CmykInputProfSource == "Client")
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }

            // An empty setting falls back to the selection's default path. The client and server
            // folders are each chosen on their own.
            if (AppSettings.Current.CmykInputProfClientFolder != "") //get last time folder path
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.CmykInputProfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.CmykInputProfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.CmykInputProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }
 
        /// <summary>
        /// Import profiles.
        /// </summary>
        ///  <param name="completed">Import is ok or no</param>
        public override void Apply(System.Action<bool> completed)
        {
            // When SelectedFilePath is non-null it becomes the full path as it is. Otherwise the
            // path is built from the selected folder and file name after three checks, each ending
            // in an error message and false.
            string SelectedFilePath = FileSelection.SelectedFilePath;
            if (SelectedFilePath == null)
            {
                var item = FileSelection.SelectedFolderItem;

                if (item == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fn = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fn))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if ((FileSelection.SelectedFileItems == null) || (FileSelection.SelectedFileItems.Count <= 0))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // The folder's FullName and the file name are joined with no separator added, e.g.
                // "C:\\data\\" + "a.icc" gives "C:\\data\\a.icc".
                Model.FullPath = item.FullName + fn;
            }          
            else
            {
                Model.FullPath = SelectedFilePath;
            }

            // A profile name is required only when exactly one file is selected. With several
            // files selected, an empty ProfileName passes this check.
            if (((FileSelection.SelectedFileItems.Count == 1) && (string.IsNullOrEmpty(FileSelection.ProfileName))))
            {
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", (new[] { ApplicationStrings.cmykInputProfile_mgr_title }));
                completed(false);
                return;
            }

            // The check is asynchronous, and the model is filled only inside its callback. When
            // validation fails, completed gets false without any further message from this method.
            CmsCommonUtils.IsValid(FileSelection.ProfileName, delegate(bool result_data)
            {
                if (!result_data)
                {
                    completed.Invoke(false);
                    return;
                }

                Model.ProfileName = FileSelection.ProfileName;
                Model.UploadProfileName = FileSelection.UploadProfileName;
                Model.Comment = FileSelection.Comment;
                Model.SourceType = FileSelection.SourceType;
                Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
                // FileItems is cleared before copying, so a repeated Apply does not keep items
                // from an earlier selection. FileItemsTotalNum then records how many were copied.
                Model.FileItems.Clear();
                foreach (Framework.Models.FileSelection.FileItem fileItem in FileSelection.SelectedFileItems)
                {
                    Model.FileItems.Add(fileItem);
                }
                Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
                // The pattern item is passed only when pattern selection is enabled; otherwise the
                // model gets an empty string.
                Model.SelectedPatternItem = FileSelection.IsSetPatternItemEnable ? FileSelection.SelectedPatternItem : string.Empty;
                Apply_Aften(completed);
            }, "");
        }

        /// <summary>
        /// Import profiles.
        /// </summary>
        ///  <param name="completed">Import is ok or no</param>
        private void Apply_Aften(System.Action<bool> completed)
        {
            // This is reached only after validation succeeds, so the base apply always sees a
            // fully filled model and reports its outcome through the same completed callback.
            base.Apply(completed);
        }
    }
}
