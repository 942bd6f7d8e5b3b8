/*
 * Opens the job resource import dialog for one resource type and resource set. ShowDialog builds
 * the import model from the type and set name given to the constructor and loads it
 * asynchronously. Only when loading succeeds does it create the view model, apply the folder
 * settings and show the view; a failed load cancels the opening. SetFolderSettings reads the
 * application settings for the type. It runs after the view model exists and before the view is
 * created, so it overrides the picker defaults that the view model constructor chose.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// JOB資源インポートダイアログ生成クラス
    /// </summary>
    public class JobResImportFactory : DialogFactory<JobResImportCommonModel, JobResImportCommonVM, JobResImportCommonView>
    {
        /// <summary>
        /// Resource type number. It selects both the model's content and, in SetFolderSettings,
        /// which group of folder settings applies.
        /// </summary>
        private int _nType;
        private string _strRecSet = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nType">資源種別</param>
        /// <param name="strRecSet">資源セット名</param>
        public JobResImportFactory(int nType, string strRecSet)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            Width = 800d;
            Height = 730d;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, the method stops without building a model or a
            // dialog.
            if (StartOpening())
            {
                return;
            }

            JobResImportCommonModel model = new JobResImportCommonModel(_nType, _strRecSet);
            model.Load(result =>
            {
                if (result)
                {
                    JobResImportCommonVM vm = new JobResImportCommonVM(model);
                    SetFolderSettings(vm);
                    CreateDialogView(vm, (Action<string, object>)null, false, (Window)null);
                    return;
                }
                // Reached only when Load reports false, so the opening started above is undone.
                CancelOpening();
            });
        }

        /// <summary>
        /// 資源種別ごとの初期フォルダ設定
        /// </summary>
        /// <param name="vm"></param>
        private void SetFolderSettings(JobResImportCommonVM vm)
        {
            string source = null;
            string clientFolder = null;
            string serverFolder = null;

            // Only types 2, 5, 14 and 18 have folder settings; any other type leaves all three
            // values null.
            switch (_nType)
            {
                case 2:
                    source = AppSettings.Current.ImpositionSource;
                    clientFolder = AppSettings.Current.ImpositionClientFolder;
                    serverFolder = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5:
                    source = AppSettings.Current.UserRegistmarkSource;
                    clientFolder = AppSettings.Current.UserRegistmarkClientFolder;
                    serverFolder = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14:
                    source = AppSettings.Current.PaginationSource;
                    clientFolder = AppSettings.Current.PaginationClientFolder;
                    serverFolder = AppSettings.Current.PaginationServerFolder;
                    break;
                case 18:
                    source = AppSettings.Current.LcdsSource;
                    clientFolder = AppSettings.Current.LcdsClientFolder;
                    serverFolder = AppSettings.Current.LcdsServerFolder;
                    break;
            }

            // A single missing setting, or a type not listed above, returns here and keeps the
            // picker exactly as the view model constructor set it.
            if (source == null || clientFolder == null || serverFolder == null)
            {
                return;
            }

            // Case-sensitive match: only the exact string "Client" selects the client source,
            // while any other value, for example "client" or an empty string, selects the server.
            if ("Client" == source)
            {
                vm.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vm.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // An empty folder setting falls back to the picker's default path; the server folder
            // below follows the same rule.
            if (clientFolder != "")
            {
                vm.FileSelection.InitialFolderPathClient = clientFolder;
            }
            else
            {
                vm.FileSelection.InitialFolderPathClient = vm.FileSelection.DefaultClientPath;
            }

            if (serverFolder != "")
            {
                vm.FileSelection.InitialFolderPathServer = serverFolder;
                return;
            }
            vm.FileSelection.InitialFolderPathServer = vm.FileSelection.DefaultServerPath;
        }
    }
}
