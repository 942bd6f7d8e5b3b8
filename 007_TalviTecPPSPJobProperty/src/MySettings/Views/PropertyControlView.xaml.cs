/*
 * Code-behind for the property-list editor. The constructor wires the list's drag-and-drop
 * behavior so that a drop moves the item in the view model's current item list. The two scroll
 * methods bring the view model's selected entries into view: ListItem in the grouped selectable
 * grid and ListItem2 in the current list. Each handler reads DataContext when it runs and does
 * nothing unless it is a PropertyControlViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.MySettings.Views
{
	public partial class PropertyControlView : TalviTec.PPSP.Controls.UserControl
	{
		public PropertyControlView()
		{
			this.InitializeComponent();
			this.PropertyListBoxDragDropBehavior.Boundary = Boundary;
			this.PropertyListBoxDragDropBehavior.OnItemDropped += (s, e) =>
			{
				PropertyControlViewModel viewModel = this.DataContext as PropertyControlViewModel;
				if (viewModel != null)
					viewModel.MoveCurrentItem(e.From, e.To);
			};
		}

		public void ScrollSelectableList()
		{
			var column = this.PropertyControlGrid.Columns[0];
			var viewModel = this.DataContext as PropertyControlViewModel;
			if (viewModel != null && viewModel.ListItem != null)
			{
				// Linear search through each group's items; the grid scrolls to the group that
				// holds the match rather than to the item, then returns at the first hit.
				foreach (CollectionViewGroup group in viewModel.SelectablePropertyItems.Groups)
				{
					foreach (PropertyListItem item in group.Items)
					{
						if (item == viewModel.ListItem)
						{
							this.PropertyControlGrid.ScrollIntoView(group, column);
							// for GroupStyle expander work
							var selected = this.PropertyControlGrid.SelectedItem;
							// Setting the same value again would raise no change, so the selection
							// is cleared before it is restored.
							this.PropertyControlGrid.SelectedItem = null;
							this.PropertyControlGrid.SelectedItem = selected;
							return;
						}
					}
				}
			}
		}

		public void ScrollSelectedList()
		{
			var viewModel = this.DataContext as PropertyControlViewModel;
			if ((viewModel != null) && (viewModel.ListItem2 != null))
			{
				this.PropertyControlList.ScrollIntoView(viewModel.ListItem2);
			}
		}
	}
}
