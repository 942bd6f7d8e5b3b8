/*
 * Backs the custom note properties dialog by exposing a CustomNotePropModel through pass-through
 * properties and setting up a file picker for .ps files. The constructor picks the picker's client
 * or server source and its starting folders from AppSettings. It then watches the picker, so that
 * choosing a file fills in the record name from the file name without its extension. All state
 * lives in the model, and the view model only forwards to it.
 */
using System.ComponentModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Custom Note Properties view model.
    /// </summary>
    public class CustomNotePropVM : PropsDialogViewModel<CustomNotePropModel>
    {
        /// <summary>
        /// Same model object handed to the base class; every property below reads and writes
        /// through it.
        /// </summary>
        private CustomNotePropModel _customnotePropModel;
        /// <summary>
        /// CustomNotePropVM constructor.
        /// </summary>
        /// <param name="model">CustomNote Model</param>
        public CustomNotePropVM(CustomNotePropModel model)
            : base(model)
        {
            _customnotePropModel = model;

            string str = ApplicationStrings.jobRes_fileSelect_type1 + "|*.ps";
            // Assigned through the FileSelection property, so the picker is stored on the model.
            FileSelection = new OpenFileSelectionViewModel(str, false,
                        FileSelectionViewModel.SelectableSourceType.Client | FileSelectionViewModel.SelectableSourceType.Server,
                        false, false);

            // Client is used only when the setting asks for it and the service is not on loopback;
            // any other value falls back to Server.
            if ("Client" == AppSettings.Current.CustomNoteSource && !Services.ServiceBase.IsLoopback)
            {
                FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty setting means no saved folder, so the picker's own default path is used;
            // the server folder below follows the same rule.
            if (AppSettings.Current.CustomNoteClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.CustomNoteClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.CustomNoteServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.CustomNoteServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }

            // Attached to the picker created above only; an object later assigned to FileSelection
            // is not watched.
            FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        /// <summary>
        /// OpenFileSelect Event
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">PropertyChanged EventArgs</param>
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFileName")
            {
                int pos = 0;
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    pos = FileSelection.SelectedFileName.LastIndexOf(".");
                    // Strips the last extension only: "note.v1.ps" gives "note.v1". A name with no
                    // dot (-1) or with only a leading dot (0), such as ".ps", is used whole.
                    if (pos > 0)
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, pos);
                    }
                    else
                    {
                        JobRecListNameProp = FileSelection.SelectedFileName;
                    }
                    // Raised by hand because the JobRecListNameProp setter only writes to the
                    // model and raises no notification itself.
                    OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        /// <summary>
        /// The name of current job record.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _customnotePropModel.JobRecListNameProp; }
            set { _customnotePropModel.JobRecListNameProp = value; }
        }

        /// <summary>
        /// The comment of current job record.
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _customnotePropModel.JobRecListCommentProp; }
            set { _customnotePropModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// The custom note file name of current job record.
        /// </summary>
        public string JobRecListFileName
        {
            get { return _customnotePropModel.JobRecListFileName; }
            set { _customnotePropModel.JobRecListFileName = value; }
        }

        /// <summary>
        /// The flag which is true if the custom note file is selected.
        /// </summary>
        public bool IsSelectFile
        {
            get { return _customnotePropModel.IsSelectFile; }
            set { _customnotePropModel.IsSelectFile = value; }
        }

        /// <summary>
        /// FileSelect
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            get { return _customnotePropModel.FileSelection; }
            set { _customnotePropModel.FileSelection = value; }
        }
    }
}
