/*
 * Keeps the preview sized to the physical page. When the DataContext changes, the page-changed
 * subscription moves from the old editor model to the new one, so only the current model's events
 * arrive here. Each event asks the preview view model held by the imp element to recompute its
 * size.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditPreviewView : UserControl
    {
        public ImpositionEditPreviewView()
        {
            this.InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as ImpositionEditorViewModel;
                if (oldVm != null)
                {
                    oldVm.Model.PhygicalPageChangedEventHandler -= OnPhygicalPageChanged;
                }
                var vm = this.DataContext as ImpositionEditorViewModel;
                if (vm != null)
                {
                    vm.Model.PhygicalPageChangedEventHandler += OnPhygicalPageChanged;
                }
            };
        }

        private void OnPhygicalPageChanged(object sender, EventArgs evnet)
        {
            // The event is ignored when imp's DataContext is not an ImpositionPreviewViewModel.
            var viewModel = imp.DataContext as ImpositionPreviewViewModel;
            if (viewModel != null)
            {
                viewModel.UpdatePreviewSize();
            }
        }
    }
}
