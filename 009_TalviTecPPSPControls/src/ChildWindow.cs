using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;

using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Foundation;
using System.Windows.Input;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Common settings shared by the library's controls, including windows that build themselves
    /// from these keys.
    /// </summary>
    public interface IControl
    {
        string KeyName { get; set; }

        string StyleResource { get; set; }

        string Resource { get; set; }
        
        /// <summary>
        /// Gets or sets an Icon Margin property.
        /// </summary>
        Thickness IconMargin { get; set; }

        /// <summary>
        /// Gets or sets an Label Margin property.
        /// </summary>
        Thickness LabelMargin { get; set; }

        /// <summary>
        /// Gets or sets an Icon property.
        /// </summary>
        string Icon { get; set; }

        /// <summary>
        /// Gets or sets a ShortCutKey property.
        /// </summary>
        string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets an Accelarator property.
        /// </summary>
        string Accelarator { get; set; }

        /// <summary>
        /// Gets or sets an ItemsKey property.
        /// </summary>
        string ItemsKey { get; set; }
    }

    /// <summary>
    /// 共通部品のウィンドウ用クラス。共通部品ではこのクラスを継承する。
    /// </summary>
    public class ChildWindow : Portability.Controls.ChildWindow, System.ComponentModel.ISupportInitialize, IControl
    {
        /// <summary>
        /// Identifies the Icon Margin dependency property.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ChildWindow), null);

        /// <summary>
        /// Identifies the Label Margin dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ChildWindow), null);

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Operation logging defaults to on; subclasses can turn it off through ShowOperationLog.
        /// </summary>
        public ChildWindow()
        {
            this.ShowOperationLog = true;
            // The builder must exist before EndInit, which calls it to construct the control.
            this.ControlBuilder = new ControlBuilder(this);

            // Marks right clicks as handled so they do not travel beyond the window.
            this.MouseRightButtonDown += ChildWindow_MouseRightButtonDown;
            this.Closed += ChildWindow_Closed;
       }

        /// <summary>
        /// Logs the close when logging is on, then always raises the static open/close notification
        /// with IsOpen false.
        /// </summary>
        private void ChildWindow_Closed(object sender, System.EventArgs e)
        {
            if (this.ShowOperationLog)
            {
                OperationLogger.OnChildWindowClosed(this);
            }

            OnChildWindowClosed();
        }

        /// <summary>
        /// Initializes (post-constructor) start of ISupportInitialize pattern.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Completes the (post-constructor) ISupportInitialize initialization of a
        /// System.Windows.Controls.ChildWindow object and its properties.
        /// </summary>
        public override void EndInit()
        {
            // Builds the control only after all XAML properties have been set, which is why
            // BeginInit does nothing.
            this.ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Gets or sets an Icon Margin property.
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// Gets or sets an Label Margin property.
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Gets or sets an Icon property.
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets a ShortCutKey property.
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets an Accelarator property.
        /// </summary>
        public string Accelarator { get; set; }

        /// <summary>
        /// Gets or sets an ItemsKey property.
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Gets or sets an DefaultButton property.
        /// </summary>
        public Button DefaultButton { get; set; }

        protected bool ShowOperationLog { get; set; }

        private void ChildWindow_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        /// <summary>
        /// Sets the logical parent used by the control builder, separate from the visual tree.
        /// </summary>
        public void SetParent(object parent)
        {
            this.ControlBuilder.LogicalParent = parent;
        }

        /// <summary>
        /// ウィンドウが開く際に発行するイベントハンドラ。
        /// </summary>
        public event EventHandler Opened;
        /// <summary>
        /// The order is focus on the default button, then the Opened handlers, then the operation
        /// log, then the static notification with IsOpen true.
        /// </summary>
        protected override void OnOpened()
        {
            base.OnOpened();
            // With no default button, focus is left where the base class put it.
            if (this.DefaultButton != null)
            {
                this.DefaultButton.Focus();
            }

            if (this.Opened != null)
            {
                this.Opened(this, new EventArgs());
            }

            if (this.ShowOperationLog)
            {
                OperationLogger.OnChildWindowOpened(this);
            }

            OnChildWindowOpened();
        }

        /// <summary>
        /// Static, so handlers hear about every ChildWindow instance; a subscriber stays referenced
        /// until it unsubscribes.
        /// </summary>
        public static event ChildWindowOpenCloseEventHandler ChildWindowOpenClose;
        private static void OnChildWindowOpened()
        {
            if (ChildWindowOpenClose != null)
            {
                ChildWindowOpenClose(new ChildWindowOpenCloseEventArgs(true));
            }
        }
        private static void OnChildWindowClosed()
        {
            if (ChildWindowOpenClose != null)
            {
                ChildWindowOpenClose(new ChildWindowOpenCloseEventArgs(false));
            }
        }

        public delegate void ChildWindowOpenCloseEventHandler(ChildWindowOpenCloseEventArgs e);
        public class ChildWindowOpenCloseEventArgs
        {
            public bool IsOpen { get; private set; }
            public ChildWindowOpenCloseEventArgs(bool isOpen)
            {
                this.IsOpen = isOpen;
            }
        }
    }
}
