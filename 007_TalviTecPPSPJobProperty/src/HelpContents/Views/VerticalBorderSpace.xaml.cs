/*
 * Code-behind for a help-content control whose whole layout comes from XAML; unlike the job
 * property panels it is not marked with IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// AutoWhiteBlanceAdjustment.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoWhiteBlanceAdjustment : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// AutoWhiteBlanceAdjustment
        /// </summary>
        public AutoWhiteBlanceAdjustment()
        {
            InitializeComponent();
        }
    }
}
