/*
 * Opens the touch export dialog for one kind of job resource. The constructor stores the type
 * code, record set, resource names and optional comment, and fixes the dialog size at 800 by 600.
 * ShowDialog builds the model and waits for its asynchronous Load. Only on success does it create
 * the view model, seed its folder selection from AppSettings and create the view. A failed load
 * ends with CancelOpening instead, so every opening started here ends in one of those two calls.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Exportダイアログの生成するファクトリです。
    /// </summary>
    public class JobResTouchExportFactory :
		DialogFactory<Models.JobResExportCommonModel, ViewModels.JobResExportCommonVM, Views.JobResExportCommonTouchView>
    {
		/// <summary>
		/// Type
		/// </summary>
		private int _nType = 0;

		private List<string> _resNames;
		
		private string _strRecSet = "";
		
		private string _strRecComment = "";
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobResTouchExportFactory(int nType, string strRecSet, List<string> resNames, string strRecComment)
		{
			this._nType = nType;
			this._strRecSet = strRecSet;
			this._resNames = resNames;
			this._strRecComment = strRecComment;
			this.Width = 800;
			this.Height = 600;
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobResTouchExportFactory(int nType, string strRecSet, List<string> resNames)
		{
			// In this overload the comment field keeps its initial empty value, and that is what
			// ShowDialog hands to the model.
			this._nType = nType;
			this._strRecSet = strRecSet;
			this._resNames = resNames;
			this.Width = 800;
			this.Height = 600;
		}
		
		/// <summary>
		/// ダイアログオープン
		/// </summary>
		public override void ShowDialog()
		{
			// When StartOpening reports true, nothing is built and no load callback runs.
			if (this.StartOpening()) return;

			var model = new JobResExportCommonModel(_nType, _strRecSet, _resNames, _strRecComment);
			model.Load(result =>
			{
				if (result)
				{
					var vm = new JobResExportCommonVM(model);
					// Folder settings are applied before CreateDialogView, so the view is created
					// from a view model whose folder selection is already filled in.
					SetFolderSettings(vm);
					this.CreateDialogView(vm);
				}
				else
				{
					this.CancelOpening();
				}
			});
		}

        /// <summary>
        /// FileSelectionに設定を反映
        /// </summary>
        private void SetFolderSettings(JobResExportCommonVM vm)
        {
            string source = null;
            string foldClient = null;
            string foldServer = null;
            // Only type codes 2, 5, 14 and 18 have folder settings; any other code returns here
            // and leaves the folder selection as the view model built it.
            switch (this._nType)
            {
                case 2: //Imposition
                    source = AppSettings.Current.ImpositionSource;
                    foldClient = AppSettings.Current.ImpositionClientFolder;
                    foldServer = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5: //ユーザーレジストマーク
                    source = AppSettings.Current.UserRegistmarkSource;
                    foldClient = AppSettings.Current.UserRegistmarkClientFolder;
                    foldServer = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14: //Pagination
                    source = AppSettings.Current.PaginationSource;
                    foldClient = AppSettings.Current.PaginationClientFolder;
                    foldServer = AppSettings.Current.PaginationServerFolder;
                    break;
				case 18: //LCDS
					source = AppSettings.Current.LcdsSource;
					foldClient = AppSettings.Current.LcdsClientFolder;
					foldServer = AppSettings.Current.LcdsServerFolder;
					break;
				default:
                    return;
            }

            // If any one of the three settings is null, nothing is changed, not even the source
            // type.
            if (source == null || foldClient == null || foldServer == null)
                return;

            // The comparison is exact and case-sensitive, so any other text, including lower-case
            // client or an empty value, selects the server source.
            if ("Client" == source)
            {
                vm.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vm.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
			
            // An empty folder setting falls back to the view model's default client path; the
            // server path below follows the same rule.
            if (foldClient != "")
            {
                vm.FolderSelection.InitialFolderPathClient = foldClient;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathClient = vm.FolderSelection.DefaultClientPath;
            }
			
            if (foldServer != "")
            {
                vm.FolderSelection.InitialFolderPathServer = foldServer;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathServer = vm.FolderSelection.DefaultServerPath;
            }
        }
    }
}
