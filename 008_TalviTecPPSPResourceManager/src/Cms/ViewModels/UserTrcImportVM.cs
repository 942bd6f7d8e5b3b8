/*
 * Collects the user's choice of user tone curve (*.dpu) files and hands it to the import model.
 * The constructor builds the file selector and restores the last source and folders from
 * application settings, using the selector's default paths when a stored folder is empty. Apply
 * turns the selection into a full path and checks that a folder and a file, and for a single file
 * a profile name, are present. It then validates the name asynchronously before copying the
 * selection into the model and letting the base class apply it. Every failed check ends with
 * completed(false).
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ユーザートーンカーブ (*.dpu) インポート画面のVM。ファイル選択の結果をモデルに渡してインポートさせる。
    /// </summary>
    public class UserTrcImportVM : PropsDialogViewModel<UserTrcImportModel>
    {
        /// <summary>
        /// Appended to the localized filter label to form a dialog filter of the shape label|*.dpu.
        /// </summary>
        private const string DPU = "|*.dpu";

        public UserTrcImportVM(UserTrcImportModel model) : base(model)
        {
            FileSelection = new FileSelectionExVM(ApplicationStrings.profileImport_filterType_userTrc + DPU, true);

            // 前回の参照先 (クライアント/サーバー) とフォルダを復元する
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Any stored value other than exactly "Client", including an empty one, selects
                // the server source.
                FileSelection.SourceType = ("Client" == AppSettings.Current.UserTrcSource)
                    ? FileSelectionSourceType.Client : FileSelectionSourceType.Server;
            }
            // Only an empty stored folder falls back to the selector's default path; the server
            // folder below follows the same rule.
            FileSelection.InitialFolderPathClient = (AppSettings.Current.UserTrcClientFolder != "")
                ? AppSettings.Current.UserTrcClientFolder : FileSelection.DefaultClientPath;
            FileSelection.InitialFolderPathServer = (AppSettings.Current.UserTrcServerFolder != "")
                ? AppSettings.Current.UserTrcServerFolder : FileSelection.DefaultServerPath;
        }

        public FileSelectionExVM FileSelection { get; set; }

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

        public override void Apply(Action<bool> completed)
        {
            // A null file path means the user picked a folder, so the path is rebuilt from the
            // folder and the typed file name.
            string selectFile = FileSelection.SelectedFilePath;
            //フォルダ選択の場合、ファイル部分の値を取得して、パス(パス+ファイル名)を生成
            if (selectFile == null)
            {
                var selectFolder = FileSelection.SelectedFolderItem;
                if (selectFolder == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }
                if (String.IsNullOrEmpty(FileSelection.SelectedFileName)
                    || FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count == 0)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                // The folder name and file name are joined by plain concatenation with no
                // separator added.
                Model.FullPath = selectFolder.FullName + FileSelection.SelectedFileName;
            }
            else
            {
                Model.FullPath = selectFile;
            }
            // 1ファイルのときはプロファイル名が必要
            if (FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                // A single selected file needs a profile name; when several files are selected
                // this check is skipped.
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", MessageStrings.profile_import_userTrc);
                completed(false);
                return;
            }
            // The validation result arrives through the callback, and only a true result
            // continues, so the model is filled only after the name passes.
            CmsCommonUtils.IsValid(FileSelection.ProfileName, result_data =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                Model.ProfileName = FileSelection.ProfileName;
                Model.UploadProfileName = FileSelection.UploadProfileName;
                Model.Comment = FileSelection.Comment;
                Model.SourceType = FileSelection.SourceType;
                // FolderPath is taken from the folder item even when a file path was selected
                // directly.
                Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
                // The list is cleared before refilling so items from an earlier Apply do not
                // remain.
                Model.FileItems.Clear();
                foreach (FileItem fileItem in FileSelection.SelectedFileItems)
                {
                    Model.FileItems.Add(fileItem);
                }
                Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
                // The base Apply runs last, so the model holds every copied value before it
                // applies.
                base.Apply(completed);
            }, "");
        }
    }
}
