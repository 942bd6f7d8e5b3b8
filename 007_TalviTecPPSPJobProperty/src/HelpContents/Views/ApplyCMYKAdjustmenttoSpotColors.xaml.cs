/*
 * Code-behind for a help content view; its constructor only loads the view's markup through
 * InitializeComponent.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ApplyCMYKAdjustmenttoSpotColors.xaml の相互作用ロジック
    /// </summary>
    public partial class ApplyCMYKAdjustmenttoSpotColors : UserControl
    {
        public ApplyCMYKAdjustmenttoSpotColors()
        {
            InitializeComponent();
        }
    }
}
