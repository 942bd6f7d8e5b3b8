namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// PresetOutput.xaml の相互作用ロジック
    /// </summary>
    public partial class PresetOutput
    {
        /// <summary>
        /// Initializes a new instance of the PresetOutput class.
        /// </summary>
        public PresetOutput()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
