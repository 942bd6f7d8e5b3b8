/*
 * Opens the touch-screen import dialog for imposition, registration-mark or pagination resources.
 * ShowDialog builds a JobResImportCommonModel from the sheet type, record-set name and record-set
 * list stored at construction, then loads it asynchronously. Only when the load succeeds does it
 * wrap the model in a JobResImportCommonVM. SetFolderSettings then copies the source type and
 * starting folders for that sheet type from AppSettings.Current into the view model's
 * FileSelection, and only after that does CreateDialogView show the dialog. A failed load calls
 * CancelOpening instead.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
	/// <summary>
	/// タッチ版インポーズ、レジマイ、ページネーションのファクトリです。
	/// </summary>
	public class JobResTouchImportFactory : DialogFactory<JobResImportCommonModel, JobResImportCommonVM, JobResImportCommonTouchView>
    {
        // シート種別(2:インポーズ 5:レジマイ 14:ページネーション）
        private int _nType;

        // レコードセットリスト　インポーズ設定画面に渡す
        private ObservableCollection<JobResourceSetItemModel> _listRecSet;

        // レコードセット名　インポーズ設定画面に渡す
        private string _strRecSet = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="strRecSet"></param>
        /// <param name="listRecSet"></param>
        public JobResTouchImportFactory(int nType, string strRecSet, ObservableCollection<JobResourceSetItemModel> listRecSet)
        {
            // Nothing is read here; the three values are only kept until ShowDialog passes them to
            // the model constructor.
            _nType = nType;
            _strRecSet = strRecSet;
            _listRecSet = listRecSet;

            // The dialog size is the same for every sheet type.
            Width = 800;
            Height = 750;
            
        }

        /// <summary>
        /// ダイアログを開く
        /// </summary>
        public override void ShowDialog()
        {
            // ダイアログを開く処理を開始
            if (StartOpening()) return;

            // モデルの取得
            var dialogModel = new JobResImportCommonModel(_nType, _strRecSet, _listRecSet);

            // モデルのロード処理
            dialogModel.Load((result) =>
            {

                // Load reports through this callback, and false ends the opening through
                // CancelOpening, so no dialog appears.
                if (result)
                {
                    // モデルが読み込まれていればViewModelを生成
                    var vm = new JobResImportCommonVM(dialogModel);

                    // Must run before CreateDialogView so the dialog opens on the configured
                    // source and folders.
                    SetFolderSettings(vm);

                    // ビューを使ってダイアログを表示
                    CreateDialogView(vm);
                }
                else
                {
                    // 処理を中止
                    CancelOpening();
                }
            });
        }

        // AppSettings.Current から既定のフォルダ設定を表示初期化する
        private void SetFolderSettings(JobResImportCommonVM vm)
        {


            // These defaults never reach FileSelection: the switch either replaces all three or
            // returns.
            var strSource = "";
            var strClientPath = "";
            var strSeverPath = "";

            // Only sheet types 2, 5 and 14 have stored folder settings; any other type returns
            // here, and FileSelection keeps whatever the view model set up.
            switch (_nType)
            {
                case 2: // インポーズ

                    strSource = AppSettings.Current.ImpositionSource;
                    strClientPath = AppSettings.Current.ImpositionClientFolder;
                    strSeverPath = AppSettings.Current.ImpositionServerFolder;
                    break;

                case 5: // レジマイ

                    strSource = AppSettings.Current.UserRegistmarkSource;
                    strClientPath = AppSettings.Current.UserRegistmarkClientFolder;
                    strSeverPath = AppSettings.Current.UserRegistmarkServerFolder;
                    break;

                case 14: // ページネーション

                    strSource = AppSettings.Current.PaginationSource;
                    strClientPath = AppSettings.Current.PaginationClientFolder;
                    strSeverPath = AppSettings.Current.PaginationServerFolder;
                    break;

                default :
                    return;
            }

            // If any one of the three settings is null, nothing is applied at all, not even the
            // source type.
            if (null == strSource || null == strClientPath || null == strSeverPath)
            {
                return;
            }

            // source type
            if ("Client" == strSource)
            {
                // The match is exact and case-sensitive, so any other text, including "" or
                // "client", selects the server source below.
                vm.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vm.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // client Path
            if ("" != strClientPath)
            {
                // An empty saved folder falls back to DefaultClientPath. For example, source
                // "Client" with an empty client folder and a non-empty server folder gives the
                // client source, the default client path and the saved server path.
                vm.FileSelection.InitialFolderPathClient = strClientPath;
            }
            else
            {
                vm.FileSelection.InitialFolderPathClient = vm.FileSelection.DefaultClientPath;
            }


            // server Path
            if ("" != strSeverPath)
            {
                // The server side uses the same fallback, with DefaultServerPath.
                vm.FileSelection.InitialFolderPathServer = strSeverPath;
            }
            else
            {
                vm.FileSelection.InitialFolderPathServer = vm.FileSelection.DefaultServerPath;
            }


        }





        public JobResTouchImportFactory(int nType, string strRecSet)
        {
            _nType = nType;
            _strRecSet = strRecSet;

            this.Width = 800;
            this.Height = 750; 
        }
	}




}
