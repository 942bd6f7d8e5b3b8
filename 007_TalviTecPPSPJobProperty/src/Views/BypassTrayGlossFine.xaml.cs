/*
 * Code-behind whose constructor only loads its markup, and the markup declares no content; the
 * class derives from the shared controls UserControl and carries the IJobProperty interface.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// BypassTrayGlossFine.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTrayGlossFine : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BypassTrayGlossFine()
        {
            this.InitializeComponent();
        }
    }
}
