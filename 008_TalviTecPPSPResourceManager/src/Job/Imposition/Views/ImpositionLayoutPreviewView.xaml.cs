using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class ImpositionLayoutPreviewView : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// Layout only; no code-behind logic.
		/// </summary>
		public ImpositionLayoutPreviewView()
		{
			InitializeComponent();
		}
	}
}
