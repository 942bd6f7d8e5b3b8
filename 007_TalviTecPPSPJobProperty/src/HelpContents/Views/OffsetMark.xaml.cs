namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for OffsetMark.xaml
    /// </summary>
    public partial class OffsetMark : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OffsetMark"/> class.
        /// </summary>
        public OffsetMark()
        {
            // Loads the XAML help content for the offset mark option.
            this.InitializeComponent();
        }
    }
}
