/*
 * Wraps DeviceLinkProfPropsModel for its dialog and adds one read-only property, IsFromProfile,
 * which reads the model's flag on every get and keeps no copy of its own.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkProfProps ダイアログのビューモデル
    /// </summary>
    public class DeviceLinkProfPropsVM : PropsDialogViewModel<DeviceLinkProfPropsModel>
    {
        public DeviceLinkProfPropsVM(DeviceLinkProfPropsModel model)
            : base(model)
        {
        }

        /// <summary>
        /// プロファイルから開かれたか（false のときビューは最後のタブを外す）
        /// </summary>
        public bool IsFromProfile
        {
            get { return this.Model.IsFromProfile; }
        }
    }
}
