/*
 * Code-behind for the AutoSelectTray job property control; construction only loads its
 * XAML-defined layout.
 */
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// AutoSelectTray.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTray : UserControl, IJobProperty
    {
        public AutoSelectTray()
        {
            InitializeComponent();
        }
    }
}
