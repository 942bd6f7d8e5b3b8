/*
 * Builds a fixed-size progress dialog that offers only a Cancel button. Its state lives in a
 * JobResourceProgressModel, which the constructor creates with a reference back to this factory.
 * The public properties read and write that model directly, so callers can update the counts, the
 * resource name, the ticket ID or the canceled flag through the factory. ShowDialog with a
 * callback loads the model; on success it builds the view model, points CloseHandler at its
 * ProgressClose and creates the view, and on failure it shows an error message. CloseDialog closes
 * the view and runs a callback once the view has closed, or runs it at once when no view exists.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// デバイスリンク Process Status ファクトリクラス
    /// </summary>
    public class JobResourceProgressFactory : DialogFactory<JobResourceProgressModel, JobResourceProgressVM, JobResourceProgressView>
    {
        /// <summary>
        /// 画面の幅
        /// </summary>
        private const int WIDTH = 450;

        /// <summary>
        /// 画面の高さ
        /// </summary>
        private const int HEIGHT = 250;

        /// <summary>
        /// Command Mode: JobResourceProgressModel
        /// </summary>
        private JobResourceProgressModel _model;

        /// <summary>
        /// チケットID
        /// </summary>
        public uint TicketId { set { this._model.TickedId = value; } }

        /// <summary>
        /// オートクローズ指定
        /// </summary>
        public bool AutoClose { set { this._model.AutoClose = value; } }

        /// <summary>
        /// TotalCount
        /// </summary>
        public int TotalCount { get { return _model.TotalCount; } set { _model.TotalCount = value; } }

        /// <summary>
        /// CurrentCount
        /// </summary>
        public int CurrentCount { get { return _model.CurrentCount; } set { _model.CurrentCount = value; } }

        /// <summary>
        /// ResName
        /// </summary>
        public string ResName { get { return _model.JobRecName; } set { _model.JobRecName = value; } }

        /// <summary>
        /// 取消
        /// </summary>
        public bool Canceled
        {
            get
            {
                // Canceled, like the other properties, passes straight through to the model, which
                // the constructor always creates, so no null check is needed.
                return _model.Canceled;
            }
            set
            {
                _model.Canceled = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// ※チケットIDは後でVM側で値をセットするのでここでは指定なし
        /// </summary>
        public JobResourceProgressFactory(int type, uint iotId, string JobRecName, int totalCount = 1)
        {
            this.Title = ApplicationStrings.deviceLink_Progress_Title;
            this.Width = WIDTH;
            this.Height = HEIGHT;
            // Only a Cancel button is offered, and the canceled state is read back through
            // Canceled.
            this.Buttons = (int)DialogViewButtons.Cancel;

            // モデルを初期化する
            this._model = new JobResourceProgressModel(this, type, iotId, JobRecName, totalCount);
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // The parameterless ShowDialog has an empty body, so this overload is the one that
            // actually opens the dialog.
            this._model.Load(result =>
            {
                if (result == true)
                {
                    var viewmodel = new JobResourceProgressVM(this._model);

                    // CloseHandler is assigned rather than added to, so it replaces any earlier
                    // handler. It is set before the view is created.
                    this.CloseHandler = new EventHandler(viewmodel.ProgressClose);

                    // The caller's callback is handed on with the view model, so it is tied to
                    // this dialog view.
                    this.CreateDialogView(viewmodel, callerback);

                }
                else
                {
                    // On a failed load no view is created, so a later CloseDialog takes its
                    // no-view path if DialogView is still null.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
        }


        /// <summary>
        ///  Close会話
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void CloseDialog(Action callback)
        {
            // With no view, the callback runs immediately. Callers therefore still get their
            // callback even when the dialog never opened. A null callback is skipped on both
            // paths.
            if (this.DialogView == null)
            {
                if (callback != null)
                {
                    callback();
                }
                return;
            }

            // The handler is subscribed before Close is called, so it is in place even if Closed
            // is raised during the Close call. The callback then runs after the view has closed.
            this.DialogView.Closed += delegate(object s, EventArgs e)
            {
                if (callback != null)
                {
                    callback();
                }

            };

            this.DialogView.Close();
        }
    }
}
