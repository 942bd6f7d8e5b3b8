using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkProfileCopyModel ViewModel class
    /// </summary>
    public class DeviceLinkProfileCopyVM : PropsDialogViewModel<DeviceLinkProfileCopyModel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">DeviceLinkProfileCopyModel</param>
        public DeviceLinkProfileCopyVM(DeviceLinkProfileCopyModel model) : base(model)
        {
        }

        /// <summary>
        /// The profile name
        /// </summary>
        public string Name
        {
            // Reads and writes straight through to the model, so edits here are what Apply
            // validates and sends.
            get { return Model.ProfileName; }
            set { Model.ProfileName = value; }
        }

        /// <summary>
        /// The profile comment
        /// </summary>
        public string Comment
        {
            // Passes through to the model comment, which is sent to the server as the new comment
            // on copy or update.
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
    }
}
