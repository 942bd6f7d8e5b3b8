/*
 * Code-behind for the paper size import view, which keeps the view model it is given and writes
 * the chosen name into it. The constructor limits the name box by bytes through a ByteInputFilter
 * and the comment box by letters. txtRecName_KeyDown blocks the same key set as the other resource
 * name views. Pressing or releasing the left button on a file entry's text fills the name box with
 * the file name minus its extension and copies that text to PaperSizeName.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
	/// <summary>
	/// PaperSizeImportView.xaml Ό̔QƂȂCRoR[hBDB
	/// </summary>
	public partial class PaperSizeImportView : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// Set once in the constructor; both mouse handlers write the derived name into it.
		/// </summary>
		private PaperSizeImportVM importVM;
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
		public PaperSizeImportView(PaperSizeImportVM vm)
		{
			this.InitializeComponent();

			// (QnAm814-1) ZLeBeB˗v]j˂Ď

			txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
			
			var filter = new ByteInputFilter();
			filter.ProhibitWinDefaultChars ();
			filter.AddTextChangedEventHander (txtRecName);

			importVM = vm;
			this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}

		/// <summary>
		/// [UX^̃L[ۏ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtRecName_KeyDown(object sender, KeyEventArgs e)
		{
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
				int key = KeyHelper.GetPlatformKeyCode(e);
				// A code is blocked unless it is subtract, at mark, tilde, a bracket or semicolon,
				// comma or period without Shift, or backslash with Shift; so comma alone passes
				// while comma with Shift is blocked.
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
		private void FileSelector_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			int idx = 0;
			// Only a click whose original source is a TextBlock bound to a FileItem with a
			// non-empty name changes the name; any other click does nothing.
			TextBlock tBlock = e.OriginalSource as TextBlock;
			if (tBlock != null)
			{
				FileItem item = tBlock.DataContext as FileItem;
				if (item != null && item.Name != "")
				{
					// XʌES폜
					idx = item.Name.LastIndexOf(".");
					// Only the last dot counts: sample.a4.txt gives idx 9 and the name sample.a4,
					// while a name with no dot (-1) or whose only dot comes first (0) is kept
					// whole.
					if (idx > 0)
					{
						this.txtRecName.Text = item.Name.Substring(0, idx);
					}
					else
					{
						this.txtRecName.Text = item.Name;
					}
					// (QnAm814-1) ZLeBeB˗v]j˂Ď

					importVM.PaperSizeName = this.txtRecName.Text;
				}
			}
		}
		private void FileSelector_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			int idx = 0;
			TextBlock tBlock = e.OriginalSource as TextBlock;
			if (tBlock != null)
			{
				FileItem item = tBlock.DataContext as FileItem;
				if (item != null && item.Name != "")
				{
					// XʌES폜
					idx = item.Name.LastIndexOf(".");
					if (idx > 0)
					{
						this.txtRecName.Text = item.Name.Substring(0, idx);
					}
					else
					{
						this.txtRecName.Text = item.Name;
					}
					// (QnAm814-1) ZLeBeB˗v]j˂Ď

					importVM.PaperSizeName = this.txtRecName.Text;
				}
			}
		}
	}
}
