using System.ComponentModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{

    /// <summary>
    /// Dialog view model for a colour-patch file: it picks where the file comes from, sets the
    /// start folders and fills the list name from the chosen file.
    /// </summary>
    public class ColorPatchPropVM : PropsDialogViewModel<ColorPatchPropModel>
    {
        private ColorPatchPropModel _colorpatchPropModel;
        public ColorPatchPropVM(ColorPatchPropModel model) : base(model)
        {
            _colorpatchPropModel = model;

            // Only EPS and TIFF files are offered; the first part of the filter is the label shown
            // to the user.
            string filter = ApplicationStrings.jobRes_fileSelect_type + "|" + "*.eps;*.tif;*.tiff";
            FileSelection = new OpenFileSelectionViewModel(
                filter,
                false,
                 FileSelectionViewModel.SelectableSourceType.Both,
                false,
                false);

            // The client source is used only when the setting asks for it and the service is not
            // on the loopback host; every other case falls back to the server.
            if (AppSettings.Current.ColorPatchSource == "Client" && !(Services.ServiceBase.IsLoopback))
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                this.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty folder setting means none was saved, so the selection's default path is
            // used instead.
            if (AppSettings.Current.ColorPatchClientFolder != "")
            {
                this.FileSelection.InitialFolderPathClient = AppSettings.Current.ColorPatchClientFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }
            // The server folder falls back the same way as the client folder.
            if(AppSettings.Current.ColorPatchServerFolder != "")
            {
                this.FileSelection.InitialFolderPathServer = AppSettings.Current.ColorPatchServerFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }

            // Subscribed last, so setting the source and folders above does not run the handler.
            FileSelection.PropertyChanged += new PropertyChangedEventHandler(FileSelect_PropertyChanged);
        }

        /// <summary>
        /// Takes the name of the selected file as the list name
        /// </summary>
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of file name updates the list name; other selection changes are
            // ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int lastIndex = 0;
                // The check tests the path for null but the name for empty, so both have to be set
                // before the name is read.
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    lastIndex = FileSelection.SelectedFileName.LastIndexOf(".");
                    // A dot at index 0 is not treated as an extension, so ".tif" stays whole;
                    // "patch.v2.tif" becomes "patch.v2".
                    if (lastIndex > 0)
                    {
                        this.JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, lastIndex);
                    }
                    else
                    {
                        this.JobRecListNameProp = FileSelection.SelectedFileName;
                    }
                    // The setter only writes to the model and raises nothing itself, so the
                    // binding is refreshed here.
                    this.OnPropertyChanged("JobRecListNameProp");
                }
            }
        }

        #region Bindings

        public string JobRecListNameProp
        {
            get
            {
                return _colorpatchPropModel.JobRecListNameProp;
            }
            set
            {
                _colorpatchPropModel.JobRecListNameProp = value;
            }
        }

        public string JobRecListCommentProp
        {
            get
            {
                return _colorpatchPropModel.JobRecListCommentProp;
            }
            set
            {
                _colorpatchPropModel.JobRecListCommentProp = value;
            }
        }

        public string JobRecListFileName
        {
            get
            {
                return _colorpatchPropModel.JobRecListFileName;
            }
            set
            {
                _colorpatchPropModel.JobRecListFileName = value;
            }
        }

        public bool IsSelectFile
        {
            get
            {
                return _colorpatchPropModel.IsSelectFile;
            }
            set
            {
                _colorpatchPropModel.IsSelectFile = value;
            }
        }

        /// <summary>
        /// The selection is kept on the model, so the constructor's settings go to the model's
        /// instance.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            get
            {
                return _colorpatchPropModel.FileSelection;
            }
            set
            {
                _colorpatchPropModel.FileSelection = value;
            }
        }
    }
    #endregion
}
