/*
 * Imposition settings panel with no code beyond loading its XAML; as an IJobProperty view it sits
 * among the other job setting panels.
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
    /// ImpositionSettings.xaml の相互作用ロジック
    /// </summary>
    public partial class ImpositionSettings : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// ImpositionSettings
        /// </summary>
        public ImpositionSettings()
        {
            InitializeComponent();
        }
    }
}
