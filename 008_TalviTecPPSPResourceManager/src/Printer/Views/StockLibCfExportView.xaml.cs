/*
 * Code-behind for the stock library export view. Its only logic is the key filter on the name box,
 * which the constructor hooks to KeyDown right after loading the layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;


namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
	/// <summary>
	/// StockLibCfExportView.xaml Ό̔QƂȂCRoR[hBDB
	/// </summary>
	public partial class StockLibCfExportView : TalviTec.PPSP.Controls.UserControl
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
		/// <summary>
		/// RXgN^BD
		/// </summary>
		public StockLibCfExportView()
		{
			this.InitializeComponent();
			// ṒAInitializeComponent Ăяo
			this.txtRecName.KeyDown += new KeyEventHandler(this.txtRecName_KeyDown);
		}

		/// <summary>
		/// [UX^̃L[ۏ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtRecName_KeyDown(object sender, KeyEventArgs e)
		{
			// Marking these as handled keeps multiply, divide and space out of the name.
			if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
			{
				e.Handled = true;
			}

			if ((int)e.Key > (int)Key.D0 &&
				(int)e.Key <= (int)Key.D9 &&
				(int)e.Key <= (int)Key.D3 &&
				(Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
			{
				e.Handled = true;
			}

			// ̈OKey.NoName(KeyLookup.OEM_1?)͒蒷B
			if (KeyHelper.IsUnknownKey(e.Key))
			{
				// For keys the platform reports as unknown, the raw code decides. Handled becomes
				// false only for the listed punctuation, with comma and period allowed only
				// without Shift and backslash only with Shift; any other code is blocked.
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
