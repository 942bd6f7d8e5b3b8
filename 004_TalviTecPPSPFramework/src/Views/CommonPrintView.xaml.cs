/*
 * Code-behind that keeps a custom control in step between the view model and LayoutPanel. When the
 * view loads, the view model's control is added to the panel, and after each layout update the
 * panel's second child is written back to the view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework.Views
{
    public partial class CommonPrintView
    {
        public CommonPrintView()
        {
            InitializeComponent();
        }

        private void CommonPrint_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext != null)
            {
                if (((CommonPrintVM)DataContext).CustomControl != null)
                {
                    LayoutPanel.Children.Add(((CommonPrintVM)DataContext).CustomControl);
                }
            }
        }

        private void CommonPrint_LayoutUpdated(object sender, EventArgs e)
        {
            var children = LayoutPanel.Children;
            // The view model is updated only when the panel has at least two children; otherwise
            // it keeps its current control.
            if (children.Count > 1)
            {
                var viewModel = (CommonPrintVM)DataContext;
                if (viewModel != null)
                {
                    viewModel.CustomControl = (TalviTec.PPSP.Controls.UserControl)children[1];
                }
            }
        }
	}
}
