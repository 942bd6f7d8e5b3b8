namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.JobProperty.Controls;
    using TalviTec.PPSP.JobProperty.Tools;
    using TalviTec.PPSP.Models.JobProperty.Attribute;

    /// <summary>
    /// Interaction logic for PrintAfterRip.xaml
    /// </summary>
    public partial class PrintAfterRip : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrintAfterRip"/> class.
        /// </summary>
        public PrintAfterRip()
        {
            // Loads the XAML layout for the print-after-processing setting; named elements exist
            // only after this call.
            InitializeComponent();
        }

    }
}
