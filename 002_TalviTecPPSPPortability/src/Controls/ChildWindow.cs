/*
 * A WPF Window for dialogs that records the last dialog shown in a static field, so a dialog
 * opened from inside another gets that one as its owner. Show sets the owner, sizing and that
 * field, then either calls ShowDialog later through the dispatcher or shows the window modelessly.
 * OnClosing hands the owner role back and collapses the window, and it cancels the real close
 * unless auto-destroy is on, so the window can be shown again. The DialogResult setter records
 * that a result was requested, so a ShowDialog still waiting in the queue becomes a Destroy.
 * user32 calls add a dialog frame when the handle is created and toggle the close button.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Threading;

namespace TalviTec.PPSP.Portability.Controls
{

    public class ChildWindow : Window
    {
        #region Data Members

        /// <summary>
        /// Applied to WindowStartupLocation on every Show; it changes only through
        /// ChangeWindowStartupLocation.
        /// </summary>
        private WindowStartupLocation _location = WindowStartupLocation.CenterOwner;
        /// <summary>
        /// When false, OnClosing cancels the close, so the window is only collapsed and can be
        /// reused; Destroy sets it back to true before closing.
        /// </summary>
        private bool _destroy = true;

        #endregion

        #region NameSpace Variables
        /// <summary>
        /// Variables for SetWindowLong.
        /// </summary>

        private const int GWL_STYLE = -16;
        /// <summary>
        /// The system menu bit of GWL_STYLE; clearing it removes the caption's close button.
        /// </summary>
        private const int WS_SYSMENU = 0x80000;
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_DLGMODALFRAME = 0x1;
        private const int SWP_NOSIZE = 0x1;
        private const int SWP_NOMOVE = 0x2;
        private const int SWP_NOZORDER = 0x4;
        /// <summary>
        /// Combined in OnSourceInitialized so SetWindowPos only refreshes the frame, without
        /// moving, resizing or reordering the window.
        /// </summary>
        private const int SWP_FRAMECHANGED = 0x20;
        /// <summary>
        /// Writing the field directly bypasses the property's Win32 call; OnOpened then hides the
        /// button on load if it is false.
        /// </summary>
        protected bool _HasCloseButton = true;
        /// <summary>
        /// Read only in OnSourceInitialized, so changing IsExtStyle after the handle exists has no
        /// effect.
        /// </summary>
        private bool _IsExtStyle = true;

        #endregion

        #region Static Variables

        /// <summary>
        /// Shared by every ChildWindow. Show sets it to the window being shown, and OnClosing and
        /// the DialogResult setter reset it to the closing window's Owner; Show uses it as the
        /// default owner.
        /// </summary>
        public static Window LastModalDialog;

        #endregion

        #region Constructors


        public ChildWindow()
        {
            // ネストしている場合に親子関係を正しくするために、最後にModalで開いたWindowを覚えている。
            // ModalのChildWindow内でChildWindowが開かれたら、それは前回のChildWindowを親とする。
            // そうしないと、URLPreviewWindowからURLRegistWindowをモーダルで開いた際に、開いた直後に
            // URLPreviewWindowが前に来てしまう。
            ShowInTaskbar = false;

            // If a window with no Owner closed, this became null, so the next construction falls
            // back to the main window.
            if (LastModalDialog == null)
            {
                LastModalDialog = Application.Current.MainWindow;
            }


            // The close button can only be hidden once a window handle exists, so that work waits
            // for Loaded.
            Loaded += OnLoaded;

            // Takes the language from the current thread's UI culture, so culture-aware bindings
            // follow it.
            Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
        }

        ~ChildWindow()
        {
        }

        /// <summary>
        /// AutoDestroyOnCloseプロパティ
        /// </summary>
        /// <value><c>true</c> if [auto destroy on close]; otherwise, <c>false</c>.</value>
        public bool AutoDestroyOnClose
        {
            get { return _destroy; }
            set { _destroy = value; }
        }

        /// <summary>
        /// Only fills an empty Owner, and an explicit OwnerWindow wins over LastModalDialog. An
        /// InvalidOperationException from the assignment, for example when the owner would be this
        /// window, is swallowed and the window stays unowned.
        /// </summary>
        public void Show(bool isModeless = false, Window OwnerWindow = null)
        {
            // 指定がない時は一つ上にのみ依存する
            if (Owner == null)
                try { Owner = OwnerWindow != null ? OwnerWindow : LastModalDialog; }
                catch (InvalidOperationException) { }

            WindowStartupLocation = _location;

            _isModeless = isModeless;

            // Auto-sizes only the missing dimensions. For example, Width 400 with Height NaN gives
            // SizeToContent.Height; with both set nothing changes.
            if (Double.IsNaN(this.Width) && Double.IsNaN(this.Height))
                this.SizeToContent = SizeToContent.WidthAndHeight;
            else if (Double.IsNaN(this.Height))
                this.SizeToContent = SizeToContent.Height;
            else if (Double.IsNaN(this.Width))
                this.SizeToContent = SizeToContent.Width;

            // Set before the queued ShowDialog runs, so a ChildWindow constructed and shown from
            // inside this one gets it as its owner.
            LastModalDialog = this;

            // Reset so the DialogResult setter works again when a cached window is shown again.
            this._closed = false;

            // The modal path is queued, so Show returns at once, before the dialog's own loop
            // starts.
            if (!isModeless)
                Dispatcher.BeginInvoke(new Action(() => {
                    try
                    {
                        // If DialogResult was set before this callback ran, the dialog is
                        // destroyed instead of shown. Any InvalidOperationException from
                        // ShowDialog is swallowed.
                        if (this._dialogResultRequested && this.AutoDestroyOnClose)
                        {
                            this.Destroy();
                        }
                        else
                        {
                            ShowDialog();
                        }
                    }
                    catch (InvalidOperationException) { }
                }));
            else
                base.Show();
        }

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        public void Destroy()
        {
            // Forces a real close even when AutoDestroyOnClose is false.
            _destroy = true;
            Close();
        }

        /// <summary>
        /// ChangeWindowStartupLocation Method
        /// </summary>
        /// <param name="location">The location.</param>
        public void ChangeWindowStartupLocation(WindowStartupLocation location)
        {
            _location = location;
        }

        #endregion

        #region Methods

        /// <summary>
        /// microsoft.windows.controls.ChildWindowを参考
        /// </summary>
        /// <param name="e">The <see cref="T:System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        /// <exception cref="T:System.ObjectDisposedException">
        /// 	<see cref="T:System.Windows.Window"/> is not visible.-or- Cancel was already called for this instance of <see cref="T:System.Windows.Window"/>.
        /// </exception>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Handlers receive the boxed modeless flag as sender and null event args, not the
            // window.
            if (WindowClose != null)
            {
                WindowClose(_isModeless, null);
            }

            // Captured before this method may set Cancel. Closed therefore still fires when the
            // window is only being hidden, but not when a caller had already cancelled the close.
            bool cancel = e.Cancel;
            LastModalDialog = Owner;

            // ダイアログクリア
            this.Visibility = Visibility.Collapsed;
            // Once set, every later DialogResult assignment also collapses the window and resets
            // LastModalDialog.
            _cache = true;

            if (!_destroy)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);

            // This is the class's own Closed event, not Window.Closed. It is raised here, before
            // the window actually closes.
            if (Closed != null && !cancel)
                Closed(this, new EventArgs());
        }



        private bool _cache = false;
        private bool _isModeless = false;
        private bool _dialogResultRequested = false;
        private bool _closed = false;

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Window.Closed"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnClosed(EventArgs e)
        {
            // Marks a real close, so the DialogResult setter skips writing to base.DialogResult
            // afterwards.
            _closed = true;
            base.OnClosed(e);
        }

        /// <summary>
        /// Handles the Loaded event of the window.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        protected void OnLoaded(object sender, RoutedEventArgs e)
        {
            OnOpened();
        }


        /// <summary>
        /// Called when [opened].
        /// </summary>
        protected virtual void OnOpened()
        {
            if (!_HasCloseButton)
            {
                HideCloseButton(this);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether [has close button].
        /// </summary>
        /// <value><c>true</c> if [has close button]; otherwise, <c>false</c>.</value>
        public bool HasCloseButton
        {
            get { return _HasCloseButton; }
            set
            {
                // Acts only on a change. Before a handle exists the Win32 call has no window to
                // change, but the stored field still makes OnOpened hide the button on load.
                if (_HasCloseButton != value)
                {
                    if (value)
                    {
                        ShowCloseButton(this);
                    }
                    else
                    {
                        HideCloseButton(this);
                    }
                    _HasCloseButton = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the result of the dialog. DialogResult値の走査
        /// </summary>
        /// <returns>Result of the dialog. The default value is null.</returns>
        public new bool? DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                // After the window has been hidden once, setting a result collapses it again and
                // returns the default-owner role to Owner.
                if (_cache)
                {
                    this.Visibility = Visibility.Collapsed;
                    LastModalDialog = Owner;
                }

                // Modal case: setting the base result ends ShowDialog. If the result is set before
                // the queued ShowDialog has run, the base throws, the exception is caught, and the
                // flag that is already true makes the callback call Destroy. Modeless case: any
                // value just closes the window without storing a result.
                if (!_isModeless)
                {
                    if (!_closed)
                        try
                        {
                            _dialogResultRequested = true;
                            base.DialogResult = value;
                        }
                        catch (InvalidOperationException) { }
                }
                else Close();
            }
        }

        #endregion

        #region WindowButton
        /// <summary>
        /// Shows the close button.
        /// </summary>
        /// <param name="w">The window.</param>
        private static void ShowCloseButton(Window w)
        {
            IntPtr _hwnd = new WindowInteropHelper(w).Handle;
            // ORs the system menu bit into the current style to bring the close button back.
            SetWindowLong(_hwnd, GWL_STYLE, GetWindowLong(_hwnd, GWL_STYLE) | WS_SYSMENU);
        }

        /// <summary>
        /// Hides the close button.
        /// </summary>
        /// <param name="w">The window.</param>
        private static void HideCloseButton(Window w)
        {
            IntPtr _hwnd = new WindowInteropHelper(w).Handle;
            // Clears only the system menu bit and keeps the other style bits.
            SetWindowLong(_hwnd, GWL_STYLE, GetWindowLong(_hwnd, GWL_STYLE) & ~WS_SYSMENU);
        }
        #endregion

        #region DLL Import

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(
            IntPtr hwnd,
            IntPtr hwndInsertAfter,
            int x,
            int y,
            int width,
            int height,
            uint flags);
        #endregion

        #region WindowEvent
        protected override void OnSourceInitialized(EventArgs e)
        {
            // Runs once the HWND exists and before the window is shown. SWP_FRAMECHANGED makes
            // Windows redraw the frame with the new extended style.
            IntPtr _hwnd = new WindowInteropHelper(this).Handle;
            if (_IsExtStyle == true)
            {
                int extendedStyle = GetWindowLong(_hwnd, GWL_EXSTYLE);
                SetWindowLong(_hwnd, GWL_EXSTYLE, extendedStyle | WS_EX_DLGMODALFRAME);
            }
            SetWindowPos(_hwnd, IntPtr.Zero, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_FRAMECHANGED);
            base.OnSourceInitialized(e);
        }
        #endregion

        #region Property

        /// <summary>
        /// IsExtStyle Property
        /// </summary>
        public bool IsExtStyle
        {
            // Must be set before the window's handle is created to have any effect.
            get { return _IsExtStyle; }
            set { _IsExtStyle = value; }
        }
        #endregion
        
        /// <summary>
        /// 閉じられた時
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// 閉じられる時
        /// </summary>
        public event EventHandler WindowClose;
    }
}
