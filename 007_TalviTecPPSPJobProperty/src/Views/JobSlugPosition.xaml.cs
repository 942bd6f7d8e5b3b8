/*
 * Job slug position panel whose code-behind only loads its XAML layout; it takes part in job
 * settings as an IJobProperty view.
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
    /// JobSlugPosition.xaml の相互作用ロジック
    /// </summary>
    public partial class JobSlugPosition : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// JobSlugPosition
        /// </summary>
        public JobSlugPosition()
        {
            InitializeComponent();
        }
    }
}
