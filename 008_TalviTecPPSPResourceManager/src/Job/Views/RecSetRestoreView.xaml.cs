/*
 * Code-behind for the resource-set restore view: it stores the JobRecSetPropVM it is given and
 * filters keystrokes for the resource-set name box. The key handler decides key by key whether to
 * mark the event handled, which stops the character from being typed. For keys that KeyHelper
 * reports as unknown, it reads the platform key code and lets through only the punctuation keys
 * listed in the DEF_KEY constants.
 */
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブビュークラス - リソース一括復元編集
    /// </summary>
    /// <seealso cref="TalviTec.PPSP.Controls.UserControl" />
    public partial class RecSetRestoreView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// モデルレイヤマネージャ
        /// </summary>
        private JobRecSetPropVM restoreVM;

        /// <summary>
        /// 特殊キー記号":"
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;

        /// <summary>
        /// 特殊キー記号","
        /// </summary>
        private int DEF_KEY_COMMA = 188;

        /// <summary>
        /// 特殊キー記号"-"
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;

        /// <summary>
        /// 特殊キー記号"."
        /// </summary>
        private int DEF_KEY_PERIOD = 190;

        /// <summary>
        /// 特殊キー記号"@"
        /// </summary>
        private int DEF_KEY_ATMARK = 192;

        /// <summary>
        /// 特殊キー記号"["
        /// </summary>
        private int DEF_KEY_OPEN_BRACKET = 219;

        /// <summary>
        /// 特殊キー記号"]"
        /// </summary>
        private int DEF_KEY_CLOSE_BRACKET = 221;

        /// <summary>
        /// 特殊キー記号"~"
        /// </summary>
        private int DEF_KEY_TILDE = 222;

        /// <summary>
        /// 特殊キー記号"_"
        /// </summary>
        private int DEF_KEY_BACKSRASH = 226;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm">モデルレイヤマネージャ</param>
        public RecSetRestoreView(JobRecSetPropVM vm)
        {
            // Builds the XAML tree, including txtRecSetName and FileSelector, before the view
            // model is stored.
            this.InitializeComponent();
            restoreVM = vm;
        }

        /// <summary>
        /// リソース構成名テキスト入力制御
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Multiply, Divide and Space are blocked outright, but there is no return here, so the
            // unknown-key branch below can still set the final value of Handled.
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                e.Handled = true;
            }

            int keyCode = (int)e.Key;
            // The two ranges overlap only from 35 to 37, so the test reduces to Key values 35, 36
            // or 37 pressed while Shift is held.
            if( (32 < keyCode && keyCode <= 44) && (35 <= keyCode && keyCode <= 37) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
            {
                e.Handled = true;
            }

            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // The platform key code is the value compared against the DEF_KEY constants.
                int plamKeyCode = KeyHelper.GetPlatformKeyCode(e);
                
                // SUBTRACT, ATMARK, TILDE, OPEN_BRACKET, CLOSE_BRACKET and SEMICOLON are allowed
                // whatever the modifiers. COMMA and PERIOD pass only without Shift, and BACKSRASH
                // only with Shift. For example, Shift together with the DEF_KEY_COMMA code 188
                // falls through to the else branch and is blocked.
                if( (plamKeyCode == DEF_KEY_SUBTRACT) || (plamKeyCode == DEF_KEY_ATMARK) ||
                    (plamKeyCode == DEF_KEY_TILDE ) || (plamKeyCode == DEF_KEY_OPEN_BRACKET) ||
                    (plamKeyCode == DEF_KEY_CLOSE_BRACKET ) || (plamKeyCode == DEF_KEY_SEMICOLON) ||
                    ((plamKeyCode == DEF_KEY_COMMA) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    ((plamKeyCode == DEF_KEY_PERIOD) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    ((plamKeyCode == DEF_KEY_BACKSRASH) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                )
                {
                    // Handled is cleared explicitly, which overrides any earlier block, and the
                    // method returns.
                    e.Handled = false;
                    return;
                }
                else
                {
                    // Every other unknown key is swallowed.
                    e.Handled = true;
                }
            }
        }
    }
}
