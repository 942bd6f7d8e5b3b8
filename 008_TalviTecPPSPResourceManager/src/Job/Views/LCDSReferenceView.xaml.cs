using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// LCDSReferenceView.xaml <c>d—Í—p ê•¶ƒtƒB[ƒ‹ƒhˆê——
	/// </c>
	/// </summary>
	public partial class LCDSReferenceView
	{
		/// <summary>
		/// Set while Restract rewrites the text. Assigning Text raises TextChanged again, and this
		/// flag stops that nested call.
		/// </summary>
		private bool _isProcessing = false;

		/// <summary>
		/// ƒRƒ“ƒXƒgƒ‰ƒNƒ^B
		/// </summary>
		public LCDSReferenceView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// å•¶ƒtƒB[ƒ‹ƒh‚Ì“à—e‚ª•ÏX‚³‚ê‚½SŒã‚ÌˆÊ’u‚ÉƒJ[ƒ\ƒ‹‚ªˆÚ“®‚·‚é‚æ‚¤‚É‚·‚éB
		/// </summary>
		/// <param name="sender"><see cref="TextBox"/></param>
		/// <param name="e"><see cref="TextChangedEventArgs"/></param>
		private void ReferenceTextChanged(object sender, TextChangedEventArgs e)
		{
			// Re-entrant TextChanged raised by Restract's own assignment is ignored here.
			if (_isProcessing) return;
			Restract(sender as TextBox);
		}

		/// <summary>
		/// ”¼Šp”šAƒAƒ‹ƒtƒ@ƒxƒbƒgAw’è”šˆÈŠO‚ð‚Á‚ÄŒ»Ý‚ÌƒJ[ƒ\ƒ‹ˆÊ’u‚É
		/// ‚‚ß‚éB
		/// </summary>
		/// <param name="txt"><see cref="TextBox"/></param>
		private void Restract(TextBox txt)
		{
			if (txt == null) return;
			_isProcessing = true;

			// Only digits, '.', '*', '?' and lowercase a to z survive. For example "Ab-1.x?"
			// becomes "b1.x?". Uppercase letters are removed, not converted.
			string temp =Regex.Replace(txt.Text, "[^0-9.*?a-z]", string.Empty);
			int caret = Regex.Replace(txt.Text.Substring(0, txt.CaretIndex), "[^0-9.*?a-z]", string.Empty).Length;

			txt.Text = temp;
			txt.CaretIndex = caret;
			_isProcessing = false;
		}
	}
}
