/*
 * Exposes a device link profile copy model's name and comment to the view. Both properties pass
 * reads and writes straight through to the model, so this class keeps no state of its own.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileCopyVM : PropsDialogViewModel<DeviceLinkProfileCopyModel>
    {
        public DeviceLinkProfileCopyVM(DeviceLinkProfileCopyModel model)
                :base(model)
		{
		}
        public string Name
        {
            get { return Model.ProfileName; }
            set { Model.ProfileName = value; }
        }
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
    }
}
