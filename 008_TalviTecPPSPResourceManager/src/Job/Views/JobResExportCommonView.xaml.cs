/*
 * Loads the export form and suppresses some keystrokes in the record name box, deciding per key in
 * a KeyDown handler which keys reach the text box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Telerik.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Helper;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResExportCommonView.xaml の相互作用ロジック
    /// </summary>
    public partial class JobResExportCommonView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobResExportCommonView()
        {
            InitializeComponent();

            this.txtRecName.KeyDown += new KeyEventHandler(txtRecName_KeyDown);
        }

        /// <summary>
        /// ファイル名入力チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Multiply, Divide and Space keys are blocked.
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                e.Handled = true;
            }

            // Covers D1 to D9; D0 is excluded by the strict comparison. Only D1 to D3 are blocked,
            // and only while Shift is held, so Shift with D4 and all unshifted digits pass.
            if ((e.Key > System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9))
            {
                if ((e.Key <= System.Windows.Input.Key.D3 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    e.Handled = true;
                }
            }

            // Keys WPF reports as unknown are judged by their platform key code against the fields
            // below: the semicolon, hyphen, at mark, tilde and bracket codes pass; the comma and
            // period codes pass only without Shift, the backslash code only with Shift; every
            // other unknown key is blocked.
            if (KeyHelper.IsUnknownKey(e.Key))
            {

                int key = KeyHelper.GetPlatformKeyCode(e);
                if (key == DEF_KEY_SUBTRACT || key == DEF_KEY_ATMARK || key == DEF_KEY_TILDE || key == DEF_KEY_OPEN_BRACKET || key == DEF_KEY_CLOSE_BRACKET || key == DEF_KEY_SEMICOLON || (key == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) || (key == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) || (key == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    // Set explicitly so an allowed key reaches the text box.
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 列挙： キーコード
        /// </summary>
        private int DEF_KEY_SEMICOLON = 0xBB;       //セミコロン;
        private int DEF_KEY_COMMA = 0xBC;           //コンマ,
        private int DEF_KEY_SUBTRACT = 0xBD;        //ハイフン-
        private int DEF_KEY_PERIOD = 0xBE;          //ピリオド.
        private int DEF_KEY_ATMARK = 0xc0;          //アットマーク@
        private int DEF_KEY_OPEN_BRACKET = 0xDB;    //開き角括弧[
        private int DEF_KEY_CLOSE_BRACKET = 0xDD;   //閉じ角括弧]
        private int DEF_KEY_TILDE = 0xDE;           //チルダ~
        private int DEF_KEY_BACKSRASH = 0xE2;       //バックスラッシュ＼
    }
}
