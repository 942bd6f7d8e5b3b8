/*
 * Hosts the imposition preview control and resizes its items whenever the bound editor model
 * reports a physical page change.
 */
using System;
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
					if (e.OldValue is ImpositionEditorViewModel)
					{
						(e.OldValue as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler -= OnPhygicalPageChanged;
					}
					if (this.DataContext is ImpositionEditorViewModel)
					{
						(this.DataContext as ImpositionEditorViewModel).Model.PhygicalPageChangedEventHandler += OnPhygicalPageChanged;
					}
				};
		}

		private void OnPhygicalPageChanged(object sender, EventArgs evnet)
		{
			this.imp.SetImpositionItemSize();
		}

	}
}
