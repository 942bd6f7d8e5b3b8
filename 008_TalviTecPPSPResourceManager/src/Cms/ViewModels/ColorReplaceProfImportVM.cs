/*
 * Drives the import of color replacement profiles from .csb files. The constructor builds a file
 * selector and takes the client or server source and the first folders from application settings.
 * Apply checks the selection, works out the full path, and requires a profile name when exactly
 * one file is chosen. It then validates the name asynchronously, and only after that copies the
 * selection into the model and calls the base Apply. Each failed check shows a message and reports
 * false through completed. The busy-state properties only read the model.
 */
using System;

using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Color replacement profile　インポートView Model class
    /// </summary>
    public class ColorReplaceProfImportVM : PropsDialogViewModel<ColorReplaceProfImportModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorReplaceProfImportVM(ColorReplaceProfImportModel model)
            : base(model)
        {
            // FileSelectionVMインスタンス作成
            CreateFileSelection();
        }
        /// <summary>
        /// FileSelectorVM
        /// </summary>
        private FileSelectionExVM _fileSelection;

        /// <summary>
        /// 拡張子の設定
        /// </summary>
        private const string CSB = "|*.csb";
        /// <summary>
        /// FileSelectorVMのプロパティ
        /// </summary>
        public FileSelectionExVM FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }
        /// <summary>
        /// Color replacement profile フォルダからインポートview子コントロールのプロパティ
        /// </summary>
        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }
        /// <summary>
        /// Color replacement profile フォルダからインポートview子コントロールのプロパティ
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }
        /// <summary>
        /// Color replacement profile フォルダからインポートview子コントロールのプロパティ
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }
        
        /// <summary>
        /// FileSelectorVM作成メソッド
        /// </summary>
        private void CreateFileSelection()
        {
            string filterType = string.Empty;
            // The filter is the localized description followed by "|*.csb", the
            // description|pattern form that file dialogs use, so only .csb files are listed.
            filterType = ApplicationStrings.colorReplaceProfile_Import_filterType + ColorReplaceProfImportVM.CSB;

            _fileSelection = new FileSelectionExVM(filterType, true);

            //ClientSourceTypeのとき
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                //Client選択
                if (AppSettings.Current.ColorReplaceProfSource == Enum.GetName(typeof(FileSelectionSourceType), FileSelectionSourceType.Client))
                {
                    // The source is chosen only when the selector allows both kinds. The setting
                    // must equal the enum name "Client" exactly, and any other value, empty
                    // included, picks Server.
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                //Server選択
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            // クライアントの初期表示パス
            if (AppSettings.Current.ColorReplaceProfClientFolder != string.Empty)
            {
                // A stored folder takes priority over the selector's default, and an empty setting
                // falls back to DefaultClientPath; the server path below follows the same rule.
                FileSelection.InitialFolderPathClient = AppSettings.Current.ColorReplaceProfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            // サーバの初期表示パス
            if (AppSettings.Current.ColorReplaceProfServerFolder != string.Empty)
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.ColorReplaceProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// Color replacement profile のimport時メソッド
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(System.Action<bool> completed)
        {
            /*フォルダが開いているとき、ファイル名が未入力とき*/
            if (FileSelection.SelectedFilePath == null)
            {
                // When the selector gives no file path, the path is built from the open folder and
                // the typed name, and all three checks must pass first.
                FolderItem selectFolder = FileSelection.SelectedFolderItem;

                //フォルダが開いていないとき
                if (selectFolder == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed.Invoke(false);
                    return;
                }
                string selectFile = FileSelection.SelectedFileName;

                // ファイルが入力されていないとき
                if (string.IsNullOrEmpty(selectFile))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed.Invoke(false);
                    return;
                }
                //ファイルアイテムから1つも選択されていないとき
                if ((FileSelection.SelectedFileItems == null) || (FileSelection.SelectedFileItems.Count <= 0))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed.Invoke(false);
                    return;
                }
                // The parts are joined by plain concatenation with no separator added: folder
                // "D:\prof\" and name "a.csb" give "D:\prof\a.csb".
                Model.FullPath = selectFolder.FullName + selectFile;
            }
            /*フォルダが開いていないとき、ファイル名がサーバ上から選択するとき*/
            else
            {
                Model.FullPath = FileSelection.SelectedFilePath;
            }

            // FullPath is already set at this point, so a failed name check leaves it changed. A
            // name is required only for a single file; with two or more selected files an empty
            // name goes on to validation.
            if (FileSelection.SelectedFileItems.Count == 1)
            {
                // 名前が入力されていないときはエラーメッセージを表示する
                if (string.IsNullOrEmpty(FileSelection.ProfileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", MessageStrings.profile_import_colorReplace);
                    completed.Invoke(false);
                    return;
                }
            }
            // IsValid reports through a callback, so the model is filled only after it answers
            // true. On false, completed gets false and the model keeps its earlier values apart
            // from FullPath.
            CmsCommonUtils.IsValid(FileSelection.ProfileName, result_data =>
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
                // The list is cleared first so that a repeated Apply does not keep files from an
                // earlier attempt.
                Model.FileItems.Clear();
                foreach (FileItem item in FileSelection.SelectedFileItems)
                {
                    Model.FileItems.Add(item);
                }
                // The total equals the number of selected items, for example 3 when three files
                // are chosen.
                Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;

                //スーパークラスメソッド実行
                base.Apply(completed);
            }, "");
        }
    }
}
