/*
 * Job property panel whose code-behind does nothing but load its XAML layout, marked as a job
 * property view through IJobProperty.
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
    /// CMYKColorCorrectionBothSides.xaml の相互作用ロジック
    /// </summary>
    public partial class CMYKColorCorrectionBothSides : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// CMYKColorCorrectionBothSides
        /// </summary>
        public CMYKColorCorrectionBothSides()
        {
            // Loads the markup; named elements from the XAML stay null until this returns.
            InitializeComponent();
        }
    }
}
