/*
 * Provides the name and comment inputs for a new resource set: the name is limited by byte length
 * and filtered for characters Windows forbids, and the comment is limited by letter count.
 * NormalizerRecSetAddView reuses it unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Portability.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class RecSetAddCommonView
    {
        /// <summary>
        /// Platform key codes compared with KeyHelper.GetPlatformKeyCode, only for keys that WPF
        /// reports as unknown.
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;
        private int DEF_KEY_ATMARK = 192;
        private int DEF_KEY_BACKSRASH = 226;
        
        public RecSetAddCommonView()
        {
            InitializeComponent();
            #region ＵＩ仕様変更に伴う表示仕様変更（文字列制限）対応
            txtNewRecSetName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter byteFilter = new ByteInputFilter();
            byteFilter.ProhibitWinDefaultChars();
            // The filter is attached to the name box's text-changed event, so it acts on every
            // edit, typed or pasted.
            byteFilter.AddTextChangedEventHander(txtNewRecSetName);
            #endregion
            txtNewrecSetMemo.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        private void TextChar_KeyDown(object sender, KeyEventArgs e) {

            //+,*,/,Space のキー入力不可対応
            if (e.Key == Key.Add || e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space) {
                e.Handled = true;
            }

            // The range starts above D0 and skips D3, so Shift+D1 is blocked while Shift+D0 and
            // Shift+D3 pass.
            if (e.Key > Key.D0 && e.Key <= Key.D9 && e.Key != Key.D3
                && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift) {
                e.Handled = true;
            }
            // For unknown keys this block decides alone and overwrites any earlier setting. Only
            // the subtract or at-mark code, or the backslash code with Shift held, gets through.
            if (KeyHelper.IsUnknownKey(e.Key)) {

                // 獅コードが 189(-) 192(@) はKEĶ
                int code = (int)KeyHelper.GetPlatformKeyCode(e);

                if (code == DEF_KEY_SUBTRACT || code == DEF_KEY_ATMARK || (code == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)) {
                    e.Handled = false;
                } else {
                    e.Handled = true;
                }

            }
        }
    }

    public class NormalizerRecSetAddView : RecSetAddCommonView
    {
        public NormalizerRecSetAddView()
            : base()
        {
        }
    }
}
