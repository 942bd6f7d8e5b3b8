using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Fold.xaml の相互作用ロジック
    /// </summary>
    public partial class Fold : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Fold()
        {
            // Builds the help panel that its XAML defines; there is no logic beyond this.
            InitializeComponent();
        }
    }
}
