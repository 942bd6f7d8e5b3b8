/*
 * Hosts the imposition preview control and resizes its items whenever the bound editor model
 * reports a physical page change.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class ImpositionEditPreviewView : TalviTec.PPSP.Controls.UserControl
	{
		public ImpositionEditPreviewView()
		{
			// Required to initialize variables
			InitializeComponent();

			this.DataContextChanged += (s, e) =>
				{
					// Only an ImpositionEditorViewModel data context gets wired, so any other
					// context leaves the preview without resizing.
					if (this.DataContext is ImpositionEditorViewModel)
					{
						(this.DataContext as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler += (sender, evnet) =>
						{
							this.imp.SetImpositionItemSize();
						};
					}
				};
		}

	}
}
