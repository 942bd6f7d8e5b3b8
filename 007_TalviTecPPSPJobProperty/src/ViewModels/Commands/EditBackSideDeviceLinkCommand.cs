/*
 * Opens the device-link profile picker for the back side and stores the chosen profile name on the
 * job properties view model. CanExecute reads the view model's colour correction state, and
 * Execute hands the dialog the current back-side profile as its starting value.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms;
    
    /// <summary>
    /// 裏面プロファイルの編集を行う。
    /// </summary>
    public class EditBackSideDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="EditBackSideDeviceLinkCommand" /> class.
        /// </summary>
        /// <param name="viewModel">Viewモデル</param>
        public EditBackSideDeviceLinkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// コマンドが実行可能かどうかを確認する。
        /// <remarks>Viewモデル内の表裏同一設定が利用可能の場合のみに実行可能です。</remarks>
        /// </summary>
        /// <param name="parameter">ボタンNameプロパティ</param>
        /// <returns>実行可能かどうかの判断結果を返す</returns>
        public override bool CanExecute(object parameter)
        {
            // When the CMYK colour correction unit is unavailable, the command is disabled
            // whatever the model holds.
            if (!this._viewModel.IsCMYKColorCorrectionUnitEnabled)
            {
                return false;
            }

            if (this._viewModel.Model.CMYKColorCorrection)
            {
                // The command is enabled only with CMYK correction on, a device-link profile type,
                // and the front profile not applied to the back side. The enum value is compared
                // as a decimal string, because the model stores the type as text.
                if (this._viewModel.Model.CmykColorCorrectionProfileType == ((uint)JobPropsViewModel.CmkyProfileTypes.DeviceLinkProfile).ToString() && !this._viewModel.CmykDeviceLinkProfileToBackSide)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 実行する。
        /// </summary>
        /// <param name="parameter">Viewモデル</param>
        public override void Execute(object parameter)
        {
            //プロファイル編集のダイアログを開く。
            DeviceLinkProfileFactory dialog = new DeviceLinkProfileFactory(true, false, false);
            dialog.ShowDialog((result, name) =>
            {
                // A null name leaves the current back-side profile unchanged; result is not
                // checked.
                if (null == name) {
                    return;
                }

                // The name is cast to string before it is assigned, so any other object type
                // throws here.
                this._viewModel.BackSideCmykDeviceLinkProfile = (string)name;
            }, this._viewModel.BackSideCmykDeviceLinkProfile);
        }
    }
}
