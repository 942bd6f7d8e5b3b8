using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Inherits from the portability NumericUpDown
    /// </summary>
    public class NumericUpDown : TalviTec.PPSP.Portability.Controls.NumericUpDown, IControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericUpDown"/> class.
        /// </summary>
        public NumericUpDown()
        {
            // The soft-keyboard setting is copied once at construction. The GotFocus handler reads
            // the live manager value instead.
            ShowSoftKeyboard = SoftKeyboardManager.Instance.ShowSoftKeyboard;
            TextBoxGotFocus += NumericUpDown_TextBoxGotFocus;           
        }

        /// <summary>
        /// Handles the TextBoxGotFocus event of the NumericUpDown control.
        /// </summary>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void NumericUpDown_TextBoxGotFocus(RoutedEventArgs e)
        {
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                // With no decimal places, the on-screen keyboard must not type a point. Otherwise
                // the restriction is cleared, since the same text box may have been restricted
                // earlier.
                if (this.DecimalPlaces == 0)
                {
                    (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, ".");
                }
                else
                {
                    (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, "");
                }
                // A non-negative Minimum offers the unsigned keypad, so no minus key is available.
                SoftKeyboardManager.KeyCategory category = this.Minimum >= 0 ? SoftKeyboardManager.KeyCategory.PositiveNumber : SoftKeyboardManager.KeyCategory.Number;
                SoftKeyboardManager.Instance.Show(this.ValueTextBox, category, () =>
                {
                    // When the keyboard closes, the typed text is committed through UpdateValue
                    // before SoftkeyboardClosed is raised, so handlers see the new Value.
                    this.UpdateValue();
                    if (null != SoftkeyboardClosed)
                    {
                        SoftkeyboardClosed(this, new RoutedEventArgs());
                    }
                });
            }
            else
            {
                TextBox textbox = e.Source as TextBox;
                KeyStates tab = Keyboard.GetKeyStates(Key.Tab);
                // Text is selected only when focus arrives by Tab, so a mouse click keeps its
                // caret position.
                if ((tab & KeyStates.Down) > 0)
                {
                    textbox.SelectAll();
                }
            }
        }

        /// <summary>
        /// Occurs when [softkeyboard closed].
        /// </summary>
        public event RoutedEventHandler SoftkeyboardClosed;

        /// <summary>
        /// Gets or sets the name of the Key.
        /// </summary>
        /// <value>The name of the Key.</value>
        public string KeyName { get; set; }

        /// <summary>
        /// Gets or sets the name of the Style Resource.
        /// </summary>
        /// <value>The Style Resource name.</value>
        public string StyleResource { get; set; }

        /// <summary>
        /// Gets or sets the name of the Resource.
        /// </summary>
        /// <value>The resource.</value>
        public string Resource { get; set; }

        /// <summary>
        /// The Icon Margin Proporty
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(NumericUpDown), null);

        /// <summary>
        /// Gets or sets the Margin of the Icon.
        /// </summary>
        /// <value>The Margin of the Icon.</value>
        public Thickness IconMargin
        {
            // Registered with no metadata, so the default is a zero Thickness.
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// The Label Margin Proporty
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(NumericUpDown), null);

        /// <summary>
        /// Gets or sets the Margin of the Label.
        /// </summary>
        /// <value>The Margin of the Label.</value>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }


        /// <summary>
        /// Gets or sets the name of the Icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon { get; set; }

        /// <summary>
        /// Shortcut key for used to diplay on MegaMenu, as Header + ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets the name of the Accelarator.
        /// </summary>
        /// <value>The name of the accelarator.</value>
        public string Accelarator { get; set; }

        #region Items Property
        /// <summary>
        /// Gets or sets the ItemsKey.
        /// </summary>
        /// <value>The items key.</value>
        public string ItemsKey { get; set; }

        //Add for Screen Focus
        public static readonly DependencyProperty Focusable_RepeatProperty =
                DependencyProperty.Register("Focusable_Repeat", typeof(bool), typeof(NumericUpDown), new PropertyMetadata(false));

        /// <summary>
        /// Defaults to false. Its effect depends on styles or code that read it.
        /// </summary>
        public bool Focusable_Repeat
        {
            get { return (bool)GetValue(Focusable_RepeatProperty); }
            set { SetValue(Focusable_RepeatProperty, value); }
        }
        #endregion
    }
}
