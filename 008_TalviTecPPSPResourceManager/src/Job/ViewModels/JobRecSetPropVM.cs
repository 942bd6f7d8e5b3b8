/*
 * Backs the resource-set dialog used to register, copy and restore sets. Every property reads and
 * writes straight through to the shared JobResourceSetCommonPropModel, so that model holds the
 * name, comment, copy target, folder and file selectors and the restore flags. The constructor
 * creates a server-or-client folder selector and a zip-only file selector, stores both in the
 * model, and listens to the file selector. When a file is picked, the handler copies its name
 * without the extension into the set name and raises the change itself, because the pass-through
 * setters raise no notifications.
 */
using System.ComponentModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// JobRecSetPropVMクラス（リソースセット登録処理の：VM）
    /// </summary>
    public class JobRecSetPropVM : PropsDialogViewModel<JobResourceSetCommonPropModel>
    {
        #region フィールド宣言

        /// <summary>ジョブリソースセット共通属性モデル</summary>
        private readonly JobResourceSetCommonPropModel _recsetPropModel;
       
        #endregion

        #region 構築処理

        /// <summary>
        /// Constructor
        /// </summary>
        public JobRecSetPropVM(JobResourceSetCommonPropModel model) : base(model)
        {
            // Must be stored before the selectors are assigned, because the FolderSelection and
            // FileSelection setters below write into this model.
            _recsetPropModel = model;
            // Both selectors may switch between server and client sources, but each starts on the
            // server folder.
            this.FolderSelection = new FolderSelectionViewModel(FileSelectionViewModel.SelectableSourceType.Both)
            {
                SourceType = FileSelectionSourceType.Server
            };
            // Uses the file-dialog filter form label|pattern, so only files ending in .zip are
            // offered, under the restore file-select label.
            string InitialFilterName = ApplicationStrings.ResourceSet_Restore_FileSelect + "|*" + "." + "zip";
            this.FileSelection = new OpenFileSelectionViewModel(InitialFilterName, false, FileSelectionViewModel.SelectableSourceType.Both, false)
            {
                SourceType = FileSelectionSourceType.Server,
            };
            // Subscribes to the selector object now held in the model; if FileSelection is
            // replaced later, this handler stays on the old selector only.
            this.FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }

        /// <summary>
        /// ファイル選択変更イベント(リストア時ファイル名へ自動セットするため)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of SelectedFileName is handled; changes to other selector properties
            // are ignored.
            if (e.PropertyName == "SelectedFileName")
            {
                int pos = 0;
                if (this.FileSelection != null && this.FileSelection.SelectedFileName != "")
                {
                    // LastIndexOf cuts at the final dot only. Example: set01.zip gives set01, and
                    // a.b.zip gives a.b.
                    pos = this.FileSelection.SelectedFileName.LastIndexOf(".");
                    // pos must be above 0: a name with no dot (pos -1), or one whose only dot
                    // comes first such as .zip (pos 0), is copied whole.
                    if (pos > 0)
                    {
                        this.JobRecSetNameProp = this.FileSelection.SelectedFileName.Substring(0, pos);
                    }
                    else
                    {
                        this.JobRecSetNameProp = this.FileSelection.SelectedFileName;
                    }
                    // Needed because the setter writes to the model without notifying, so the
                    // bound name field would otherwise keep showing the old text.
                    this.OnPropertyChanged("JobRecSetNameProp");
                }
            }
        }

        #endregion

        #region 外部インタフェース

        /// <summary>リソースセット属性ダイアログ押下時の名前</summary>
        public string JobRecSetNameProp
        {
            get { return _recsetPropModel.JobRecSetNameProp; }
            set { _recsetPropModel.JobRecSetNameProp = value; }
        }

        /// <summary>リソースセット属性ダイアログ押下時のコメント</summary>
        public string JobRecSetCommentProp
        {
            get { return _recsetPropModel.JobRecSetCommentProp; }
            set { _recsetPropModel.JobRecSetCommentProp = value; }
        }

        /// <summary>コピー元</summary>
        public string CopyRecSetName_Src
        {
            // The copy source is the set name itself and is read-only here; CopyRecSetName_Dist
            // holds the target name.
            get { return _recsetPropModel.JobRecSetNameProp; }
        }


        /// <summary>コピー先</summary>
        public string CopyRecSetName_Dist
        {
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { _recsetPropModel.CopyRecSetName_Dist = value; } 
        }

        /// <summary>Folder選択</summary>
        public FolderSelectionViewModel FolderSelection
        {
#pragma warning disable 612
            get { return _recsetPropModel.FolderSelection; }
#pragma warning restore 612
            set { _recsetPropModel.FolderSelection = value; }
        }

        /// <summary>File選択</summary>
        public FileSelectionViewModel FileSelection
        {
            get { return _recsetPropModel.FileSelection; }
            set { _recsetPropModel.FileSelection = value; }
        }

        /// <summary>リストアモード_面付け</summary>
        public bool IsRestoreImposition
        {
            // Each restore flag selects one part of the set to restore and, like every property
            // here, passes straight to the model with no change notification.
            get { return _recsetPropModel.IsRestoreImposition; }
            set { _recsetPropModel.IsRestoreImposition = value; }
        }

        /// <summary>リストアモード_トラッピング</summary>
        public bool IsRestoreTrapping
        {
            get { return _recsetPropModel.IsRestoreTrapping; }
            set { _recsetPropModel.IsRestoreTrapping = value; }
        }

        /// <summary>リストアモード_透かし線データ</summary>
        public bool IsRestoreWatermark
        {
            get { return _recsetPropModel.IsRestoreWatermark; }
            set { _recsetPropModel.IsRestoreWatermark = value; }
        }

        /// <summary>リストアモード_追加フォームデータ</summary>
        public bool IsRestoreForm
        {
            get { return _recsetPropModel.IsRestoreForm; }
            set { _recsetPropModel.IsRestoreForm = value; }
        }

        /// <summary>リストアモード_用紙クリアマーク設定用画像</summary>
        public bool IsRestoreClearPattern
        {
            get { return _recsetPropModel.IsRestoreClearPattern; }
            set { _recsetPropModel.IsRestoreClearPattern = value; }
        }

        /// <summary>リストアモード_ページ連番</summary>
        public bool IsRestorePagination
        {
            get { return _recsetPropModel.IsRestorePagination; }
            set { _recsetPropModel.IsRestorePagination = value; }
        }

        /// <summary>リストアモード_任意文言設定用画像</summary>
        public bool IsRestoreCustomNote
        {
            get { return _recsetPropModel.IsRestoreCustomNote; }
            set { _recsetPropModel.IsRestoreCustomNote = value; }
        }

        /// <summary>リストアモード_ジョブプロパティ文言</summary>
        public bool IsRestoreJobPropNote
        {
            get { return _recsetPropModel.IsRestoreJobPropNote; }
            set { _recsetPropModel.IsRestoreJobPropNote = value; }
        }

        /// <summary>リストアモード_カラーパッチ</summary>
        public bool IsRestoreColorPatch
        {
            get { return _recsetPropModel.IsRestoreColorPatch; }
            set { _recsetPropModel.IsRestoreColorPatch = value; }
        }
        #endregion
    }
}
