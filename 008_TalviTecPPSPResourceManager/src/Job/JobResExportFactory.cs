/*
 * Opens the job resource export dialog. ShowDialog builds a JobResExportCommonModel from the
 * constructor arguments and loads it asynchronously. On success it creates the view model, presets
 * that view model's folder selection from AppSettings, then creates the dialog view. A failed load
 * cancels the opening. SetFolderSettings runs before CreateDialogView, so the folder selection is
 * already set when the view is created.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using FileSelectionSourceType = TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class JobResExportFactory : DialogFactory<JobResExportCommonModel, JobResExportCommonVM, JobResExportCommonView>
    {
        private int _nType;
        private List<string> _resNames;
        /// <summary>
        /// Starts empty so the three-argument constructor hands "" rather than null to the model as
        /// the comment.
        /// </summary>
        private string _strRecSet = "";
        private string _strRecComment = "";

        public JobResExportFactory(int nType, string strRecSet, List<string> resNames, string strRecComment)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            _resNames = resNames;
            _strRecComment = strRecComment;
            // Both constructors give the dialog the same fixed size of 800 by 730.
            Width = 800;
            Height = 730;
        }

        public JobResExportFactory(int nType, string strRecSet, List<string> resNames)
        {
            _nType = nType;
            _strRecSet = strRecSet;
            _resNames = resNames;
            Width = 800;
            Height = 730;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, no model or view is created.
            if (StartOpening())
            {
                return;
            }

            JobResExportCommonModel model = new JobResExportCommonModel(_nType, _strRecSet, _resNames, _strRecComment);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    JobResExportCommonVM vm = new JobResExportCommonVM(model);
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
            string source = null;
            string client = null;
            string server = null;
            // Only types 2, 5, 14 and 18 have folder settings. Any other type leaves source null,
            // so the method returns and the folder selection keeps its own defaults.
            switch (_nType)
            {
                case 2:
                    source = AppSettings.Current.ImpositionSource;
                    client = AppSettings.Current.ImpositionClientFolder;
                    server = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5:
                    source = AppSettings.Current.UserRegistmarkSource;
                    client = AppSettings.Current.UserRegistmarkClientFolder;
                    server = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14:
                    source = AppSettings.Current.PaginationSource;
                    client = AppSettings.Current.PaginationClientFolder;
                    server = AppSettings.Current.PaginationServerFolder;
                    break;
                case 18:
                    source = AppSettings.Current.LcdsSource;
                    client = AppSettings.Current.LcdsClientFolder;
                    server = AppSettings.Current.LcdsServerFolder;
                    break;
                default:
                    break;
            }
            // A null value from any of the three settings also leaves the folder selection
            // untouched.
            if (source == null || client == null || server == null)
            {
                return;
            }

            // Exact, case-sensitive match: any other value, such as "client" or "", selects
            // Server.
            if ("Client" == source)
            {
                vm.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vm.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty folder setting falls back to the selection's default. For example, an empty
            // ImpositionClientFolder yields DefaultClientPath.
            if (client != "")
            {
                vm.FolderSelection.InitialFolderPathClient = client;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathClient = vm.FolderSelection.DefaultClientPath;
            }

            if (server != "")
            {
                vm.FolderSelection.InitialFolderPathServer = server;
            }
            else
            {
                vm.FolderSelection.InitialFolderPathServer = vm.FolderSelection.DefaultServerPath;
            }
        }
    }
}
