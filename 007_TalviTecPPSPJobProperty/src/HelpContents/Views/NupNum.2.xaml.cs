using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// NupNum.xaml の相互作用ロジック
    /// </summary>
    public partial class NupNum : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NupNum()
        {
            // Builds the help panel that its XAML defines; the control has no logic beyond this.
            InitializeComponent();
        }
    }
}
