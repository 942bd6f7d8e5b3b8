/*
 * Code-behind for the trapping properties view. After loading the layout, the constructor caps the
 * name box by bytes, attaches a ByteInputFilter to it and caps the comment box by letters.
 * txtRecName_KeyDown then blocks keys in three checks: multiply, divide and space; Shift with the
 * top-row 1, 2 or 3; and, among keys the platform reports as unknown, every code except the listed
 * punctuation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// TrappingPropView.xaml の相互作用ロジック
	/// </summary>
	public partial class TrappingPropView : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// Platform key codes compared in txtRecName_KeyDown; only these keys, some tied to the
		/// Shift state, get past the unknown-key check.
		/// </summary>
		int DEF_KEY_SEMICOLON = 187;
		int DEF_KEY_COMMA = 188;
		int DEF_KEY_SUBTRACT = 189;
		int DEF_KEY_PERIOD = 190;
		int DEF_KEY_ATMARK = 192;
		int DEF_KEY_OPEN_BRACKET = 219;
		int DEF_KEY_CLOSE_BRACKET = 221;
		int DEF_KEY_TILDE = 222;
		int DEF_KEY_BACKSRASH = 226;
		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public TrappingPropView()
		{
			this.InitializeComponent();
			// 許可するのは、InitializeComponent 呼び出し

			// (残課題#2044)ジョブ定型のタッピング名に全角が使用可能に #

			txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
			
			var filter = new ByteInputFilter();
			filter.ProhibitWinDefaultChars ();
			filter.AddTextChangedEventHander (txtRecName);

			this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}

		/// <summary>
		/// テキストボックスのキー制御
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtRecName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
			{
				e.Handled = true;
			}

			// D0 fails the first test and the third caps the range, so only D1 to D3 with Shift
			// are blocked; Shift with D4 passes.
			if ((int)e.Key > (int)Key.D0 &&
				(int)e.Key <= (int)Key.D9 &&
				(int)e.Key <= (int)Key.D3 &&
				(Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
			{
				e.Handled = true;
			}

			// その為、Key.NoName(KeyLookup.OEM_1?)は調整不足。
			if (KeyHelper.IsUnknownKey(e.Key))
			{
				int key = KeyHelper.GetPlatformKeyCode(e);
				if (key != DEF_KEY_SUBTRACT && key != DEF_KEY_ATMARK && key != DEF_KEY_TILDE && key != DEF_KEY_OPEN_BRACKET && key != DEF_KEY_CLOSE_BRACKET && key != DEF_KEY_SEMICOLON &&
				    !((key == DEF_KEY_COMMA) && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) &&
				    !((key == DEF_KEY_PERIOD) && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) &&
				    !((key == DEF_KEY_BACKSRASH) && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
				{
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
				}
			}
		}
	}
}
