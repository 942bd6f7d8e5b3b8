/*
 * A decimal spinner built on the portability layer's DecimalUpDown, with the same extra string
 * settings and margin dependency properties as the ContextMenu wrapper. Its only change in
 * behaviour is focus handling. When SoftKeyboardManager reports that the soft keyboard is in use,
 * gaining focus opens that keyboard on the inner text box and the base focus logic does not run.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Controls
{
    public class DecimalUpDown : TalviTec.PPSP.Portability.Controls.DecimalUpDown, IControl
    {
        public string KeyName { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        /// <summary>
        /// アイコン(画像/ラベル)の内側のスペース
        /// </summary>
        public System.Windows.Thickness IconMargin
        {
            set
            {
                SetValue(IconMarginProperty, value);
            }
            get
            {
                return (System.Windows.Thickness)GetValue(IconMarginProperty);
            }
        }
        /// <summary>
        /// As in ContextMenu, registered with no metadata: the default is a Thickness of 0 on every
        /// side, and there is no change callback.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(System.Windows.Thickness), typeof(TalviTec.PPSP.Controls.DecimalUpDown));

        /// <summary>
        /// ラベルの内側のスペース
        /// </summary>
        public System.Windows.Thickness LabelMargin
        {
            set
            {
                SetValue(LabelMarginProperty, value);
            }
            get
            {
                return (System.Windows.Thickness)GetValue(LabelMarginProperty);
            }
        }
        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(System.Windows.Thickness), typeof(TalviTec.PPSP.Controls.DecimalUpDown));

        public string Icon { get; set; }

        #region Shortcut&Accelarator
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        #endregion

        public string ItemsKey { get; set; }


        public DecimalUpDown()
            : base()
        {
        }

        protected override void OnFocusChanged(object sender, FocusChangedEventArgs e)
        {
            // With the soft keyboard on, the base handler is skipped for every focus change, so
            // losing focus does nothing here.
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                // Only a change from false to true counts as gaining focus. The "." character is
                // set as forbidden on the text box before the keyboard opens, and base.UpdateValue
                // is handed to Show as the callback the keyboard invokes.
                if (e.NewValue == true && e.OldValue == false)
                {
                    var tx = sender as System.Windows.Controls.TextBox;
                    tx.SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, ".");
                    SoftKeyboardManager.Instance.Show(tx, SoftKeyboardManager.KeyCategory.AlphabetOrDigit, () => base.UpdateValue());
                }
            }
            else
            {
                base.OnFocusChanged(sender, e);
            }
        }
    }
}
