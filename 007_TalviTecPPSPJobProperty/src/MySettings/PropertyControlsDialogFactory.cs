/*
 * Opens the custom-settings dialog with a fixed size of 900 by 600 and a localized title.
 * ShowDialog builds a model from the job property view model given to the constructor and loads
 * it. In the load callback it wraps the model in a view model and creates the view.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.MySettings
{
    /// <summary>
    /// カスタム設定変更用ダイアログボックスを作るクラス
    /// </summary>
    public class PropertyControlsDialogFactory : DialogFactory<PropertyControlModel, PropertyControlViewModel, PropertyControlView>
    {
        private JobPropsViewModel _vm = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm"></param>
        public PropertyControlsDialogFactory(JobPropsViewModel vm)
        {
            this._vm = vm;
            this.Width = 900;
            this.Height = 600;
            this.Title = JobPropertyStrings.CustomSettingDialog_title;
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, no model or view is created.
            if (StartOpening()) return;

            PropertyControlModel model = new PropertyControlModel(this._vm);
            model.Load(new System.Action<bool>((result) =>
            {
                // The view model and view are built only inside the Load callback, so they see the
                // model after loading. The result flag passed to the callback is not checked.
                PropertyControlViewModel vm = new PropertyControlViewModel(model);
                CreateDialogView(vm);
            }));

        }

    }
}
