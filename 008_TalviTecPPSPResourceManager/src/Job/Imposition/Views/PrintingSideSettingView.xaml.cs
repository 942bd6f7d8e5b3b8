/*
 * Code-behind for the printing-side settings view. It registers its PrintingSetting element with
 * the imposition editor view model whenever its data context becomes that view model. Outside WPF
 * it takes the current editor view model as its context directly. It also defines
 * BorderColorConverter, which maps a bool to a border brush.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using System.Globalization;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PrintingSideSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public PrintingSideSettingView()
        {
            InitializeComponent();
            // The handler is attached before the DataContext assignment below, so the non-WPF
            // assignment also fires it and registers PrintingSetting.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutDuplexSettingView_DataContextChanged);
            if (!TalviTec.PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                DataContext = ImpositionEditorViewModel.Current;
            }
        }

        /// <summary>
        /// Listener of data context changed
        /// </summary>
        /// <param name="sender">Source framework element</param>
        /// <param name="e">Event arguments</param>
        private void LayoutDuplexSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = DataContext as ImpositionEditorViewModel;
            if (viewModel != null && !viewModel.PropertyUnitList.Contains(this.PrintingSetting))
            {
                // Runs on every data context change whose new value is an
                // ImpositionEditorViewModel, and adds PrintingSetting to that view model's
                // PropertyUnitList unless it is already there.
                viewModel.PropertyUnitList.Add(this.PrintingSetting);
            }
        }
    }
}
