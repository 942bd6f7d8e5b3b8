/*
 * Code-behind that only loads its markup, whose unit holds a LayoutRoot Grid from the JobProperty
 * controls namespace; the class also implements IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// AutoJobStart.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoJobStart : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoJobStart()
        {
            this.InitializeComponent();
        }
    }
}
