using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CompositeOverprint.xaml の相互作用ロジック
    /// </summary>
    public partial class CompositeOverprint : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the CompositeOverprint class.
        /// </summary>
        public CompositeOverprint()
        {
            // Panel for this print option; all behaviour comes from its XAML.
            this.InitializeComponent();
        }
    }
}
