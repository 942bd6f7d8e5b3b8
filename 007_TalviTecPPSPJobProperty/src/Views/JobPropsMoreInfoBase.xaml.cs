/*
 * Shows a single button. Clicking it opens a JDF information dialog built from the view's job
 * property view model.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Job Com // Row 1 - Text - Job SetupProperty Base Control One
    /// </summary>
    public partial class JobPropsMoreInfoBase
    {
        /// <summary>
        /// Constructor for code-behind of Job Set up Base view
        /// </summary>
        public JobPropsMoreInfoBase()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Uses whatever the DataContext is at click time. If the DataContext is not a
            // JobPropsViewModel, the `as` cast passes null to the factory.
            JdfInfoDialogFactory dialog = new JdfInfoDialogFactory((DataContext as JobProperty.ViewModels.JobPropsViewModel));
            dialog.ShowDialog();
        }
    }
}
