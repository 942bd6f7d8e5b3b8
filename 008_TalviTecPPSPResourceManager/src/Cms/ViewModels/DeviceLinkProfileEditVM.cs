/*
 * Binds the DeviceLinkProfileEdit dialog to DeviceLinkProfileEditModel; the constructor only
 * passes the model to the base class, and no members are added.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkProfileEdit ダイアログのビューモデル
    /// </summary>
    public class DeviceLinkProfileEditVM : PropsDialogViewModel<DeviceLinkProfileEditModel>
    {
        public DeviceLinkProfileEditVM(DeviceLinkProfileEditModel model)
            : base(model)
        {
        }
    }
}
