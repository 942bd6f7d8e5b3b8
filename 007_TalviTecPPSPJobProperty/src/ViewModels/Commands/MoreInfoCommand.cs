/*
 * Command that shows the details dialog for the job view model; it is always enabled and builds
 * its dialog factory once per command instance.
 */
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// MoreInfoを押下時に実行されるコマンド
    /// </summary>
    public class MoreInfoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Field(s)
        /// <summary>
        /// Null until the first Execute, then reused for every later call, always bound to the view
        /// model given to the constructor.
        /// </summary>
        private MoreInfoDialogFactory _factory;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel">JobPropsViewModel</param>
        public MoreInfoCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        { }
        #endregion

        #region Methods
        /// <summary>
        /// 実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true</returns>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 実行する
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {
            // Reusing the factory means repeated clicks do not build a new one.
            _factory = _factory ?? new MoreInfoDialogFactory(_viewModel); 
            _factory.ShowDialog();
        }

        #endregion
    }
}
