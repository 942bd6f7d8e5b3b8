/*
 * Opens the spot color selection dialog used by color replacement. The flag given to the
 * constructor is passed to the model. The overload that takes a name preselects that spot color
 * once the view has loaded. The view is created only after the model's asynchronous Load succeeds.
 * Otherwise a service call error is shown and opening is cancelled.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
    using System;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Views;

    /// <summary>
    /// 特色選択ダイアログ（カラー置換選択モードの特色管理）のファクトリ。
    /// 選択結果は SpotName と PreviewColor の PropDict で返す。
    /// </summary>
    public class ColorReplaceSelectSpotFactory : DialogFactory<ColorReplaceSelectSpotModel, ColorReplaceSelectSpotVM, ColorReplaceSelectSpotView>
    {
        private const int WIDTH = 800;
        private const int HEIGHT = 600;

        /// <summary>
        /// true: 選んだ特色名をジョブプロパティの値に入れる（'=' と ',' を含む名前は選べない）
        /// </summary>
        private bool _isFromOriginal;

        public ColorReplaceSelectSpotFactory(bool isFromOriginal)
        {
            this._isFromOriginal = isFromOriginal;
            this.Title = ApplicationStrings.spotColorManager_colorReplace_title;
            this.Width = WIDTH;
            this.Height = HEIGHT;
            // OK and Cancel are combined as flags into a single int.
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passing null as the name means no spot color is preselected.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// ダイアログ表示（selectName の特色を選択状態にする）
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The model receives this factory and the flag. The flag is not read anywhere else in
            // this class.
            var model = new ColorReplaceSelectSpotModel(this, this._isFromOriginal);
            model.Load(result =>
            {
                if (result)
                {
                    this.CreateDialogView(new ColorReplaceSelectSpotVM(model), callerback);
                    // Preselection is deferred to the view's Loaded event. The handler captures
                    // selectName from this call.
                    this.DialogView.Loaded += (s, e) =>
                    {
                        var view = this.DialogView.DialogContent as ColorReplaceSelectSpotView;
                        // Nothing is selected when selectName is null or empty, or when the
                        // content is not a ColorReplaceSelectSpotView. The cast assumes the
                        // DataContext is a SpotColorManagerVM.
                        if (!string.IsNullOrEmpty(selectName) && view != null)
                        {
                            ((SpotColorManagerVM)view.DataContext).SetSelectedItem(selectName);
                        }
                    };
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
