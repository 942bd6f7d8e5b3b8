/*
 * Base for dialog factories that build a frame window, put a content view and view model in it,
 * and show it modal or modeless. A caller sets the presentation properties and calls StartOpening
 * to claim a static guard; a subclass's ShowDialog then calls one of the CreateDialogView
 * overloads. These share CreateDialogViewPre, release the guard and call Show, while CancelOpening
 * releases the guard when opening fails. Results come back through SetFactoryProps, which forwards
 * them to the callback stored at creation, and the KeyName overloads also apply the logged-on
 * user's rights to the content.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using System.Windows;
using System.Windows.Input;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// ダイアログ作成の抽象クラス
    /// </summary>
    public abstract class DialogFactory<TDialogModel, TDialogViewModel, TView>
        where TDialogModel : DialogModel
        where TDialogViewModel : ViewModels.DialogViewModel
        where TView : System.Windows.FrameworkElement, new()
    {
        public string Title { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>
        /// Holds a DialogViewButtons value cast to int and is passed to the frame's constructor; it
        /// defaults to OKCancel.
        /// </summary>
        public int Buttons { get; set; }
        /// <summary>
        /// When set, it is written to the application's IItemsSettingsManager before a new frame is
        /// built.
        /// </summary>
        public string EngineType { get; set; }
        public bool HasCloseButton { get; set; }
        /// <summary>
        /// Attached to the next frame built and then cleared, as OpenHandler is, so each handler is
        /// attached to one frame only.
        /// </summary>
        public EventHandler CloseHandler { get; set; }
        public EventHandler OpenHandler { get; set; }
        public bool ShowInTaskbar { get; set; }
        public bool Topmost { get; set; }

        private const DialogViewButtons DEFAULT_BUTTON = DialogViewButtons.OKCancel;
        /// <summary>
        /// DialogViewボックス
        /// </summary>
        protected DialogViewBase _dialogView;
        /// <summary>
        /// ボタンラベルのカスタマイズ内容
        /// </summary>
        private Dictionary<int, string> _customizedButtonLabels;
        /// <summary>
        /// ダイアログの多重表示防止フラグ
        /// </summary>
        private static bool _isOpening;
        /// <summary>
        /// ダイアログの閉じて時に呼び出される関数
        /// </summary>
        private Action<string, object> _callerback;

        /// <summary>
        /// 対象ボタンのラベル指定用関数
        /// </summary>
        public void CustomizedButtonLabels(int button, string id)
        {
            this._customizedButtonLabels = this._customizedButtonLabels ?? new Dictionary<int, string>();
            // Dictionary.Add throws if the same button is customized twice on one factory; the
            // labels are applied only when a new frame is built.
            this._customizedButtonLabels.Add(button, id);
        }

        /// <summary>
        /// 構造
        /// </summary>
        public DialogFactory()
        {
            this.Buttons = ((int)DEFAULT_BUTTON);
            // Zero width or height keeps the frame's own size, since only values above zero are
            // copied to it.
            this.Width = 0;
            this.Height = 0;
            this.HasCloseButton = true;
            this.ShowInTaskbar = false;
            this.Topmost = false;
        }

        public virtual void ShowDialog()
        {
        }

        public void HideDialog()
        {
            if (this._dialogView != null)
            {
                // Does nothing before the first frame is built; _dialogView is never cleared here,
                // so after a close this still targets the last frame built.
                this._dialogView.DialogResult = new bool?(false);
            }
        }

        /// <summary>
        /// ダイアログ表示の開始フラグを設定
        /// </summary>
        public bool StartOpening()
        {
            // _isOpening is static, and each closed generic type has its own copy, so the guard
            // blocks only a second open through the same model, view-model and view combination.
            // Returns true when blocked, and the caller must then stop.
            if (DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening)
            {
                Logger.Warn("another dialog opening is progress", new object[0]);
                return true;
            }
            // The wait cursor stays until the frame's Opened handler or CancelOpening clears it.
            MouseHelper.OverrideCursor = Cursors.Wait;
            Logger.Info("dialog opening is started", new object[0]);
            DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = true;
            return false;
        }

        /// <summary>
        /// ダイアログ表示をキャンセル
        /// </summary>
        public void CancelOpening()
        {
            Logger.Info("dialog opening is canceled", new object[0]);
            DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
            MouseHelper.OverrideCursor = null;
        }

        /// <summary>
        /// ダイアログ作成用のAbstarctメソッド
        /// </summary>
        protected void CreateDialogView(TDialogViewModel viewModel, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null)
        {
            // default(TView) is null for this reference type, so the content view is created with
            // TView's parameterless constructor.
            this.CreateDialogView(viewModel, default(TView), callerback, isModeless, OwnerWindow);
        }

        /// <summary>
        /// ダイアログ作成用のAbstarctメソッド
        /// </summary>
        protected void CreateDialogView(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null)
        {
            // ダイコメ起動時に行う画面生成処理
            this.CreateDialogViewPre(viewModel, view, callerback, isModeless);

            // 表示完了したのでダイアログ表示制御を解除
            DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
            // The guard is cleared before Show, so it covers only the building of the frame.
            this._dialogView.Show(isModeless, OwnerWindow);
        }

        protected void CreateDialogView(TDialogViewModel viewModel, string KeyName, Action<string, object> callerback = null, bool isModeless = false)
        {
            this.CreateDialogView(viewModel, default(TView), KeyName, callerback, isModeless);
        }

        protected void CreateDialogView(TDialogViewModel viewModel, TView view, string KeyName, Action<string, object> callerback = null, bool isModeless = false)
        {
            // ダイコメ起動時に行う画面生成処理
            this.CreateDialogViewPre(viewModel, view, callerback, isModeless);

            // The content is first processed with KeyName; if the user lacks that right, the
            // NegateDisableContent hook lets a subclass react.
            this._dialogView.DisableContentExecute(this._dialogView.DialogContent, KeyName);

            // 選択不可の場合は非表示に
            if (!SystemState.LogonState.HasAuthority(KeyName))
            {
                this.NegateDisableContent();
            }

            // 表示完了したのでダイアログ表示制御を解除
            DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
            // Unlike the other overload, the KeyName path always shows the frame without an owner
            // window.
            this._dialogView.Show(isModeless, null);
        }

        private void CreateDialogViewPre(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, bool isModeless = false)
        {
            // When a frame already exists and ReuseViewObjects is true, the build block is
            // skipped. Content, handlers, options and button labels from the first open then
            // remain, and only the callback, title, size and DataContext below are refreshed.
            // startTick measures the elapsed milliseconds shown in the debug logs.
            int startTick = Environment.TickCount;
            MouseHelper.OverrideCursor = Cursors.Wait;

            // ダイアログフレーム作成
            if (this._dialogView == null || !this.ReuseViewObjects)
            {
                // Engineの切り替え
                if (this.EngineType != null)
                {
                    var itemsManager = Application.Current as IItemsSettingsManager;
                    if (itemsManager != null)
                    {
                        itemsManager.CurrentEngineType = this.EngineType;
                    }
                }

                // デバイス情報から入力デバイスを判定する
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    // The frame type follows the configured pointing device: touch gets
                    // DialogTouchView, and everything else gets DialogView.
                    this._dialogView = new DialogTouchView(this.Buttons);
                }
                else
                {
                    this._dialogView = new DialogView(this.Buttons);
                }

                Logger.Debug("created dialog frame view ({0} ms)", Environment.TickCount-startTick);

                if (this.CloseHandler != null)
                {
                    this._dialogView.WindowClose += this.CloseHandler;
                    this.CloseHandler = null;
                }
                if (this.OpenHandler != null)
                {
                    this._dialogView.Opened += this.OpenHandler;
                    this.OpenHandler = null;
                }
                // These options are only switched away from the frame's own defaults, never back.
                if (!this.HasCloseButton)
                {
                    this._dialogView.HasCloseButton = false;
                }
                if (this.ShowInTaskbar)
                {
                    this._dialogView.ShowInTaskbar = true;
                }
                if (this.Topmost)
                {
                    this._dialogView.Topmost = true;
                }

                // ビュー作成
                if (view == null)
                {
                    this._dialogView.DialogContent = Activator.CreateInstance<TView>();
                }
                else
                {
                    this._dialogView.DialogContent = view;
                }

                Logger.Debug("created dialog content view ({0} ms)", Environment.TickCount-startTick);

                // ボタンラベルのカスタマイズ
                if (this._customizedButtonLabels != null && this._customizedButtonLabels.Count > 0)
                {
                    this._dialogView.CustomizeButtonLabel(this._customizedButtonLabels);
                }
                // Clears the wait cursor set by StartOpening and by this method once the frame
                // reports that it has opened.
                this._dialogView.Opened += delegate(object sender, EventArgs evt)
                {
                    // マウスカーソル制御
                    MouseHelper.OverrideCursor = null;
                    Logger.Debug("show dialog completed ({0} ms)", Environment.TickCount-startTick);
                };

                // With reuse on, the frame is kept after closing, so the next open can skip this
                // block.
                if (this.ReuseViewObjects)
                {
                    // 一度だけ作成して、閉じた時にビューやビューモデルは破棄せずに残す
                    this._dialogView.AutoDestroyOnClose = false;
                }
            }

            Logger.Debug("opening dialog {0} ({1} ms)", this._dialogView.DialogContent.GetType().Name, Environment.TickCount-startTick);

            // A null callback leaves any earlier callback in place, so a later open without one
            // still reports to the previous caller.
            if (callerback != null)
            {
                this._callerback = callerback;
            }

            if (this.Title != null)
            {
                this._dialogView.Title = this.Title;
            }
            if (this.Title != null && viewModel != null)
            {
                viewModel.DialogTitle = this.Title;
                // The title is compared with the level strings to choose icons: error and fatal
                // show the error icon, info and warning show their own. Every non-null title
                // except the fatal one also sets IsVisibleNormal.
                if (this.Title == ApplicationStrings.errorList_level_error)
                {
                    viewModel.IsVisibleError = Visibility.Visible;
                }
                if (this.Title == ApplicationStrings.errorList_level_info)
                {
                    viewModel.IsVisibleInfo = Visibility.Visible;
                }
                if (this.Title == ApplicationStrings.errorList_level_warning)
                {
                    viewModel.IsVisibleWarning = Visibility.Visible;
                }
                if (this.Title == ApplicationStrings.errorList_level_fatal)
                {
                    viewModel.IsVisibleError = Visibility.Visible;
                }
                else
                {
                    viewModel.IsVisibleNormal = Visibility.Visible;
                }
            }
            if (this.Width > 0)
            {
                this._dialogView.Width = this.Width;
            }
            if (this.Height > 0)
            {
                this._dialogView.Height = this.Height;
            }

            //VMに初期データセット
            this._dialogView.DataContext = viewModel;

            Logger.Debug("show dialog as modal ({0} ms)", Environment.TickCount-startTick);
        }

        /// <summary>
        /// 権限がない場合に呼び出される処理
        /// </summary>
        public virtual void NegateDisableContent()
        {
        }

        /// <summary>
        /// ダイアログの返しに使われる関数
        /// </summary>
        public void SetFactoryProps(string result, object dict)
        {
            // Does nothing when no callback was stored; otherwise it passes the result string and
            // the payload straight to that callback.
            if (this._callerback != null)
            {
                this._callerback(result, dict);
            }
        }

        /// <summary>
        /// ダイアログ作成用のAbstractメソッド
        /// </summary>
        public virtual void ShowDialog(Action<string, object> callerback)
        {
        }
        /// <summary>
        /// ダイアログのView
        /// </summary>
        public DialogViewBase DialogView
        {
            get
            {
                return this._dialogView;
            }
        }
        /// <summary>
        /// ダイアログを使い回すか
        /// </summary>
        public bool ReuseViewObjects { get; set; }

        public void ShowEmptyDialog()
        {
            this.CreateDialogView(default(TDialogViewModel));
        }
    }
}
