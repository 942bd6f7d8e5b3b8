/*
 * Opens a dialog for the output profile steps of one printer, with only a Cancel button relabelled
 * as "close". The constructor stores the printer ID and sets the title and size. ShowDialog builds
 * the model for that ID, marks it as opened from the CMS output tab, and loads it asynchronously.
 * On success it registers the view model's close handler and then creates the view; on failure it
 * logs and calls CancelOpening.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using Resources = TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// OutputProfileStepFactory ポート間差異対応
    /// </summary>
    public class OutputProfileStepFactory : DialogFactory<OutputProfileStepModel, OutputProfileStepVM, Views.OutputProfileStepView>
    {
        #region 定数
        private const int WIDTH = 600;
        private const int HEIGHT = 500;
        #endregion

        /// <summary>
        /// プリンターのIOT
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputProfileStepFactory(uint iotId)
        {
            // The field initializer reads DeviceInfo.Items[0].Id before this body runs, so at
            // least one device entry must exist even though that value is replaced here.
            _iotId = iotId;

            this.Title = Resources.Messages.ApplicationStrings.outputProfile_mgr_title;
            Width = WIDTH;
            Height = HEIGHT;
            //閉じるボタンのみ
            Buttons = (int)(DialogViewButtons.Cancel);

            // 「×」ボタンの文言「閉じる」表示にカスタマイする
            this.CustomizedButtonLabels((int)DialogViewButtons.Cancel, "common_close_btn");
        }

        /// <summary>
        /// 情報表示の実装
        /// </summary>
        /// <param name="callerback">ダイアログハンドラ</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // モデル生成
            OutputProfileStepModel model = new OutputProfileStepModel(this, _iotId);
            // Set before Load is called, so the model already knows its origin when it loads.
            model.WHEREFROM = WHERE_FROM_ENUM.CMSTAB_OUTPUT;//CMSタブから

            model.Load((result) =>
            {
                if (result)
                {
                    // ビューモデル生成
                    OutputProfileStepVM viewModel = new OutputProfileStepVM(model);
                    // Assigned before CreateDialogView so that closing the dialog goes through the
                    // view model's OutputProfileStepClose.
                    CloseHandler = viewModel.OutputProfileStepClose;

                    CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    // Only the failure branch reaches this line, so the logged result is always
                    // False.
                    TalviTec.PPSP.Foundation.Logger.Error("Get Output print profile step failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

    }
}
