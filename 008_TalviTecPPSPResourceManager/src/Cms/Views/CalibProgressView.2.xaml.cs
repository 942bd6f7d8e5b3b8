/*
 * Starts calibration processing as soon as the progress control is loaded, through the model of
 * its data context.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibProgressView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibProgressView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataContext must already be a CalibProgressVM whose Model is set, because Processing is
        /// called on every Loaded event.
        /// </summary>
        private void CalibProgress_Loaded(object sender, RoutedEventArgs e)
        {
            // Ú­¿?Íè¼íð¢é?AIsBusyStatetrueÉ?Ýè
            ((CalibProgressVM)DataContext).Model.Processing();
        }
    }
}
