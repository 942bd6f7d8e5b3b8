/*
 * Opens the calibration picker for text and writes the selected file name into the job properties
 * view model. It can run only while text calibration is set to Select and image settings are not
 * applied to text.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    using System.Linq;
    using TalviTec.PPSP.Framework.ViewModels;

    /// <summary>
    /// テキストのキャリブレーションの選択を行う。
    /// </summary>
    public class TextCalibSelectCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Holds the same view model that is passed to the base constructor; both methods read and
        /// write through it.
        /// </summary>
        private JobPropsViewModel vm;
        /// <summary>
        /// Initializes a new instance of the <see cref="TextCalibSelectCommand" /> class.
        /// </summary>
        /// <param name="viewModel">Viewモデル</param>
        public TextCalibSelectCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            vm = viewModel;
        }

        /// <summary>
        /// コマンドが実行可能かどうかを確認する。
        /// <remarks>キャリブレーションの種類が選択で、イメージ設定をテキストに適用しない場合のみに実行可能です。</remarks>
        /// </summary>
        /// <param name="parameter">ボタンNameプロパティ</param>
        /// <returns>実行可能かどうかの判断結果を返す</returns>
        public override bool CanExecute(object parameter)
        {

            // TextCalibrationType is stored as a string and must parse as an integer, or int.Parse
            // throws. For example, when it equals Select but IQImageSettingToText is true, the
            // command stays disabled.
            if ((int.Parse(vm.TextCalibrationType) == (int)JobPropsViewModel.CalibrationSelectType.Select) && (!vm.IQImageSettingToText))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行する。
        /// </summary>
        /// <param name="parameter">Viewモデル</param>
        public override void Execute(object parameter)
        {
            CalibrationSelectFactory dialog = new CalibrationSelectFactory();
            // The dialog opens with the current TextCalibration as its starting value.
            dialog.ShowDialog((result, fileName) =>
            {
                // Unlike EditBackSideDeviceLinkCommand, the callback assigns the returned name
                // whether or not it is null, and does not look at result.
                vm.TextCalibration = (string)fileName;
            }, vm.TextCalibration);
        }
    }
}
