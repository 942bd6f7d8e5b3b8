/*
 * Code-behind for the slip sheet insert-before-job view. The constructor just loads the XAML, and
 * all behaviour comes from the markup and its bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// SlipSheetInsertBeforeJob.xaml の相互作用ロジック
    /// </summary>
    public partial class SlipSheetInsertBeforeJob : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SlipSheetInsertBeforeJob()
        {
            this.InitializeComponent();
        }
    }
}
