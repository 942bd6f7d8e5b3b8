/*
 * Job-setting view that loads its markup and opens a JdfInfoDialogFactory dialog when its button
 * is clicked.
 */
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class MoreInfo : UserControl, IJobProperty
    {
        public MoreInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DataContext is passed on as a JobPropsViewModel; a DataContext of any other type
        /// passes null.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            JdfInfoDialogFactory factory = new JdfInfoDialogFactory(DataContext as JobPropsViewModel);
            factory.ShowDialog();
        }
    }
}
