/*
 * Job property panel whose only code-behind step is InitializeComponent, and IJobProperty marks it
 * as one of the job setting views.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ReplaceRGBBlackWithK.xaml の相互作用ロジック
    /// </summary>
    public partial class ReplaceRGBBlackWithK : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// ReplaceRGBBlackWithK
        /// </summary>
        public ReplaceRGBBlackWithK()
        {
            InitializeComponent();
        }
    }
}
