/*
 * Filters keystrokes in the record name box of the backup entry view. The KeyDown handler marks
 * unwanted keys as handled so they produce no text. Multiply, Divide and Space are always blocked,
 * and Shift with the digit keys 1 to 3 is blocked. Keys that KeyHelper reports as unknown are
 * allowed only when their platform code is in a fixed set.
 */
using TalviTec.PPSP.Portability.Helper;
using Key = System.Windows.Input.Key;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// バックアップビュー.xaml の相互作用ロジック
	/// </summary>
	public partial class RecSetBackupView
	{
		/// <summary>
		/// Platform key codes, checked only for keys KeyHelper reports as unknown.
		/// </summary>
		private int DEF_KEY_SEMICOLON			= 0xBB;		// ;
		private int DEF_KEY_COMMA				= 0xBC;		// ,
		private int DEF_KEY_SUBTRACT			= 0xBD;		// -
		private int DEF_KEY_PERIOD				= 0xBE;		// .
		private int DEF_KEY_ATMARK = 0xC0;		// @
		private int DEF_KEY_OPEN_BRACKET		= 0xDB;		// [
		private int DEF_KEY_CLOSE_BRACKET		= 0xDD;		// ]
		private int DEF_KEY_TILDE				= 0xDE;		// ~
		private int DEF_KEY_BACKSRASH			= 0xE2;		// _

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RecSetBackupView()
		{
			this.InitializeComponent();
		}

		private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// 英数字
			// ハイフン、アンダースコア、ピリオド

			if (e.Key == Key.Multiply
				|| e.Key == Key.Divide
				|| e.Key == Key.Space)
			{
				e.Handled = true;
			}

			// シフトが押された状態で DefaultKey に記号のみ含まれている場合は文字列にコピーしない
			if (e.Key >= Key.D1 && e.Key <= Key.D9)
			{
				// Only D1 to D3 are blocked with Shift; D4 to D9 pass with or without it.
				if (e.Key <= Key.D3)
				{
					if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift)
					{
						e.Handled = true;
					}
				}
			}

			if (KeyHelper.IsUnknownKey(e.Key) == true)
			{
				// Every unknown key ends the handler here. The listed codes pass, comma and period
				// only without Shift and the last code only with Shift, and everything else is
				// swallowed.
				int nCode = KeyHelper.GetPlatformKeyCode(e);

				if (nCode == DEF_KEY_SUBTRACT
					 ||nCode == DEF_KEY_ATMARK
					 || nCode == DEF_KEY_TILDE
					 || nCode == DEF_KEY_OPEN_BRACKET
					 || nCode == DEF_KEY_CLOSE_BRACKET
					 || nCode == DEF_KEY_SEMICOLON
					 || (nCode == DEF_KEY_COMMA && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != System.Windows.Input.ModifierKeys.Shift)
					 || (nCode == DEF_KEY_PERIOD && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != System.Windows.Input.ModifierKeys.Shift)
					 || (nCode == DEF_KEY_BACKSRASH && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift))
				{
					e.Handled = false;
					return;
				}
				else
				{
					e.Handled = true;
					return;
				}
			}
		}
	}
}
