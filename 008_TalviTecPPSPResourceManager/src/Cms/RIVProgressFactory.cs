/*
 * Builds the data transfer progress dialog. The constructor sets title and width, picks the
 * buttons, and creates one model that lives as long as the factory, so AutoClose can be read or
 * set through it at any time after construction. ShowDialog loads that model, and on success makes
 * a view model, hooks its ProgressClose as the close handler and creates the view; on failure it
 * cancels the opening and shows an error message.
 */
using System;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RIVProgressFactory : DialogFactory<RIVProgressModel, RIVProgressVM, RIVProgressView>
    {
        /// <summary>
        /// A button mask with no flag set, so no buttons are shown.
        /// </summary>
        private const Int32 NO_BUTTON_SHOW = 0;

        private RIVProgressModel _model;

        public Boolean AutoClose
        {
            set { this._model.AutoClose = value; }
            get { return this._model.AutoClose; }
        }

        /// <summary>
        /// With isShowCancelBtn false, neither the Cancel button nor the close button is shown.
        /// </summary>
        public RIVProgressFactory(Boolean isShowCancelBtn = true)
        {
			//データ送信中
            Title = ApplicationStrings.Riv_Progress_Title;
            Width = 300;

            //パンチホール位置調整画面はキャンセルボタンを消したい。
            if (isShowCancelBtn)
            {
                Buttons = (Int32)DialogViewButtons.Cancel;
                HasCloseButton = true;
            }
            else
            {
                Buttons = NO_BUTTON_SHOW;
                HasCloseButton = false;
            }
            _model = new RIVProgressModel(this);
        }

        /// <summary>
        /// 進捗の最大値と、時間が不定かどうかを指定する
        /// </summary>
        public RIVProgressFactory(Boolean isShowCancelBtn, Boolean isTimeIndeterminate, Int32 maxTime)
            : this(isShowCancelBtn)
        {
            _model.IsTimeIndeterminate = isTimeIndeterminate;
            _model.MaxTime = maxTime;
        }

        public RIVProgressModel Model
        {
            get { return this._model; }
        }

        /// <summary>
        /// 進捗を currentTime まで進める
        /// </summary>
        public void setProgressStep(Int32 currentTime)
        {
            this._model.CurrentTime = currentTime;
        }

        public override void ShowDialog(Action<String, Object> callerback)
        {
            if (StartOpening()) { return; }

            _model.Load(
                result =>
                {
                    if (result)
                    {

                        RIVProgressVM vm = new RIVProgressVM(_model);
                        // Each call replaces the close handler with the new view model's
                        // ProgressClose.
                        this.CloseHandler = new EventHandler(vm.ProgressClose);

                        CreateDialogView(vm, callerback, false);
                    }
                    else
                    {
                        CancelOpening();
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            );
        }

        public override void ShowDialog()
        {
            // This overload only calls StartOpening and never loads the model.
            if (StartOpening()) { return; }
        }
    }
}
