/*
 * Bypass tray basis weight panel; the constructor loads the XAML and adds no handlers, so any
 * value limits for the weight are not set in this code-behind.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// BypassTrayBasisWeightSpin.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTrayBasisWeightSpin : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// BypassTrayBasisWeightSpin
        /// </summary>
        public BypassTrayBasisWeightSpin()
        {
            InitializeComponent();
        }
    }
}
