/*
 * Code-behind for the colour replace list screen. It builds a ColorReplaceModel, starts its load
 * and sets a ColorReplaceVM over it as the data context. It then mirrors the view model's
 * selection events into the data grid. Double-clicking the grid opens the view model's property
 * dialog for the selected item.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// The View of Color Replace Manager
	/// </summary>
	public partial class ColorReplaceManagerView
	{
		/// <summary>
		/// Construction Method!
		/// </summary>
		public ColorReplaceManagerView()
		{
			this.InitializeComponent();

			var model = new ColorReplaceModel();
			// The load callback ignores its result, so the view model is created even if the load
			// fails.
			model.Load(result => { });

			this.DataContext = new ColorReplaceVM(model);
			ResourceSetLbl.Visibility = Visibility.Collapsed;

			var vm = this.DataContext as ColorReplaceVM;
			vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
		}

		private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
		{
			// Clearing first makes the grid selection exactly the moved items instead of adding
			// them to the old selection.
			this.FilesDataGrid.SelectedItems.Clear();

			foreach (var item in args.MovedItemd)
			{
				this.FilesDataGrid.SelectedItems.Add(item);
			}
		}

		private void colorReplaceManagerDoubleClick(object sender, MouseButtonEventArgs e)
		{
			var viewModel = (ColorReplaceVM)DataContext;
			// A double-click with no selected item does nothing.
			if (viewModel.SelectedItem != null)
			{
				viewModel.ShowPropDialog();
			}
		}

	}
}
