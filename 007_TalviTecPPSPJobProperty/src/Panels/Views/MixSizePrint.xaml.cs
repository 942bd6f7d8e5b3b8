/*
 * Code-behind for the MixSizePrint view; its constructor only calls InitializeComponent to build
 * the XAML-defined content.
 */
#region images

#endregion

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for MixSizePrint.xaml
    /// </summary>
    public partial class MixSizePrint : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructor

        public MixSizePrint()
        {
            InitializeComponent();
        }

        #endregion
    }
}
