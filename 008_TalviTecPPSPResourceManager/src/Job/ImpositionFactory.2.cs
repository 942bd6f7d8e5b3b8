/*
 * Opens the imposition manager dialog. The constructor sets title, buttons and size. Each
 * ShowDialog overload guards against a second opening with StartOpening, creates an
 * ImpositionManagerModel and loads it asynchronously. Only on success does it wrap the model in an
 * ImpositionManagerVM and create the view. The callback overload also sets up the model with its
 * job resource type and the set name chosen through SetJobPropRecSetName, so that method must be
 * called before ShowDialog. It then attaches a close handler that unsubscribes FactoryClosed from
 * the JobRecSetRefresh event.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

// JobResourceのダイアログファクトリ
namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// 面付け管理のダイアログファクトリ
    /// </summary>
    public class ImpositionFactory : DialogFactory<ImpositionManagerModel, ImpositionManagerVM, ImpositionManagerFactoryView>
    {
        /// <summary>
        /// 引数無しのコンストラクタ
        /// </summary>
        public ImpositionFactory():this(false)
        {
        }
        /// <summary>
        /// Set name given to the model by ShowDialog(action, selectName). It keeps this default
        /// unless SetJobPropRecSetName is called first.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// プロパティ用のコンストラクタ
        /// </summary>
        /// <param name="isProp"></param>
        public ImpositionFactory(bool isProp)
        {

            this.Title = ApplicationStrings.impositionManager_title;

            // Only the button set differs between the two modes. Title and size are the same.
            if (isProp)
            {
                this.Buttons = 9;//JOB制御-リソース管理ボタンは「OK/キャンセル」
            }
            else
            {
                this.Buttons = 32; //I2013T ImpositionについてはOKボタンがあったほうが分かりやすかったので
            }


            this.Width = 900;  //ダイアログの幅
            this.Height = 600;  //ダイアログの太さ
        }


        /// <summary>
        /// プロパティ用のセットするRECSET名を表示用に指定
        /// </summary>
        public void SetJobPropRecSetName(String strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }
        /// <summary>
        /// ダイアログ呼び出し
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing else happens.
            if (StartOpening())
            {
                return;
            }
            var model = new ImpositionManagerModel();

            model.Load((result) =>
            {
                if (result)
                {
                    // This overload passes no name to select.
                    var vm = new ImpositionManagerVM(model, null);

                    CreateDialogView(vm);
                }
                else
                {
                    // On load failure the error message is shown and CancelOpening is called, so
                    // no view is created.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ呼び出し
        /// </summary>
        /// <param name="action">コールバック</param>
        public override void ShowDialog(Action<String, Object> action)
        {
             // Passes null as the name to select.
             ShowDialog(action, null);
        }


        /// <summary>
        /// ダイアログ呼び出し
        /// </summary>
        /// <param name="action">コールバック</param>
        public void ShowDialog(Action<String, Object> action, String selectName = null)
        {
            if (StartOpening())
            {
                return;
            }
            // This model gets the factory itself, while the parameterless overload builds its
            // model with no arguments.
            var model = new ImpositionManagerModel(this);

            //JOB制御、リソース管理共通
            model.SetModel(model.JobRecType);

            // Must be set before Load runs below.
            model.JobRecSetName = _strRecSetName;
 

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ImpositionManagerVM(model, selectName);

                    CreateDialogView(vm, action);
                    // Attached only after CreateDialogView, because DialogView is created there.
                    this.DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ位置情報等のクリア
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", this.DialogView.DialogResult == true ? true : false);
                args.ArgsAdd("modified", true);

                // Removes FactoryClosed from the JobRecSetRefresh event when the dialog closes.
                // Any exception in this handler is only logged with its stack trace.
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex) { Logger.Debug(ex.StackTrace); }
        }

        /// <summary>
        /// 属性登録完了メッセージ
        /// </summary>
        /// <param name="e"></param>
        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
