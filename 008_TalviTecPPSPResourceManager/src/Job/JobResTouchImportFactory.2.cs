/*
 * Opens a touch-screen import dialog for one job resource type and record set. ShowDialog loads a
 * JobResImportCommonModel asynchronously. On success it builds the view model, applies the
 * per-type file-selection settings from AppSettings and creates the dialog view. On failure it
 * cancels the opening. SetFolderSettings reads _nType, which the constructor fixes, so each
 * factory instance always uses the same settings group.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    using System.Windows;

    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation.Resources.Messages;

    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Views;

    public class JobResTouchImportFactory : DialogFactory<JobResImportCommonModel, JobResImportCommonVM, JobResImportCommonTouchView>
    {
        private int _nType;
        private string _strRecSet = "";

        public JobResTouchImportFactory(int nType, string strRecSet)
        {
            _nType = nType;
            _strRecSet = strRecSet;

            this.Width = 800;
            this.Height = 750; 
        }

        public override void ShowDialog()
        {
            // A true result ends the call before any model is created, so no load or dialog
            // follows.
            if (this.StartOpening())
            {
                return;
            }

            var model = new JobResImportCommonModel(_nType, _strRecSet);

            // The callback decides the outcome. A failed load must call CancelOpening to undo the
            // opening that StartOpening began.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new JobResImportCommonVM(model);
                    // This runs before CreateDialogView, so the file selection already holds the
                    // chosen source and initial folders when the dialog view is built.
                    SetFolderSettings(vm);
                    this.CreateDialogView(vm);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        private void SetFolderSettings(JobResImportCommonVM vm)
        {
            string Source = null;
            string ClientFolder = null;
            string ServerFolder = null;

            // Only types 2, 5, 14 and 18 map to a settings group. Any other type, for example 3,
            // leaves all three values null and returns at the check below, so the view model keeps
            // its own file-selection defaults.
            switch (_nType)
            {
                case 2:
                    Source = AppSettings.Current.ImpositionSource;
                    ClientFolder = AppSettings.Current.ImpositionClientFolder;
                    ServerFolder = AppSettings.Current.ImpositionServerFolder;
                    break;
                case 5:
                    Source = AppSettings.Current.UserRegistmarkSource;
                    ClientFolder = AppSettings.Current.UserRegistmarkClientFolder;
                    ServerFolder = AppSettings.Current.UserRegistmarkServerFolder;
                    break;
                case 14:
                    Source = AppSettings.Current.PaginationSource;
                    ClientFolder = AppSettings.Current.PaginationClientFolder;
                    ServerFolder = AppSettings.Current.PaginationServerFolder;
                    break;
                case 18:
                    Source = AppSettings.Current.LcdsSource;
                    ClientFolder = AppSettings.Current.LcdsClientFolder;
                    ServerFolder = AppSettings.Current.LcdsServerFolder;
                    break;
                default:
                    break;
            }

            // If any one of the three settings is null, none of them are applied. Source, client
            // folder and server folder are set together or not at all.
            if (Source == null || ClientFolder == null || ServerFolder == null)
            {
                return;
            }

            // This is an exact, case-sensitive match. Only "Client" selects the client source, and
            // every other non-null value, including an empty string, selects the service.
            if ("Client" == Source)
            {
                vm.FileSelection.SourceType = TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vm.FileSelection.SourceType = TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Service;
            }

            // An empty folder setting falls back to the selection's default client path rather
            // than an empty initial folder. The server folder below follows the same rule.
            if (ClientFolder != "")
            {
                vm.FileSelection.InitialFolderPathClient = ClientFolder;
            }
            else
            {
                vm.FileSelection.InitialFolderPathClient = vm.FileSelection.DefaultClientPath;
            }

            if (ServerFolder != "")
            {
                vm.FileSelection.InitialFolderPathServer = ServerFolder;
            }
            else
            {
                vm.FileSelection.InitialFolderPathServer = vm.FileSelection.DefaultServerPath;
            }
        }
    }
}
