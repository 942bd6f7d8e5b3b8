/*
 * Wraps the trapping resource-set dialog. The first ShowRecSet builds a DialogView around a
 * TrappingDlgRecSetView and a TrappingDlgRecSetVM over the given TrappingModel, then shows it with
 * the trapping title. Later calls on the same instance reuse the dialog that was already built.
 * When the dialog closes, four events go out through ServiceLocator.Event so that the resource-set
 * list and the trap list refresh and take focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// トラッピング設定ダイアログクラス
    /// </summary>
    public class TrappingDlg
    {
        /// <summary>
        /// ダイアログ高さ
        /// </summary>
        private const int DIALOG_HEIGHT = 400;

        /// <summary>
        /// ダイアログ幅
        /// </summary>
        private const int DIALOG_WIDTH = 650;

        /// <summary>
        /// 画面の表示
        /// </summary>
        private DialogView dialogView;

        /// <summary>
        /// データ管理クラス
        /// </summary>
        private TrappingItemModel _item;

        /// <summary>
        /// データ管理クラス
        /// </summary>
        private TrappingModel _trapModel;
        /// <summary>
        /// Both are created together in Init and kept for the life of this object.
        /// </summary>
        private TrappingDlgRecSetVM vm;
        private TrappingDlgRecSetView view;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">トラップアイテム</param>
        /// <param name="page">トラップページモデル</param>
        public TrappingDlg(TrappingItemModel item, TrappingModel page)
        {
            _item = item;
            _trapModel = page;
        }

        /// <summary>
        ///　Dialog predefinition
        /// </summary>
        private void Init()
        {
            // Building only while dialogView is null stops repeated ShowRecSet calls from creating
            // a second view and from attaching addDialog_Closed again, which would dispatch every
            // close event twice.
            if (null == this.dialogView)
            {
                vm = new TrappingDlgRecSetVM(_trapModel);
                view = new TrappingDlgRecSetView();
                // Only an OK button is offered, and the view model becomes the DataContext of the
                // whole DialogView, so the content view inherits it.
                dialogView = new DialogView(DialogViewButtons.OK);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;

                // The dialog has a fixed size of 650 wide by 400 high, taken from the constants
                // above.
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;

                dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// 画面の表示
        /// </summary>
        public void ShowRecSet()
        {
            Init();
            // The title is set on every show after Init, so it applies both to the first dialog
            // and to a reused one.
            this.dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_trapping_recset_title;
            this.dialogView.Show();
        }

        /// <summary>
        /// ダイアログのクローズ
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs ea = new ServerEventArgs(true);
                ea.ArgsAdd<Boolean>("result", (dialogView.DialogResult == true));
                ea.ArgsAdd<Boolean>("modified", true);
                // The events go out in a fixed order: resource-set refresh, resource-set focus,
                // trap-list refresh, trap-list focus. Each list is refreshed before it is asked to
                // take focus, and all four are sent whether or not the dialog was confirmed.
                ServerEvent evtRefresh = new ServerEvent { type = "JobRecSetRefresh" };
                ServiceLocator.Event.DispatchEvent(evtRefresh);   

                ServerEvent evtRefresh_1 = new ServerEvent { type = "JobRecSetFocus" };
                ServiceLocator.Event.DispatchEvent(evtRefresh_1);
                ServerEvent evtRefresh2 = new ServerEvent { type = "JobTrapListRefresh" };
                ServiceLocator.Event.DispatchEvent(evtRefresh2);                

                ServerEvent evtRefresh2_1 = new ServerEvent { type = "JobTrapListFocus" };
                ServiceLocator.Event.DispatchEvent(evtRefresh2_1);                
            }
            catch (Exception ex)
            {
                // A failure while dispatching is logged at debug level as a stack trace and not
                // rethrown, so closing never raises an error, and events after the failing one are
                // not sent.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
