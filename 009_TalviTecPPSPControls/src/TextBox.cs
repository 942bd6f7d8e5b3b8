/*
 * Extends the platform-neutral text box with the common IControl settings and a focus behavior. On
 * focus it either shows the soft keyboard or, when focus came by Tab, selects the whole text. The
 * builder created in the constructor runs in EndInit, after markup has set the properties.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Portability.Controls;
using System.ComponentModel;
using TalviTec.PPSP.Controls.Helper;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class TextBox : PPSPTextBox, IControl, ISupportInitialize
    {
        internal ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public TextBox()
            : base()
        {
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };

            //フォーカスが当たったタイミングでソフトキーボードを表示する
            this.GotFocus += new System.Windows.RoutedEventHandler(TextBox_GotFocus);
        }

        /// <summary>
        /// Checked on every focus: when SoftKeyboardManager's ShowSoftKeyboard is on, the keyboard
        /// opens for all key categories and no text is selected.
        /// </summary>
        void TextBox_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                SoftKeyboardManager.Instance.Show(this, SoftKeyboardManager.KeyCategory.All, null);
            }
            else
            {
                // Bit 0x01 of KeyStates is Down, so text is selected only while Tab is held, as it
                // is when focus arrives by tabbing. Clicking in does not select, and a read-only
                // box never does.
                KeyStates keyTabState = System.Windows.Input.Keyboard.GetKeyStates(Key.Tab);
                if (((byte)((byte)keyTabState & 0x01) > 0) && !this.IsReadOnly)
                {
                    this.SelectAll();
                }
            }
        }

        /// <summary>
        /// Only stored by this class; nothing here limits input by it.
        /// </summary>
        public int MaxByteLength
        {
            get;
            set;
        }

        public string KeyName
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public Thickness IconMargin
        {
            set
            {
                SetValue(IconMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
        }

        public Thickness LabelMargin
        {
            set
            {
                SetValue(LabelMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey
        {
            get;
            set;
        }

        /// <summary>
        /// Declared with new and owned by TextBox, so IconMargin and LabelMargin in this class read
        /// and write these registrations.
        /// </summary>
        public new static readonly DependencyProperty IconMarginProperty
            = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TextBox), null);

        public new static readonly DependencyProperty LabelMarginProperty
            = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TextBox), null);

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
    }
}
