/*
 * DSC settings panel for a normalizer. Its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public partial class NormalizerPropDSC : TalviTec.PPSP.Controls.UserControl
	{
		public NormalizerPropDSC()
		{
			InitializeComponent();
		}
	}
}
