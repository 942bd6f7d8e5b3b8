using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class NotePropView : TalviTec.PPSP.Controls.UserControl
    {
        #region member

        /// <summary>
        /// CLGargeKeyの入力定義
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;    // [:]
        private int DEF_KEY_COMMA = 188;        // [,]
        private int DEF_KEY_SUBTRACT = 189;     // [-]
        private int DEF_KEY_PERIOD = 190;       // [.]
        private int DEF_KEY_ATMARK = 192;       // [@]
        private int DEF_KEY_OPEN_BRACKET = 219; // [[]
        private int DEF_KEY_CLOSE_BRACKET = 221;// []]
        private int DEF_KEY_TILDE = 222;        // [~]
        private int DEF_KEY_BACKSRASH = 226;    // [\]

        #endregion
        /// <summary>
        /// NotePropView Constructor
        /// </summary>
        public NotePropView()
        {
            InitializeComponent();

            // リソース名は半角のみ
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            // The filter checks the text after it changes, catching what key filtering misses,
            // such as pasted text.
            filter.AddTextChangedEventHander(txtRecName);

            // Comments are limited by character count, not bytes.
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
        #region KeyDown
        /// <summary>
        /// txtRecNameエリアで disable KeyDown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">KeyEventArgs</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // disable input key
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                e.Handled = true;
            }

            // Shift + 数字キー(1～3)を入力できなくする
            if ((e.Key > Key.D0) && (e.Key <= Key.D9) && (e.Key <= Key.D3))
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift)  == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }

            //MUFからバーコードリーダ操作すると以下の文字列をキー入力すると思われるので
            //避けれる場合は避け、避けれない場合は文字を非表示とする。
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int keyCode = KeyHelper.GetPlatformKeyCode(e);

                if (keyCode == DEF_KEY_SUBTRACT // "-"
                    || keyCode == DEF_KEY_ATMARK // "@"
                    || keyCode == DEF_KEY_TILDE // "~"
                    || keyCode == DEF_KEY_OPEN_BRACKET // "["
                    || keyCode == DEF_KEY_CLOSE_BRACKET // "]"
                    || keyCode == DEF_KEY_SEMICOLON // ";"
                    || ((keyCode == DEF_KEY_COMMA) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) // ","(Shiftなし)
                    || ((keyCode == DEF_KEY_PERIOD) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) // "."(Shiftなし)
                    || ((keyCode == DEF_KEY_BACKSRASH) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)) // "Shift + \"
                    )
                {
                    //「DownKeyイベントが消えることであって、FilterでInputを消しておくことが重要）TextChanged後にはみ出した部分を修正する
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

    }
}
