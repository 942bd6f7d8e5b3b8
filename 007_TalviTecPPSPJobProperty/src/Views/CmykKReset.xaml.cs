using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CmykKReset.xaml の相互作用ロジック
    /// </summary>
    public partial class CmykKReset : UserControl,IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the CmykKReset class.
        /// </summary>
        public CmykKReset()
        {
            // Panel for this print option; all behaviour comes from its XAML.
            this.InitializeComponent();
        }
    }
}
