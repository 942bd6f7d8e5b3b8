/*
 * Code-behind for the SoftKeyboardUS user control: its constructor only loads the layout defined
 * in SoftKeyboardUS.xaml.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace TalviTec.PPSP.Controls
{
	/// <summary>
	/// SoftKeyboardUS.xaml の相互作用ロジック
	/// </summary>
	public partial class SoftKeyboardUS : UserControl
	{
		/// <summary>
		/// SoftKeyboardUS
		/// </summary>
		public SoftKeyboardUS()
		{
			this.InitializeComponent();
		}
	}
}
