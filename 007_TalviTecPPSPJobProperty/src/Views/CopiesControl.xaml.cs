/*
 * Code-behind for the Copies job property control; construction only loads its XAML-defined
 * layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CopiesControl.xaml の相互作用ロジック
    /// </summary>
    public partial class Copies : UserControl, IJobProperty
    {
        public Copies()
        {
            InitializeComponent();
        }
    }
}
