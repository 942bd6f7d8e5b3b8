using System;
using System.Windows;
using ApplicationStrings = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Progress view for calibration 
    /// </summary>
    public partial class CalibProgressView : Controls.UserControl
    {
        /// <summary>
        /// Processing is started from the Loaded handler, not here, so it runs only once the view
        /// is shown.
        /// </summary>
        public CalibProgressView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call process function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalibProgress_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModels.CalibProgressVM)DataContext).Model.Processing();
        }
    }
}
