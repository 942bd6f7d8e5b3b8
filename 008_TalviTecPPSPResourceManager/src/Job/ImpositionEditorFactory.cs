using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{

    /// <summary>
    /// ImpositionManagerビューを生成します。
    /// </summary>
    public class ImpositionEditorFactory : DialogFactory<ImpositionEditorModel, ImpositionEditorViewModel, ImpositionEditorView>
    {
        // 標準ウインドウサイズ設定
        public const int DIALOG_HEIGHT = 768;
        public const int DIALOG_WIDTH = 1024;

        private readonly ImpositionManagerModel _mgrModel;
        /// <summary>
        /// This default reads the current resource set selection, then the constructor always
        /// overwrites it.
        /// </summary>
        private string _strRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        private readonly string _listName = string.Empty;
        private readonly string _comment = string.Empty;
        //追加の１ボタン用フィールド
        public DelegateCommand<ImpositionEditorViewModel> FirstExtraCommand;
        public string FirstExtraTitle = "";
        /// <summary>
        /// 名前を読み取り専用にするかどうか
        /// </summary>
        public bool IsReadOnlyEditName;
        /// <summary>
        /// コメントを読み取り専用にするかどうか
        /// </summary>
        public bool IsReadOnlyEditComment;
        /// <summary>
        /// 特殊ウインドウサイズチェック
        /// </summary>
        public bool IsSpecialPageSettings { get; set; } = false;

        /// <summary>
        /// ImpositionEditorFactoryクラスの新しいインスタスを初期化します。
        /// </summary>
        /// <param name="mgrModel">割付けリソースマネージャモデルクラスのインスタンス</param>
        /// <param name="recSet">リソースセット名</param>
        /// <param name="listName">ジョブ記録リスト名</param>
        /// <param name="comment">コメント</param>
        public ImpositionEditorFactory(ImpositionManagerModel mgrModel, string recSet = "SYSTEM_DEFAULT", string listName = "", string comment = "")
        {
            _mgrModel = mgrModel;
            _strRecSetName = recSet;
            _listName = listName;
            _comment = comment;
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// 割付け編集モジュールを呼び出し表示する
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(new PropDict());
        }

        /// <summary>
        /// 割付け編集モジュールを呼び出し表示する
        /// </summary>
        /// <param name="originalDict">編集前設定を渡して差分確認させる場合は設定する</param>
        public void ShowDialog(PropDict originalDict)
        {

            // The flag is copied onto the shared manager model before the editor model is built,
            // so the editor sees it.
            _mgrModel.IsSpecialPageSettings = IsSpecialPageSettings;
            ImpositionEditorModel model = new ImpositionEditorModel(_mgrModel, _listName, _comment);
            model.ResourceSet = _strRecSetName;
            //編集中割付けIDを取得してImposerに割付け編集を依頼、失敗ならメッセージ表示してキャンセル
            model.SetImpositionTemplateJobId((cmdResult) =>
            {
                if (!cmdResult)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                    return;
                }
                //割付け編集中のジョブが編集可能な状態か確認する
                ImpositionProcess.IsReadyGetLayout(true, false, model.JobId, (resultFlah) =>
                {
                    if (!resultFlah)
                    {
                        //準備できていなければエラーメッセージを表示してキャンセル
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                        }, "ImpositionTemplate_StartFailed_NotReady");
                        CancelOpening();
                        return;
                    }

                    //準備できていればダイアログを起動
                    #region 下部ボタン
                    if (StartOpening()) return;
                    CloseHandler += (s, e) =>
                    {
                        // Closing the dialog always tells the editor model to exit the imposer,
                        // whatever the result.
                        model.ExitImposer();
                    };
                    OpenHandler += (s, e) =>
                    {
                        model.CreateSettingList();
                        model.ShowFormMappingAlert(() =>
                        {
                        });
                    };
                    #endregion
                    model.Load(result =>
                    {
                        if (result)
                        {

                            #region originalDictが指定された時、差分で呼び出す
                            //元の設定をマージしておく
                            if (originalDict != null)
                            {
                                // The original settings are merged before the view model is built,
                                // so it starts from the merged values.
                                model.MergeOriginalDict(originalDict);
                            }
                            ImpositionEditorViewModel vm
                                   = new ImpositionEditorViewModel(model, true, null);
                            vm.IsReadOnlyEditName = IsReadOnlyEditName;
                            vm.IsReadOnlyEditComment = IsReadOnlyEditComment;
                            if (FirstExtraCommand != null)
                            {
                                //1ボタン
                                vm.setFirstExtraButton(FirstExtraTitle, new DelegateCommand(() =>
                                {
                                    FirstExtraCommand.Execute(this.DialogView.DataContext);
                                }));
                            }

                            // Only outside WPF is the view model kept in the static Current.
                            if (Application.IsWpf == false)
                            {
                                ImpositionEditorViewModel.Current = vm;
                            }
                            if ((int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT == _mgrModel.JobRecOperate)//編集
                            {
                                // For edit, users without the editor authority get a read-only
                                // editor.
                                vm.IsReadOnlyMode = !SystemState.LogonState.HasAuthority("ImpositionEditorView");
                                CreateDialogView(vm, "ImpositionEditorView", null, false);
                            }
                            else
                            {
                                CreateDialogView(vm, null, false, null);

                            }
                            //リストを更新するための参照を残しておく
                            DialogView.Closed += addDialog_Closed;
                            #endregion
                            return;
                        }
                        // On a failed load each known result code maps to its own warning; any
                        // other code uses the generic edit error, and the opening is cancelled.
                        switch (model.ResourceResult)
                        {
                            case -15: // リソースセット未存在
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                }, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", model.ResourceSet, _listName);
                                break;
                            case -17: // リスト項目未存在
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                }, 1, "jobRes_ResourceList_Edit_Error", _listName);
                                break;
                            case -19: // リスト項目未入手
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                }, 1, "jobRes_ResourceList_Modify_NG_Edit_Error", _listName);
                                break;
                            case -29: // リソース使用中
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                }, 1, "jobRes_ResourceList_RscUsing_Edit_Error", _listName);
                                break;
                            default:
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                }, 1, "jobRes_ResourceList_Edit_Error", _listName);
                                break;
                        }
                        CancelOpening();

                    });

                });
            });
        }


        /// <summary>
        /// 割付け編集「新規」ボタン。
        /// 割付け編集モジュールを表示
        /// </summary>
        public void ShowNewDialog()
        {
            _mgrModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;
            Title = ApplicationStrings.Imposition_Resource_New_title;
            ShowDialog();
        }

        /// <summary>
        /// 編集「編集」ボタン。
        /// 割付け編集モジュールを表示
        /// </summary>
        public void ShowEditDialog(PropDict originalDict = null)
        {
            _mgrModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
            if (SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit") == false)
            {
                //割付けセレクト権限
                Title = ApplicationStrings.Imposition_Resource_Reference_title;
            }
            else
            {
                Title = ApplicationStrings.Imposition_Resource_Edit_title;
            }

            ShowDialog(originalDict);

        }

        /// <summary>
        /// 追加ダイアログクローズイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // The list is refreshed whether the dialog was accepted or cancelled.
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                _mgrModel.JobResourceListRefresh();
            }
            catch (Exception e1)
            {
                // Refresh errors are only logged, so closing the dialog never throws.
                Logger.Debug(e1.StackTrace);
            }
        }

        public override void NegateDisableContent()
        {
            if (DialogView.DialogContent != null)
            {

                (DialogView.DialogContent as ImpositionEditorView).ImpositionEditorCommandMenuView.NegateDisableContent();

            }
        }


        /// <summary>
        /// listName and comment default to empty and are handed unchanged to the
        /// ImpositionEditorModel created in ShowDialog; mgrModel is shared, and its JobRecOperate
        /// is written by ShowNewDialog and ShowEditDialog.
        /// </summary>
        public ImpositionEditorFactory(ImpositionManagerModel mgrModel, string listName = "", string comment = "")
        {
            this._mgrModel = mgrModel;
            this._listName = listName;
            this._comment = comment;
            this.Height = ImpositionEditorFactory.DIALOG_HEIGHT;
            this.Width = ImpositionEditorFactory.DIALOG_WIDTH;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        public void ShowEditDialog()
        {
            // Users without ImpositionManagerView_Edit authority get the reference title; the
            // view's read-only state is decided separately in ShowDialog from the
            // ImpositionEditorView authority.
            _mgrModel.JobRecOperate = 2;

            //編集の場合、タイトル初期化
            if (!SystemState.LogonState.HasAuthority("ImpositionManagerView_Edit"))
            {
                Title = ApplicationStrings.Imposition_Resource_Reference_title;
            }
            else
            {
                Title = ApplicationStrings.Imposition_Resource_Edit_title;
            }

            ShowDialog();
        }
    }
}
