/*
 * Builds the dialog logic for importing density-adjust curve files (.dpd) through a file selector.
 * The constructor configures the selector once, using application settings to choose the client or
 * server source and the starting folders. Apply then works out the chosen path and checks that a
 * file and a profile name are present. It runs the asynchronous name check and only then copies
 * the selection into the model before handing off to the base dialog apply. The busy-state
 * properties pass the model's progress values straight through.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels
{
    /// <summary>
    /// 濃度調整カーブデータインポートのVMクラスを表します。
    /// </summary>
    public class DensityAdjustImportVM : PropsDialogViewModel<DensityAdjustImportModel>
    {
        private FileSelectionExVM _fileSelection;

        /// <summary>
        /// Appended to the localized label to form a "label|*.dpd" filter string, with the file
        /// pattern after the bar.
        /// </summary>
        private const string DPD = "|*.dpd";

        /// <summary>
        /// このクラスのインスタンスの初期化を行います。
        /// </summary>
        /// <param name="model">濃度調整カーブデータ情報一覧に対するModel</param>
        public DensityAdjustImportVM(DensityAdjustImportModel model) : base(model)
        {
            // The selector is created here so that FileSelection is never null once construction
            // ends.
            CreateFileSelection();
        }

        public FileSelectionExVM FileSelection
        {
            get
            {
                return _fileSelection;
            }
			set
            {
                _fileSelection = value;
            }
        }

        /// <summary>
        /// ビジー状態テキストを取得します。
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return Model.BusyStateText;
            }
        }

        /// <summary>
        /// 不確定的な進捗を表示するかどうかを取得します。
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return Model.IsIndeterminateBusyState;
            }
        }

        /// <summary>
        /// 現在の進捗を示す値を取得します。
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return Model.BusyStateProgressValue;
            }
        }

        /// <summary>
        /// ファイル選択の表示対象の”FileType”を作成します。
        /// </summary>
        private void CreateFileSelection()
        {
            string fileType = string.Empty;
            fileType = ApplicationStrings.profileImport_filterType_dpd + DPD;
            this._fileSelection = new FileSelectionExVM(fileType, true);

            // The source is set only when both client and server are selectable. Any settings
            // value other than exactly "Client" selects the server.
            if (FileSelection.SelectableType == Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both)
            {
                if ("Client" == PPSP.Framework.AppSettings.Current.DensityAdjustSource)
                {
                    FileSelection.SourceType = PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Server;
                }
            }
            // An empty folder setting falls back to the selector's default client path. The same
            // rule is applied for the server folder below.
            if (PPSP.Framework.AppSettings.Current.DensityAdjustClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = PPSP.Framework.AppSettings.Current.DensityAdjustClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            if (PPSP.Framework.AppSettings.Current.DensityAdjustServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = PPSP.Framework.AppSettings.Current.DensityAdjustServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// アプリケーションにコマンドによる変更を適用します。
        /// </summary>
        /// <param name="completed">操作が完了したときに呼び出されるデリゲート。変更を適用することができた場合は引数にfalseが設定されます。</param>
        public override void Apply(Action<bool> completed)
        {
            // A null file path means the selection was made in folder mode. In that case the path
            // is assembled from the selected folder and the typed file name.
            string selectFile = FileSelection.SelectedFilePath;

            //フォルダ選択の場合、ファイル部分の値を取得して、パス(パス+ファイル名)を生成
            if (selectFile == null)
            {
                var selectFolder = this.FileSelection.SelectedFolderItem;
                if (selectFolder == null)
                {
                    //選択されていない場合
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");;
                    completed(false);
                    return;
                }
                var fileName = FileSelection.SelectedFileName;
                if (String.IsNullOrEmpty(fileName))
                {
                    //選択されていない場合
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");;
                    completed(false);
                    return;
                }
                if (!(FileSelection.SelectedFileItems != null && FileSelection.SelectedFileItems.Count > 0))
                {
                    //選択されていない場合
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");;
                    completed(false);
                    return;
                }
                // Plain concatenation adds no separator, so the folder name must already end with
                // one. For example, "C:\curves\" + "a.dpd" gives "C:\curves\a.dpd".
                this.Model.FullPath = selectFolder.FullName + fileName;
            }
            else
            {
                this.Model.FullPath = selectFile;
            }
            // A profile name is required only when exactly one file is selected. Multi-file
            // imports skip this check.
            if (FileSelection.SelectedFileItems.Count == 1 && string.IsNullOrEmpty(FileSelection.ProfileName))
            {
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", MessageStrings.profile_import_densityAdjust);
                completed(false);
                return;
            }
            // The name check reports its result through the callback. All model updates and
            // base.Apply happen only after it reports true. A false result completes with false
            // and shows no message here.
            CmsCommonUtils.IsValid(this.FileSelection.ProfileName, result_data =>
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
                Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
                // Clearing first keeps earlier Apply attempts from leaving stale items in the
                // model's list.
                Model.FileItems.Clear();
                foreach (Framework.Models.FileSelection.FileItem fileItem in FileSelection.SelectedFileItems)
                {
                    Model.FileItems.Add(fileItem);
                }
                // The item count is stored separately from the list, so both must be set together.
                Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
                // The same completed delegate is passed on, so the base apply reports the final
                // outcome to the caller.
                base.Apply(completed);
            }, "");
        }
    }
}
