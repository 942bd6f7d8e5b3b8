/*
 * Code-behind that only builds the XAML-defined visual tree of this job property panel; the class
 * joins the job property views by implementing IJobProperty.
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
    /// VerticalBorderSpace.xaml の相互作用ロジック
    /// </summary>
    public partial class VerticalBorderSpace : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// VerticalBorderSpace
        /// </summary>
        public VerticalBorderSpace()
        {
            InitializeComponent();
        }
    }
}
