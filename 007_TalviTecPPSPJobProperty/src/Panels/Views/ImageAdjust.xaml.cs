/*
 * The WPF view for the image adjustment panel. Its constructor only loads the panel's markup
 * through InitializeComponent.
 */
using System.Windows; 
using System.Windows.Automation; 
using System.Windows.Controls; 
using System.Windows.Controls.Primitives; 
using System.Windows.Ink; 
using System.Windows.Markup; 
using System.Windows.Media.Animation; 



namespace TalviTec.PPSP.JobProperty.Panels.Views
{
	/// <summary>
	/// 画像調整パネルのViewクラスです。
	/// </summary>
	public partial class ImageAdjust : TalviTec.PPSP.Controls.UserControl
	{
		
		public ImageAdjust()
		{
			this.InitializeComponent();
		}
	}
}
