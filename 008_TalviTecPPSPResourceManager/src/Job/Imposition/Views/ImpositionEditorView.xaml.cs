/*
 * Code-behind for the imposition editor: once loaded, the control registers itself in the static
 * ImpositionProcess.view and asks its view model's model to set up the initial imposition layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorView : TalviTec.PPSP.Controls.UserControl
    {
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public ImpositionEditorView()
        {
            InitializeComponent();

            // WPF raises Loaded each time the control enters a visual tree, so this registration
            // and setup can run more than once.
            this.Loaded += delegate(Object s, RoutedEventArgs e) 
            {
                ImpositionProcess.view = this;

                // Forces a layout pass before the setup starts.
                this.UpdateLayout();

                if (this.DataContext != null)
                {
                    // Direct cast: a DataContext of another type throws InvalidCastException,
                    // while a null one skips setup. The setup callback is empty, so its result is
                    // ignored.
                    ImpositionEditorViewModel vm = (ImpositionEditorViewModel)this.DataContext;
                    vm.Model.InitialSetupImpositionLayout(delegate(bool res) { });
                }

            };

        }

        #endregion
    }
}
