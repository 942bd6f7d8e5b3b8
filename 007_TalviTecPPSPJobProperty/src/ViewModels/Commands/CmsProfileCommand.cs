/*
 * Command that opens the colour-profile settings dialog for the job properties view model. It is
 * always enabled, and it discards whatever result the dialog reports.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using ss = TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CmsProfileCommand : TalviTec.PPSP.Framework.ViewModels.ActiveCommandBase<JobPropsViewModel>
    {
        private CMSProfileSettingFactory _factory;
        public CmsProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The factory is created on first use and then reused, so later executions open the
            // dialog through the same factory. The empty callback means nothing in the view model
            // is updated from here.
            _factory = _factory ?? new CMSProfileSettingFactory(_viewModel);
            _factory.ShowDialog(delegate(string result, object dict) {});
        }        
    }
}
