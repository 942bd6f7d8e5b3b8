/*
 * Code-behind for a help-content user control; construction only runs InitializeComponent, so any
 * text and images shown are declared in markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ImageShiftScale.xaml の相互作用ロジック
    /// </summary>
    public partial class ImageShiftScale : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ImageShiftScale()
        {
            InitializeComponent();
        }
    }
}
