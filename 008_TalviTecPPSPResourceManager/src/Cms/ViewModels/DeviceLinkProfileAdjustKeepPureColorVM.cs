/*
 * Drives the pure-color keeping dialog on DeviceLinkProfileAdjustModel. Apply asks the model to
 * set keep-pure-color and reports success to its caller only when the model answers OK.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 純色保持ダイアログのビューモデル。調整画面と同じモデルを使うので、ここでの変更は調整画面にも表示される。
    /// </summary>
    public class DeviceLinkProfileAdjustKeepPureColorVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        public DeviceLinkProfileAdjustKeepPureColorVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
        }

        /// <summary>
        /// OKボタン：純色と K の設定だけを保存する（プロファイル全体の保存はしない）
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Model.RequestSetKeepPureColor(result =>
            {
                // Any result other than OK is logged with its value before false is reported.
                if (result != CmsResDlpAdjustResult.OK)
                {
                    Logger.Error("DeviceLink keep pure color failed {0}", result);
                }
                // completed is called once per model callback: true only for OK, false for every
                // other result.
                completed(result == CmsResDlpAdjustResult.OK);
            });
        }
    }
}
