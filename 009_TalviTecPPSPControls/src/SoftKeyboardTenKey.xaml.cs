/*
 * Code-behind for a XAML ten-key soft keyboard; the constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Controls
{
	/// <summary>
	/// SoftKeyboard10Key.xaml の相互作用ロジック
	/// </summary>
	public partial class SoftKeyboardTenKey : UserControl
	{
		/// <summary>
		/// SoftKeyboardTenKey
		/// </summary>
		public SoftKeyboardTenKey()
		{
			this.InitializeComponent();
		}
	}
}
