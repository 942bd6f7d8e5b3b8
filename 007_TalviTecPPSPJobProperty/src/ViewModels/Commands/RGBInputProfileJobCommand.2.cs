/*
 * Command behind the RGB input profile combo box. It can run while the view model's
 * RgbProfileNameLabelEnable is true. Running it opens an RgbInputProfileFactory dialog seeded with
 * the current profile name and writes the chosen file name back to the view model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models.Configurations;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// RGB Input Profile ComboBoxのコマンドです
    /// </summary>
    public class RgbInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        #region Fields

        /// <summary>
        /// Created on the first Execute and reused after that.
        /// </summary>
        private RgbInputProfileFactory _factory;

        #endregion
        #region Constructors

        /// <summary>
        /// <see cref="RgbInputProfileJobCommand"/> クラスのインスタンスを生成します。
        /// </summary>
        /// <param name="viewModel"></param>
        public RgbInputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// コマンド実行可否を判定します。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ。</param>
        /// <returns>
        /// true: コマンド実行可能。
        /// false:コマンド実行不可。
        /// </returns>
        public override bool CanExecute(object parameter)
        {
            return _viewModel.RgbProfileNameLabelEnable;
        }

        /// <summary>
        /// コマンドを実行します。
        /// </summary>
        public override void Execute(object parameter)
        {
            // Because of ??, the local data mode is read only once; later changes to
            // IsLocalDataMode do not reach the existing factory.
            _factory = _factory ?? new RgbInputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode);
            // Set on every run, before the dialog is shown.
            _factory.IsFromJobProps = true;
            _factory.ShowDialog((result, fileName) =>
            {
                // The result argument is ignored; whatever fileName the dialog passes is cast to
                // string and assigned.
                this._viewModel.RGBProfileName = (string)fileName;

            }, _viewModel.RGBProfileName);
        }

        #endregion
    }
}
