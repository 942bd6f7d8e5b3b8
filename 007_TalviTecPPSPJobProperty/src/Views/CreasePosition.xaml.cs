/*
 * Code-behind for the crease position view; it implements IJobProperty and only loads its XAML
 * content.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CreasePositon
    /// </summary>
    public partial class CreasePosition : UserControl, IJobProperty
    {
        /// <summary>
        /// Construct
        /// </summary>
        public CreasePosition()
        {
            InitializeComponent();
        }
    }
}
