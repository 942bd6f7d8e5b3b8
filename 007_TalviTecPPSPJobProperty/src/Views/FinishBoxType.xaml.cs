/*
 * Code-behind for the FinishBoxType job property control; construction only loads its XAML-defined
 * layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// FinishBoxType.xaml の相互作用ロジック
    /// </summary>
    public partial class FinishBoxType : UserControl, IJobProperty
    {
        public FinishBoxType()
        {
            InitializeComponent();
        }
    }
}
