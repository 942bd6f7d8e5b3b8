/*
 * View model for the dialog that picks a device link data file from the client or the server. The
 * constructor sets the file filter and restores the last source, folder and file name from
 * AppSettings. Apply takes the typed path, or else joins the selected folder and file name. It
 * checks the file name with the server or client checker, chosen by ServiceBase.IsLoopback. After
 * a passing check it stores the corrected path and the source type in the model, writes the choice
 * back to AppSettings for the constructor to restore next time, and runs the base Apply through
 * bnc.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkFileSelectModel ViewModel class
    /// </summary>
    public class DeviceLinkFileSelectVM : PropsDialogViewModel<DeviceLinkFileSelectModel>
    {
        /// <summary>
        /// Model
        /// </summary>
        public DeviceLinkFileSelectModel _model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">DeviceLinkFileSelectModel</param>
        public DeviceLinkFileSelectVM(DeviceLinkFileSelectModel model) : base(model)
        {
            // This holds the same object the base class exposes as Model, and the methods here use
            // Model.
            _model = model;
            // The filter uses "label|patterns" pairs. The first pair lists .it8, .mes, .txt and
            // .fxc files, and the second shows all files.
            string filter = ApplicationStrings.outputProf_creation_fileSelect_mes + "|*.it8;*.mes;*.txt;*.fxc|" + ApplicationStrings.outputProf_creation_fileSelect_all + "|*.*";
            FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Both, false, false);

            // uint.Parse throws on an empty, non-numeric or negative setting. Values other than 0
            // or 1 leave the source, folder and file name at the selection view model's defaults.
            uint sourceType = uint.Parse(AppSettings.Current.DeviceLinkSourceType);
            if (sourceType == 0)
            {
                FileSelection.SourceType = FileSelectionSourceType.Client;
                FileSelection.InitialFolderPathClient = AppSettings.Current.DeviceLinkColorClientPath;
                FileSelection.InitialFileName = AppSettings.Current.DeviceLinkColorDataClientName;
            }
            else if (1 == sourceType)
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
                FileSelection.InitialFolderPathServer = AppSettings.Current.DeviceLinkColorServerPath;
                FileSelection.InitialFileName = AppSettings.Current.DeviceLinkColorDataServerName;
            }
        }

        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Enter Source Folder Selection
            string filePath = string.Empty;
            string fullPath = string.Empty;

            //inputtext valid
            filePath = FileSelection.SelectedFilePath;
            // A typed path is used as given. Without one, both a folder and a file name must be
            // selected, or an error box is shown and the apply ends with false.
            if (string.IsNullOrEmpty(filePath))
            {
                var item = FileSelection.SelectedFolderItem;
                if (item == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                var fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "outputProfile_import_notSelect");
                    completed(false);
                    return;
                }

                // No separator is added. A FullName of "/data/" with the file "a.it8" gives
                // "/data/a.it8", but a FullName without a trailing slash would run the two names
                // together.
                StringBuilder builder = new StringBuilder();
                builder.Append(item.FullName);
                builder.Append(fileName);
                fullPath = builder.ToString();
            }
            else
            {
                fullPath = filePath;
            }

            // The server-side name check is used when IsLoopback is true, and the client-side
            // check otherwise. Both branches then do the same work.
            if (ServiceBase.IsLoopback)
            {
                // Only the selected file name is checked, not fullPath.
                var fileName = FileSelection.SelectedFileName;
                CmsCommonUtils.ServerCheckFileName(fileName, (result_data) =>
                {
                    if (!result_data)
                        completed(false);
                    else
                    {
                        // The model receives the joined or typed path after CorrectFilePath, not
                        // the raw text.
                        Model.FileName = CmsCommonUtils.CorrectFilePath(fullPath);

                        Model.SourceType = FileSelection.SourceType;

                        // The source type is stored as its numeric value, which the constructor
                        // parses back with uint.Parse.
                        AppSettings.Current.DeviceLinkSourceType = ((uint)FileSelection.SourceType).ToString();

                        if (FileSelection.SourceType == FileSelectionSourceType.Client)
                        {
                            // A trailing slash is trimmed before saving, so "/data/" is stored as
                            // "/data".
                            AppSettings.Current.DeviceLinkColorClientPath = FileSelection.SelectedFolderItem.FullName.TrimEnd(new char[] { '/' });
                            AppSettings.Current.DeviceLinkColorDataClientName = FileSelection.SelectedFileName;
                        }
                        else if (FileSelection.SourceType == FileSelectionSourceType.Server)
                        {
                            AppSettings.Current.DeviceLinkColorServerPath = FileSelection.SelectedFolderItem.FullName.TrimEnd(new char[] { '/' });
                            AppSettings.Current.DeviceLinkColorDataServerName = FileSelection.SelectedFileName;
                        }

                        // The base Apply runs only after the name check passes and the settings
                        // are saved.
                        bnc(completed);
                    }
                });
            }
            else
            {
                var fileName = FileSelection.SelectedFileName;
                // This is the client-side counterpart of the check above. A false result ends the
                // apply without saving anything.
                CmsCommonUtils.ClientCheckFileName(fileName, (result_data) =>
                {
                    if (!result_data)
                        completed(false);
                    else
                    {
                        Model.FileName = CmsCommonUtils.CorrectFilePath(fullPath);

                        Model.SourceType = FileSelection.SourceType;

                        AppSettings.Current.DeviceLinkSourceType = ((uint)FileSelection.SourceType).ToString();

                        if (FileSelection.SourceType == FileSelectionSourceType.Client)
                        {
                            AppSettings.Current.DeviceLinkColorClientPath = FileSelection.SelectedFolderItem.FullName.TrimEnd(new char[] { '/' });
                            AppSettings.Current.DeviceLinkColorDataClientName = FileSelection.SelectedFileName;
                        }
                        else if (FileSelection.SourceType == FileSelectionSourceType.Server)
                        {
                            AppSettings.Current.DeviceLinkColorServerPath = FileSelection.SelectedFolderItem.FullName.TrimEnd(new char[] { '/' });
                            AppSettings.Current.DeviceLinkColorDataServerName = FileSelection.SelectedFileName;
                        }

                        // The base Apply runs last, as in the server branch.
                        bnc(completed);
                    }
                });
            }
        }

        /// <summary>
        /// Calls the base Apply
        /// </summary>
        private void bnc(Action<bool> completed)
        { base.Apply(completed); }
    }
}
