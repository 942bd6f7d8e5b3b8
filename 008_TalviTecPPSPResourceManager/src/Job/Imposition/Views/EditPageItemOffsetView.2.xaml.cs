/*
 * Code-behind for the page item offset editing control, whose markup holds a single grid named
 * EditOffset.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// EditPageItemOffsetView.2.xaml 
    /// </summary>
    public partial class EditPageItemOffsetView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Basic constructor
        /// </summary>
        public EditPageItemOffsetView()
        {
            // Loads the markup; the EditOffset field is connected only once this has run.
            InitializeComponent();
        }
    }
}
