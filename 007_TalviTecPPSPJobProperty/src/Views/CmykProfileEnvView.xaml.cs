using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CmykProfileEnvView.xaml の相互作用ロジック
    /// </summary>
    public partial class CmykProfileEnvView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the CmykProfileEnvView class.
        /// </summary>
        public CmykProfileEnvView()
        {
            // All behaviour of this view comes from its XAML.
            this.InitializeComponent();
        }
    }
}
