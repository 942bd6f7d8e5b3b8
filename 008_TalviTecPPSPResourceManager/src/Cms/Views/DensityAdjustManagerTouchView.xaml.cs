/*
 * Touch-oriented density adjust manager view that creates its own DensityAdjustModel, binds a
 * DensityAdjustVM to it, and mirrors the view model's selection changes into FilesDataGrid's
 * selected items.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using TalviTec.PPSP.Controls;
	using TalviTec.PPSP.Framework;

	using TalviTec.PPSP.ResourceManager.Cms.Models;
	using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
	using TalviTec.PPSP.ResourceManager.Job.Imposition;
	using TalviTec.PPSP.Framework.Controls;
	public partial class DensityAdjustManagerTouchView : TalviTec.PPSP.Controls.UserControl
	{
		public DensityAdjustManagerTouchView()
		{
			// Required to initialize variables
			InitializeComponent();

			var model = new DensityAdjustModel();
			model.Load(result =>
			{

			});
			// The view model is created right after Load is started, without waiting for the load
			// callback.
			this.DataContext = new DensityAdjustVM(model);

			DensityAdjustVM vm = this.DataContext as DensityAdjustVM;
			vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
		}
		private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
		{
			// Clearing first makes the grid selection exactly match MovedItemd instead of adding
			// to the previous selection.
			this.FilesDataGrid.SelectedItems.Clear();
			foreach (Object obj in args.MovedItemd)
			{
				this.FilesDataGrid.SelectedItems.Add(obj);
			}
		}
	}
}
