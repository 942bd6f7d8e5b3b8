/*
 * Code-behind for the output creation view. Once the view is loaded, it asks the view model's
 * model to update the button status, so the buttons match the state when the view appears.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputCreationView.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputCreationView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputCreationView()
        {
            InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(OutputCreation_Loaded);
        }

        private void OutputCreation_Loaded(object sender, RoutedEventArgs e)
        {
            // The DataContext must be an OutputCreationVM by the time Loaded fires, or this cast
            // throws.
            OutputCreationVM ownerVM = (OutputCreationVM)this.DataContext;
            ownerVM.Model.UpdateButtonStatus();

        }
    }
}
