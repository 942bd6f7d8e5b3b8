/*
 * Opens the save-under-another-name dialog for a colour replacement profile. The profile's
 * PropDict is kept from construction and handed to a new ColorReplaceCopyModel each time
 * ShowDialog runs. When the model's Load reports success, a view model wraps the model and the
 * dialog view is created with the caller's callback. When Load fails, an error message is shown
 * and the opening is cancelled.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Edit Dialog Start Class
    /// </summary>
    public class ColorReplaceCopyFactory : DialogFactory<ColorReplaceCopyModel, ColorReplaceCopyVM, ColorReplaceCopyView>
    {
        #region 定数 
        /// <summary>
        /// ダイアログサイズ
        /// </summary>
        private const double DIALOG_HEIGHT = 250;
        private const double DIALOG_WIDTH = 400;
        #endregion

        #region プロパティ
        /// <summary>
        /// The constructor replaces this with its argument, so the model always receives the
        /// caller's dictionary rather than the empty one made here.
        /// </summary>
        private PropDict _saveAsInfo = new PropDict();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="info">プロファイル情報</param>
        public ColorReplaceCopyFactory(PropDict info)
        {
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Title = ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;

            _saveAsInfo = info;
        }
        #endregion

        #region 表示処理
        /// <summary>
        /// 表示処理
        /// </summary>
        /// <param name="callerback">コールバック</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true the method ends here, before any model is built.
            if (StartOpening()) return;

            ColorReplaceCopyModel model = new ColorReplaceCopyModel(_saveAsInfo, this);
            // ColorReplaceCopyModel.Load calls back with true straight away, so the view model and
            // view are created before ShowDialog returns.
            model.Load((bool result) =>
            {
                if (result)
                {
                    ColorReplaceCopyVM vm = new ColorReplaceCopyVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.serviceCall_error);
                    CancelOpening();
                    return;
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
        #endregion
    }
}
