/*
 * Lets the user pick an imposition template from a resource set, then loads that template into the
 * editor model or overwrites it, depending on the mode. A private manager model holds the current
 * set name and the template list is built on it, so choosing a set writes the name there and
 * reloads the list. Set names and the set index live on the editor model, while the chosen
 * template is bound from the view. Apply checks the selection, copies its name and comment to the
 * editor model, then passes the completion callback to the mode's operation.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>リソースリスト選択ビューのビューモデル クラスです。
    /// </summary>
    public class ResourceSelectVM : PropsDialogViewModel<ImpositionEditorModel>
    {
        /// <summary>リソース管理モデル
        /// </summary>
        private readonly ImpositionManagerModel _mgrModel;

        /// <summary>「更新」ボタンのコマンド
        /// </summary>
        private ICommand _refreshCommand;

        /// <summary>「更新」ボタンの表示状態
        /// </summary>
        private Visibility _IsVisibleRscRefreshButton;

        /// <summary>
        /// 「リソースセット」コンボボックスの表示状態
        /// </summary>
        private Visibility _IsVisibleRscSet = Visibility.Collapsed;

        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        /// <param name="model">編集モデル</param>
        /// <param name="mode">画面モード</param>
        public ResourceSelectVM(ImpositionEditorModel model, RscEditMode mode)
            : base(model)
        {
            this.Mode = mode;

            // Every reload below first writes the wanted set name into this shared manager model.
            _mgrModel = new ImpositionManagerModel();
            this.JobRecList = new ImpositionListModel(_mgrModel);
            // The first load runs with the manager model's initial set name; after it finishes, if
            // any resource set exists, the first set's name is assigned and the list loads again.
            this.JobRecList.LoadAsync(res =>
            {
                if (model.ResourceSetList.Count > 0)
                {
                    _mgrModel.JobRecSetName = model.ResourceSetList[0];

                    JobRecList.LoadAsync(result =>
                    {
                    });
                }
            });
        }

        /// <summary>リソースセレクト画面のモードを取得します。
        /// </summary>
        public RscEditMode Mode { get; private set; }

        /// <summary>レコードセット名のリストを取得します。
        /// </summary>
        public IList<string> JobRecSet
        {
            get
            {
                return this.Model.ResourceSetList;
            }
        }

        /// <summary>レコードセット名のインデックスを取得又は設定します。
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return this.Model.SelectedItemIndex;
            }
            set
            {
                // The index is stored before the check, so -1 from a cleared selection is kept
                // without a reload, while 2 picks the third set name and reloads the list.
                this.Model.SelectedItemIndex = value;

                if (value >= 0)
                {
                    _mgrModel.JobRecSetName = this.JobRecSet[value];

                    JobRecList.LoadAsync(result =>
                    {
                    });
                }
            }
        }

        /// <summary>ジョブレコードリストを取得又は設定します。
        /// </summary>
        public ImpositionListModel JobRecList { get; set; }

        /// <summary>レコードリストのインデックスを取得又は設定します。
        /// </summary>
        public int JobRecListIndex { get; set; }

        /// <summary>
        /// リソースリストビューで選択されている要素を取得します。
        /// </summary>
        public ImpositionListItemModel JobRscListSelect { get; set; }

        /// <summary>
        /// Apply メソッドはプロパティダイアログ派生クラスがユーザの希望により
        /// 操作内容を適用したい時に呼び出されます。
        /// </summary>
        /// <param name="completed">処理完了通知を行うコールバック。処理成否を設定すること。
        /// （成功時にはtrue, 失敗（Errorの場合）はfalse）</param>
        public override void Apply(System.Action<bool> completed)
        {
            // A template must be selected from the list; otherwise an error message is shown and
            // the caller is told of failure at once.
            if (this.JobRecListIndex < 0 || this.JobRscListSelect == null)
            {
                AsyncMessage.ShowErrorMessage(null, "imposition_template_not_selected_error");
                completed(false);
                return;
            }

            // Name and comment are copied before branching so both the load and the overwrite work
            // on the selected template.
            base.Model.ResourceName = this.JobRscListSelect.JobRecListName;
            base.Model.Comment = this.JobRscListSelect.JobRecListComment;
            switch (this.Mode)
            {
                case RscEditMode.Read:
                    // The import flag is raised before loading, and the model's load reports
                    // success through the same callback.
                    base.Model.IsTemplateImport = true;
                    base.Model.LoadResourceSetting(completed);
                    break;
                case RscEditMode.Write:
                    base.Model.OverwirteResource(completed);
                    break;
                // Any other mode reports failure without touching the model.
                default:
                    completed(false);
                    break;
            }
        }

        /// <summary>
        /// 一覧を再取得する。
        /// </summary>
        public void GetJobRecListReload()
        {
            this.JobRecList.LoadAsync(result =>
            {
            });
        }

        /// <summary>「更新」ボタンのコマンドを取得します。
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                if (_refreshCommand == null)
                {
                    _refreshCommand = new DelegateCommand(() => { this.GetJobRecListReload(); }, null);
                }
                return _refreshCommand;
            }
        }

        /// <summary>
        /// 「再読込」ボタンの表示状態
        /// </summary>
        public Visibility IsVisibleRscRefreshButton
        {
            // The backing field starts at the enum default, Visible, whereas the resource set
            // combo box starts Collapsed.
            get { return _IsVisibleRscRefreshButton; }
            set
            {
                if (_IsVisibleRscRefreshButton != value)
                {
                    _IsVisibleRscRefreshButton = value;
                }
            }
        }

        /// <summary>
        /// 「リソースセット」コンボボックスの表示状態
        /// </summary>
        public Visibility IsVisibleRscSet
        {
            get { return _IsVisibleRscSet; }
            set
            {
                if (_IsVisibleRscSet != value)
                {
                    _IsVisibleRscSet = value;                   
                }
            }
        }

    }
}
