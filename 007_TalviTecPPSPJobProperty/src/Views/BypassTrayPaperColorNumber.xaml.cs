/*
 * Bypass tray paper colour number panel; its code-behind only calls InitializeComponent and
 * implements IJobProperty, leaving all layout to the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// BypassTrayPaperColorNumber.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTrayPaperColorNumber : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// BypassTrayPaperColorNumber
        /// </summary>
        public BypassTrayPaperColorNumber()
        {
            // Named controls exist only after this call.
            InitializeComponent();
        }
    }
}
