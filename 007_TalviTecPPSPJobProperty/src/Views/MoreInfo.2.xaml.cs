/*
 * Code-behind for the MoreInfo view. Its button opens a JDF information dialog built from the
 * current job property view model.
 */
using TalviTec.PPSP.JobProperty.Dialogs;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    partial class MoreInfo : IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MoreInfo()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
           // If the DataContext is not a JobPropsViewModel, the factory receives null.
           JdfInfoDialogFactory jdfInfoDialog = new JdfInfoDialogFactory(this.DataContext as JobPropsViewModel);
           jdfInfoDialog.ShowDialog();
        }
    }
}
