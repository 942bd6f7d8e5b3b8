/*
 * Bypass tray panel whose code-behind only loads the XAML layout and implements IJobProperty.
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
    /// BypassTray.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTray : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// BypassTray
        /// </summary>
        public BypassTray()
        {
            // Builds the controls declared in the XAML file.
            InitializeComponent();
        }
    }
}
