using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResEditCommonView : TalviTec.PPSP.Controls.UserControl
    {
        int DEF_KEY_SEMICOLON = 187;
        int DEF_KEY_COMMA = 188;
        int DEF_KEY_SUBTRACT = 189;
        int DEF_KEY_PERIOD = 190;
        int DEF_KEY_ATMARK = 192;
        int DEF_KEY_OPEN_BRACKET = 219;
        int DEF_KEY_CLOSE_BRACKET = 221;
        int DEF_KEY_TILDE = 222;
        int DEF_KEY_BACKSRASH = 226;
        public JobResEditCommonView()
        {
            InitializeComponent();
            // The name is limited in bytes and filtered on each text change. The comment is
            // limited in letters instead.
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            var txtRecNameFilter = new ByteInputFilter();
            txtRecNameFilter.ProhibitWinDefaultChars();
            txtRecNameFilter.AddTextChangedEventHander(txtRecName);
            ((System.Windows.Controls.TextBox)txtRecComment).MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// ユーザー定義レシピ名称フィールド入力の制限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                // アスタリスク、スペース、スラッシュをIMEが反応してしまうのを阻止
                e.Handled = true;
            }
            // Taken together with Shift held, this rejects only D1 to D3. Other shifted digits
            // pass.
            if (e.Key > Key.D0 && e.Key <= Key.D9 && e.Key <= Key.D3 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                // 数字の1～3を半角全角区別なく入力不可
                e.Handled = true;
            }
            // Keys WPF cannot name are matched by their platform key code against the values
            // declared above.
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int keyCode = KeyHelper.GetPlatformKeyCode(e);
                if (keyCode == DEF_KEY_SUBTRACT
                        || keyCode == DEF_KEY_ATMARK
                        || keyCode == DEF_KEY_TILDE
                        || keyCode == DEF_KEY_OPEN_BRACKET
                        || keyCode == DEF_KEY_CLOSE_BRACKET
                        || keyCode == DEF_KEY_SEMICOLON
                        || (keyCode == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                        || (keyCode == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                        || (keyCode == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    )
                {
                    // 「;:@~,.^_/￥」キー(半角全角区別なく)のみの入力を許可
                    // 大文字と小文字は区別せず
                    e.Handled = false;
                }
                else
                {
                    // Every other unknown key is rejected.
                    e.Handled = true;
                }
            }
        }
    }
}
