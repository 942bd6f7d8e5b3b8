/*
 * Read-only view model exposing the JDF job information text from its model to a dialog.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
	public class JdfJobInfoVM : DefaultDialogViewModel<JdfJobInfoModel>
	{
        public JdfJobInfoVM(JdfJobInfoModel model)
            : base(model)
        {
        }

        public string JdfJobInformation
        {
            get
            {
                return base.Model.JdfJobInformation;
            }
        }
    }
}
