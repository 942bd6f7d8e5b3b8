/*
 * View model for importing a resource set from a zip file. It wraps a ResourceSetImportModel,
 * passes its name, comment and restore items to the view, and builds the file selection view model
 * that picks the source file. The constructor restores the last used source and folders from
 * AppSettings, and whenever a file is chosen it fills in the resource set name from the file name.
 * Apply checks the folder, the file and the name, remembers the choices for the next import, asks
 * before overwriting a set with the same name, and then hands the work to the model's Apply.
 */
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.Services;
using System;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    /// <summary>
    /// 資源セットのインポートViewModelクラス
    /// </summary>
    public class ResourceSetImportVM : DefaultDialogViewModel<ResourceSetImportModel>
    {
        #region プロパティ
        /// <summary>
        /// ファイル選択のViewModelを設定/取得する。
        /// </summary>
        public FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// 資源セット名称を設定/取得する。
        /// </summary>
        public string ResourceSetName
        {
            get
            {
                return Model.ResourceSetName;
            }
            set
            {
                // Notifications are raised only when the value actually changes; EnableComment is
                // notified too because it is worked out from the name.
                if (!Model.ResourceSetName.Equals(value))
                {
                    Model.ResourceSetName = value;
                    OnPropertyChanged("ResourceSetName");
                    OnPropertyChanged("EnableComment");
                }
            }
        }
        /// <summary>
        /// 資源セットコメントを設定/取得する。
        /// </summary>
        public string ResourceSetComment
        {
            get
            {
                return Model.ResourceSetComment;
            }
            set
            {
                // Written straight to the model with no change notification.
                Model.ResourceSetComment = value;
            }
        }
        /// <summary>
        /// コメント入力を許可するどうかを設定/取得する。
        /// </summary>
        public bool EnableComment
        {
            get
            {
                // Comments may be edited for any set name except the list's SYSTEM_DEFAULT name.
                return (!ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT));
            }
        }
        /// <summary>
        /// ビューへ表示するリスト表示用データを設定/取得する。
        /// </summary>
        public ObservableCollection<RestoreItem> RestoreItems { get { return Model.RestoreItems; } }
        #endregion
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">資源セットインポートダイアログのモデル</param>
        public ResourceSetImportVM(ResourceSetImportModel model)
            : base(model)
        {
            // ビュー表示用
            string filters;
            // File dialog filter in the usual description|pattern form, showing only .zip files.
            filters = ApplicationStrings.restore_filter_zipfile + "|*.zip";

            var serverAddr = ServiceBase.GetServerAddress();
            FileSelectionViewModel.SelectableSourceType sourceType;
            // When the server address is a loopback address, only client files are offered;
            // otherwise both client and server are offered.
            if (serverAddr.IsLoopback)
            {
                sourceType = FileSelectionViewModel.SelectableSourceType.Client;
            }
            else
            {
                sourceType = FileSelectionViewModel.SelectableSourceType.Both;
            }

            // ファイル選択ビューモデルを作る。
            FileSelection = new OpenFileSelectionViewModel(filters, false, sourceType, true, false);
            if (sourceType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // A saved source of exactly "Client" restores the client side; any other saved
                // value, including an empty one, gives the server side.
                if ("Client" == AppSettings.Current.ResourceSetImportSource)
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            else
            {
                FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            // A saved folder is used unless it is an empty string, in which case the selection's
            // default path is used; the server folder below follows the same rule.
            if (AppSettings.Current.ResourceSetImportClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.ResourceSetImportClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.ResourceSetImportServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.ResourceSetImportServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
            FileSelection.PropertyChanged += (s, e) =>
            {
                // Picking a file resets the name through the ResourceSetName setter, so any name
                // typed earlier is overwritten and the view is notified.
                if (e.PropertyName == "SelectedFileName")
                {
                    // 選択ファイル名が変わったら、（資源セット設定に利用するので）
                    // 資源セット名称の初期値も変える
                    var fn = ((FileSelectionViewModel)s).SelectedFileName;
                    var ext = ".zip";
                    // The extension is cut only when it ends the name, in any letter case.
                    // "Sets.ZIP" has ".zip" at index 4, which equals 8 minus 4, giving "Sets",
                    // while "a.zip.bak" keeps its full name.
                    var extIdx = fn.LastIndexOf(ext, StringComparison.OrdinalIgnoreCase);
                    if (extIdx >= 0 && extIdx == fn.Length - ext.Length)
                    {
                        fn = fn.Substring(0, extIdx);
                    }
                    ResourceSetName = fn;
                }
            };
        }
        #endregion

        #region ハンドラ
        /// <summary>
        /// インポート実行イベント。
        /// </summary>
        /// <param name="completed">処理が完了したら、終了したタイミングで呼ぶ</param>
        public override void Apply(Action<bool> completed)
        {
            
            //何も選択されずに実行ボタンが押されたとき、何もしない
            //選択グループが登録されていなければ、実行しない。
            if (FileSelection.SelectedFolderItem == null)
            {
                // Checks run in the order folder, file, name; the first that fails shows its
                // warning and completes with false, and the model is left unchanged.
                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_import_no_folder");
                completed(false);
                return;
            }
            else if (FileSelection.SelectedFileItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_Imposition_NotSelect");
                completed(false);
                return;
            }

            if (ResourceSetName.Length <= 0)
            {

                AsyncMessage.ShowWarningMessage(null, 1, "resourceset_rscsetnamenull_error");
                completed(false);
                return;
            }

            // フォルダ
            Model.SourceType = FileSelection.SourceType;
            Model.SelectedFolder = FileSelection.SelectedFolderItem;
            Model.SelectedFile = FileSelection.SelectedFileItem;
            // The source and folder are saved before the same-name question, so they are kept for
            // the next import even if the user then declines.
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ResourceSetImportSource = "Client";
                AppSettings.Current.ResourceSetImportClientFolder = FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                AppSettings.Current.ResourceSetImportSource = "Server";
                AppSettings.Current.ResourceSetImportServerFolder = FileSelection.SelectedFolderItem.FullName;
            }

            // string.Equals compares ordinally and case-sensitively, so "Set1" and "set1" count as
            // different sets.
            if(ResourceSetInfo.Current.RscSetList.FirstOrDefault(x => x.ResourceSetName.Equals(ResourceSetName)) != null)
            {
                // 同名の資源セットが存在する場合はメッセージを表示し、選択によって動作を切替る。
                AsyncMessageViewBase.NotifyEventHandler notify = (s, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Yes means overwrite: the import runs under the existing name. Any other
                        // answer cancels it.
                        Model.Apply(completed);
                    }
                    else
                    {
                        completed(false);
                    }
                };
                AsyncMessage.ShowWarningMessage(notify, 12, "resourceset_copywarning", ResourceSetName);
            }
            else
            {
                // With no set of that name, the import runs at once and completed is handed on to
                // the model's Apply.
                Model.Apply(completed);
            }

        }
        #endregion
    }
}
