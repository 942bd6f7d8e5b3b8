/*
 * Shows the computed tone curve dialog over DeviceLinkProfileAdjustModel; it adds no members, and
 * its constructor only hands the model to the base class.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 計算されたトーンカーブ（LUT）表示ダイアログのビューモデル。調整画面と同じモデルを表示する。
    /// </summary>
    public class DeviceLinkProfileAdjustLutVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        public DeviceLinkProfileAdjustLutVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
        }
    }
}
