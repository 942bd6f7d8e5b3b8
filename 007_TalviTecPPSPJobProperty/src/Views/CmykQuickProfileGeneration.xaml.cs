/*
 * Code-behind for a job property view marked with IJobProperty; its constructor only loads the
 * XAML-defined layout.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class CmykQuickProfileGeneration : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		public CmykQuickProfileGeneration()
		{
			this.InitializeComponent();
		}
	}
}
