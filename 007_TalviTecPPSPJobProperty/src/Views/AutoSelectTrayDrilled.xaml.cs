/*
 * Code-behind whose constructor just calls InitializeComponent on markup that declares no content;
 * the class derives from the shared controls UserControl and implements IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// AutoSelectTrayDrilled.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTrayDrilled : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayDrilled()
        {
            this.InitializeComponent();
        }
    }
}
