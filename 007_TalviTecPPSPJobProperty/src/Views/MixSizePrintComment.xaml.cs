/*
 * Code-behind for the mixed-size print comment view; it implements IJobProperty and only loads its
 * XAML content.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// MixSizePrintComment.xaml 
    /// </summary>
    public partial class MixSizePrintComment : UserControl, IJobProperty
    {
        /// <summary>
        /// Construct
        /// </summary>
        public MixSizePrintComment()
        {
            InitializeComponent();
        }
    }
}
