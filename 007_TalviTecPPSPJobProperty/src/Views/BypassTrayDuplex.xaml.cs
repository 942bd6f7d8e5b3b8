/*
 * Code-behind that only loads its markup, which is an empty Grid named LayoutRoot from the
 * JobProperty controls namespace; the class also carries the IJobProperty interface.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// BypassTrayDuplex.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTrayDuplex : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BypassTrayDuplex()
        {
            this.InitializeComponent();
        }
    }
}
