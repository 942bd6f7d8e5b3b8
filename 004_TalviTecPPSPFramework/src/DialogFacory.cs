/*
 * Provides a generic base for building and showing dialogs from a view model and a view, plus a
 * general-purpose subclass that hosts any element inside a Border. Opening is bracketed by
 * StartOpening, which sets a static busy flag and a wait cursor, and then by either CancelOpening
 * or a CreateDialogView overload, both of which clear the flag. The CreateDialogView overloads all
 * pass through CreateDialogViewPre before calling Show on the view. The overloads taking a key
 * name also disable content by that key and call NegateDisableContent when the logged-on user
 * lacks authority for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.ViewModels;
using System.Resources;
using TalviTec.PPSP.Framework.Value;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Printer.Models;
using TalviTec.PPSP.Models;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Global;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// ダイアログの表示を集約するファクトリー
    /// </summary>
    /// <typeparam name="TDialogModel"></typeparam>
    /// <typeparam name="TDialogViewModel"></typeparam>
    /// <typeparam name="TView"></typeparam>
    public abstract partial class DialogFactory<TDialogModel, TDialogViewModel, TView>
        where TDialogModel : DialogModel
        where TDialogViewModel : DialogViewModel
        where TView : FrameworkElement, new()
    {
        /// <summary>
        /// Each concrete factory decides here which view model and view to build and which
        /// CreateDialogView overload to use.
        /// </summary>
        public abstract void ShowDialog();

        /// <summary>
        /// デフォルトボタンとして使用するDialogViewButtons
        /// </summary>
        private const DialogViewButtons DEFAULT_BUTTON = DialogViewButtons.OKCancel;

        #region Constructor and properties

        /// <summary>
        /// ダイアログの作成に使用するビュー
        /// </summary>
        protected DialogViewBase _dialogView;

        /// <summary>
        /// Buttonラベル置換用のキーを保持する辞書
        /// </summary>
        private Dictionary<int, string> _customizedButtonLabels = null;

        /// <summary>
        /// ダイアログのタイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// ダイアログ表示の幅
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// ダイアログ表示の高さ
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// ダイアログに表示するボタン
        /// </summary>
        public int Buttons { get; set; }

        /// <summary>
        /// エンジンタイプ
        /// </summary>
        public string EngineType { get; set; }

        /// <summary>
        /// ダイアログ右上のクロースボタンの表示可否
        /// </summary>
        public bool HasCloseButton { get; set; }

        /// <summary>
        /// ダイアログクローズ時のハンドラ
        /// </summary>
        public EventHandler CloseHandler { get; set; }

        /// <summary>
        /// ダイアログクローズ
        /// </summary>
        public CancelEventHandler ClosingHandler { get; set; }

        /// <summary>
        /// ダイアログオープン時のハンドラ
        /// </summary>
        public EventHandler OpenHandler { get; set; }

        /// <summary>
        /// タスクバーの表示可否
        /// </summary>
        public bool ShowInTaskbar { get; set; }

        /// <summary>
        /// ダイアログの表示位置を常に最前面の位置に保つかどうかをを示す値
        /// </summary>
        public bool Topmost { get; set; }

        /// <summary>
        /// ダイアログのボタンのラベルを置換する
        /// </summary>
        public void CustomizedButtonLabels(int button, string id)
        {
            // The dictionary is created on the first call only; Dictionary.Add throws when the
            // same button value is registered twice.
            _customizedButtonLabels = _customizedButtonLabels ?? new Dictionary<int, string>();
            _customizedButtonLabels.Add(button, id);
        }
        
        public DialogFactory()
        {
            // Buttons is stored as an int, so the enum default is cast here.
            Buttons = (int)DEFAULT_BUTTON;
            Width = 0;
            Height = 0;

            HasCloseButton = true;
            ShowInTaskbar = false;
            Topmost = false;
        }
        #endregion

        /// <summary>
        /// ダイアログ表示のキャンセル
        /// </summary>
        public void HideDialog()
        {
            if (_dialogView != null)
            {
                // Setting DialogResult to false on the shown view is how the dialog is cancelled;
                // before any view is created this does nothing.
                _dialogView.DialogResult = false;
            }
        }

        /// <summary>
        /// ダイアログ生成の重複チェック
        /// ロック用フィールドに見立てている
        /// </summary>
        private static bool _isOpening = false;

        /// <summary>
        /// 同時に１つのダイアログだけ起動可能な表示を開始する
        /// </summary>
        /// <returns></returns>
        public bool StartOpening()
        {
            #region 重複チェック

            // Because this is a static field of a generic class, there is one flag per combination
            // of type arguments, shared by every factory instance with those arguments.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                // True tells the caller that another opening is in progress and it should stop;
                // the flag and cursor are left as they are.
                return true;
            }

            MouseHelper.OverrideCursor = Cursors.Wait;
            Logger.Info("dialog opening is started");

            DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = true;
            return false;
            #endregion
        }

        /// <summary>
        /// Call this when an opening begun with StartOpening is abandoned, so the flag and the wait
        /// cursor do not stay set.
        /// </summary>
        public void CancelOpening()
        {
            Logger.Info("dialog opening is canceled");
            DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
            MouseHelper.OverrideCursor = null;
        }

        /// <summary>
        /// Hook for the key-name overloads of CreateDialogView, called when the user lacks
        /// authority for the key; subclasses override it.
        /// </summary>
        public virtual void NegateDisableContent()
        {
            // do nothing
        }

        private static void DialogFactory_OnBefore(object s, EventArgs e)
        {
            // We should ignore Deactivate event in SoftKeyboardManager is
            // analysed SoftKeyboard diseable at the other event...
            // When user push the option at SK active window, dialog will be shown.
            // Then SoftKeyboard active window will be lost and dialog will be active.
            // The active window is not where user have ordered,
            // so we would like to susspend the SoftKeyboard diseable.
            if (SoftKeyboardManager.Instance.IsShowWindow && 
                SoftKeyboardManager.Instance.IsCloseStart == false)
            {
                SoftKeyboardManager.Instance.Hide();
            }
        }
        
        /// <summary>
        /// Forwards a result and its data to _callerback when one is set, and otherwise does
        /// nothing.
        /// </summary>
        public void SetFactoryProps(string result, object dict)
        {
            if (_callerback != null)
            {
                _callerback(result, dict);
            }
        }
        
        private Action<string, object> _callerback;
        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="callerback"></param>
        public virtual void ShowDialog(Action<string, object> callerback)
        {
            // NOP
        }
        
        /// <summary>
        /// ダイアログ用のビューを作成する
        /// </summary>
        /// <param name="viewModel"></param>
        protected void CreateDialogView(TDialogViewModel viewModel, Action<string, object> callerback = null,
            bool isModeless = false, Window OwnerWindow = null)
        {
            // Passes a null view, so CreateDialogViewPre receives no view instance.
            CreateDialogView(viewModel, null, callerback, isModeless, OwnerWindow);
        }
        
        protected void CreateDialogView(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, 
            bool isModeless = false, Window OwnerWindow = null)
        {
            CreateDialogViewPre(viewModel, view, callerback, isModeless);

            // ここで、_isOpeningを実行しないと、Show を実行する前にTreeViewの展開アイコン押下などをしものと
            // み判断して、このルートを通る場合があり、childwindow生成がオーバーラップして例外処理となる。
            _isOpening = false;
            // Unlike the key-name overloads, this path passes an owner window to Show.
            _dialogView.Show(isModeless, OwnerWindow);
        }
        
        protected void CreateDialogView(TDialogViewModel viewModel, string KeyName, Action<string, object> callerback = null, 
            bool isModeless = false)
        {
            CreateDialogView(viewModel, null, KeyName, callerback, isModeless);
        }
        
        protected void CreateDialogView(TDialogViewModel viewModel, TView view, string KeyName, Action<string, object> callerback = null, 
            bool isModeless = false)
        {
            CreateDialogViewPre(viewModel, view, callerback, isModeless);
            // Content is disabled by key name first; NegateDisableContent then gets a chance to
            // act on that result for users without authority.
            _dialogView.DisableContentExecute(_dialogView.DialogContent, KeyName);

            if (!LogonState.HasAuthority(KeyName))
            {
                this.NegateDisableContent();
            }
            _isOpening = false;
            _dialogView.Show(isModeless);
        }
        
        /// <summary>
        /// ダイアログが再利用するビュー(DialogViewBase)を保持するかを取得する。
        /// </summary>
        public bool ReuseViewObjects { get; set; }

        /// <summary>
        /// ダイアログ用のビュー
        /// </summary>
        public DialogViewBase DialogView
        {
            // Null until a CreateDialogView overload has created the view.
            get { return _dialogView; }
        }

        /// <summary>
        /// 空のダイアログを表示する
        /// </summary>
        public void ShowEmptyDialog()
        {
            // The cast picks the overload whose second parameter is a callback; a bare null would
            // also fit the TView and string overloads.
            CreateDialogView(null, (Action<string, object>)null);
        }
    }

    /// <summary>
    /// 汎用ダイアログ
    /// </summary>
    public class CommonDialogFactory : DialogFactory<DialogModel, DialogViewModel, Border>
    {
        public override void ShowDialog()
        {

            // The fresh Border becomes the child of the dialog's Border content, not the TView.
            this.ShowDialog(new Border(), new CommonDialogViewModel());
        }
        public void ShowDialog(FrameworkElement view, DialogViewModel vm = null)
        {
            // The view is created and shown first, and only then is the given element set as the
            // Child of the dialog's Border content.
            this.CreateDialogView(vm);

            (this._dialogView.DialogContent as Border).Child = view;
        }
    }
}
