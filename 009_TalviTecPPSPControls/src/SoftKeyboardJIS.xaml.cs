/*
 * Code-behind for a XAML soft keyboard; the constructor only loads the markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace TalviTec.PPSP.Controls
{
	/// <summary>
	/// SoftKeyboardJIS.xaml の相互作用ロジック
	/// </summary>
	public partial class SoftKeyboardJIS : UserControl
	{
		/// <summary>
		/// SoftKeyboardJIS
		/// </summary>
		public SoftKeyboardJIS()
		{
			this.InitializeComponent();
		}
	}
}
