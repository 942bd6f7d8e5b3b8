/*
 * Builds the printer-driver property dialog on DialogFactory. ShowDialog first calls StartOpening,
 * then initializes PropModel asynchronously. It either creates the dialog around a shared
 * precreated DriverProperty or calls CancelOpening. DisposeView detaches that shared view after
 * the dialog closes, so the same instance can host the next dialog.
 */
using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Panels.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.ClientTool
{
    /// <summary>
    /// プリンタドライバのプロパティダイアログを作成するファクトリ
    /// </summary>
    public class PropFactory : DialogFactory<PropModel, PropViewModel, DriverProperty>
    {
        /// <summary>
        /// 事前に作成しておくプロパティビュー（作成に時間がかかるため、表示のたびに使い回す）
        /// </summary>
        private static DriverProperty _precreatedView;

        private PropModel _model;

        public PropFactory(PropModel model)
        {
            _model = model;
        }

        /// <summary>
        /// プロパティビューを事前に作成する
        /// </summary>
        public static void PrecreateView()
        {
            // The field is static, so every factory instance shares this one view. Calling this
            // again replaces it, and a dialog opened before any call receives null.
            _precreatedView = new DriverProperty();
        }

        public override void ShowDialog()
        {
            ShowDialog(null, null);
        }

        /// <summary>
        /// テンプレートと印刷設定を読み込んでからダイアログを表示する
        /// </summary>
        /// <param name="templateName">ダイアログのタイトルにするテンプレート名</param>
        /// <param name="callerback">印刷設定を返す関数</param>
        public void ShowDialog(string templateName, Action<string, object> callerback)
        {
            // When StartOpening returns true nothing more happens. The title is not set and the
            // model is not initialized.
            if (StartOpening()) return;

            this.Title = templateName;
            // The view is created only inside this callback, so the dialog appears after the
            // template options have loaded. Failure calls CancelOpening instead of creating the
            // view.
            _model.Initialize((bool result) =>
            {
                if (result)
                {
                    CreateDialogView(new PropViewModel(_model), _precreatedView, callerback);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// 閉じたダイアログからビューを外す（事前に作成したビューを次の表示で使うため）
        /// </summary>
        public void DisposeView()
        {
            if (this._dialogView != null)
            {
                // Clearing DialogContent detaches the shared view from the closed dialog, since a
                // WPF element can have only one logical parent.
                this._dialogView.DialogContent = null;
                this._dialogView = null;
            }
        }

        /// <summary>
        /// テンプレートのオプションを取得する
        /// </summary>
        public void GetTemplateOptions(string name, Action<ServiceResult, PropDict> callback)
        {
            // The first two arguments are always false and an empty string, and the result arrives
            // only through callback.
            ServiceLocator.Queue.GetTemplateOptions(false, "", name, callback);
        }
    }
}
