/*
 * Code-behind for an imposition settings screen whose bindings come from its DataContext. The
 * constructor loads the XAML and subscribes a DataContextChanged handler. When not running under
 * WPF, and only if ImpositionEditorViewModel.Current exists, it also sets the DataContext to that
 * shared editor view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// advanced setting screen 
    /// </summary>
    public partial class ImpositionRepeatView : Controls.UserControl
    {
        #region constructors
        public ImpositionRepeatView()
        {
            this.InitializeComponent();
            // Subscribed before the DataContext is assigned below, so that assignment also raises
            // the handler.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(LayoutLayoutView_DataContextChanged);
            
            // Only WPF
            if (!Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null)
            {
                this.DataContext = ImpositionEditorViewModel.Current;
            }
        }

        #endregion

        /// <summary>
        /// change check
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LayoutLayoutView_DataContextChanged(Object sender, DependencyPropertyChangedEventArgs e)
        {
        }


    }
}
