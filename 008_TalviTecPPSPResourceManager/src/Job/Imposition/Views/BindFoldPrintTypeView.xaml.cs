/*
 * Code-behind for the BindFoldPrintTypeView user control, whose markup holds an empty grid.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class BindFoldPrintTypeView : TalviTec.PPSP.Controls.UserControl
    {
        public BindFoldPrintTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, but the markup's Loaded attribute names it, so it must stay.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
