namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;

    /// <summary>
    /// OutputLocationOutputTray.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputLocationOutputTray : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the OutputLocationOutputTray class.
        /// </summary>
        public OutputLocationOutputTray()
        {
            // Builds the view's controls from its markup.
            this.InitializeComponent();
        }
    }
}
