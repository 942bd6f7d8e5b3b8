/*
 * Job property panel with no code of its own beyond loading its XAML, exposed through IJobProperty
 * like the other job setting views.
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
    /// SpotColorTransparency.xaml の相互作用ロジック
    /// </summary>
    public partial class SpotColorTransparency : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// SpotColorTransparency
        /// </summary>
        public SpotColorTransparency()
        {
            InitializeComponent();
        }
    }
}
