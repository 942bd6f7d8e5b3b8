/*
 * Wraps DeviceLinkProfReferenceModel for its dialog, passes the model's FromPage through
 * unchanged, and adds a default-value command. Executing that command asks the model to reset the
 * reference values, and the view model does nothing with the result it gets back.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkProfReference ダイアログのビューモデル
    /// </summary>
    public class DeviceLinkProfReferenceVM : PropsDialogViewModel<DeviceLinkProfReferenceModel>
    {
        private DelegateCommand<object> _setDefaultCommand;

        public DeviceLinkProfReferenceVM(DeviceLinkProfReferenceModel model)
            : base(model)
        {
            // The command is created once, in the constructor, so the view binds to the same
            // instance for the life of the view model; its parameter is never read.
            this._setDefaultCommand = new DelegateCommand<object>(SetDefaultExecute);
        }

        /// <summary>
        /// 呼び出し元の画面
        /// </summary>
        public CmsShowFromPage FromPage
        {
            get { return this.Model.FromPage; }
        }

        /// <summary>
        /// 既定値ボタン：既定値を取得して表示値に読み込む（失敗時のメッセージはモデルが出す）
        /// </summary>
        public DelegateCommand<object> SetDefaultCommand
        {
            get { return this._setDefaultCommand; }
        }

        private void SetDefaultExecute(object parameter)
        {
            this.Model.ResetDeviceLinkProfReference(result => { });
        }
    }
}
