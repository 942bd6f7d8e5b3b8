/*
 * Opens an export dialog for job resources. The constructor stores the resource type, set name,
 * resource names and comment. ShowDialog loads a JobResExportCommonModel from those values. On
 * success, it picks the initial folder source and the client and server folders from AppSettings
 * according to the type, then creates the view. Every path after StartOpening ends in either
 * CreateDialogView or CancelOpening.
 */
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using TalviTec.PPSP.Framework.Models.FileSelection;


namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Job Res Export Data factory
    /// </summary>
    public class JobResTouchExportFactory : DialogFactory<JobResExportCommonModel, JobResExportCommonVM, JobResExportCommonTouchView >
    {
        /// <summary>
        /// Chooses both the model's data and which AppSettings group supplies folder defaults; only
        /// 2, 5 and 14 have a group in SetFolderSettings.
        /// </summary>
        private int _nType;
        private List<string> _resNames;
        private string _strRecSet = "";
        private string _strRecComment = "";
        
        #region private method
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobResTouchExportFactory(int nType, string strRecSet, List<string> resNames , string strRecComment)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            _resNames = resNames;
            _strRecComment = strRecComment;
            Width = 800;
            Height = 600;
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;

            var model = new JobResExportCommonModel(_nType, _strRecSet, _resNames, _strRecComment);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new JobResExportCommonVM(model);
                    //初期フォルダの設定
                    SetFolderSettings(vm);
                    CreateDialogView(vm);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        private void SetFolderSettings(JobResExportCommonVM vm)
        {
            string strSource = null;
            string pathClient = null;
            string pathServer = null;
            // Example: _nType 14 reads the three Pagination settings; any value other than 2, 5 or
            // 14 leaves all three null and the method returns without touching the view model.
            switch (_nType)
            {
                case 2:
                    strSource = AppSettings.Current.ImpositionSource;
                    pathClient = AppSettings.Current.ImpositionClientFolder;
                    pathServer = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5:
                    strSource = AppSettings.Current.UserRegistmarkSource;
                    pathClient = AppSettings.Current.UserRegistmarkClientFolder;
                    pathServer = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14:
                    strSource = AppSettings.Current.PaginationSource;
                    pathClient = AppSettings.Current.PaginationClientFolder;
                    pathServer = AppSettings.Current.PaginationServerFolder;
                    break;
            }
            // A null setting skips all folder setup, while an empty string is not null and falls
            // through to the default-path branches below.
            if (strSource == null || pathClient == null || pathServer == null) return;
            
            //FileSelectionSource
            if ("Client" == strSource) vm.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            else vm.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;

            //Client
            if (pathClient != "") vm.FolderSelection.InitialFolderPathClient = pathClient;
            else vm.FolderSelection.InitialFolderPathClient = vm.FolderSelection.DefaultClientPath;

            //Server
            if (pathServer != "") vm.FolderSelection.InitialFolderPathServer = pathServer;
            else vm.FolderSelection.InitialFolderPathServer = vm.FolderSelection.DefaultServerPath;

            return;
        }

        #endregion
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobResTouchExportFactory(int nType, string strRecSet, List<string> resNames)
		{
			this._nType = nType;
			this._strRecSet = strRecSet;
			this._resNames = resNames;
			this.Width = 800;
			this.Height = 600;
		}
    }
}
