namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// RGBWarning.xaml を相互作用ロジック
    /// </summary>
    public partial class RGBWarning
    {
        /// <summary>
        /// RGBWarning.
        /// </summary>
        public RGBWarning()
        {
            // Loads the XAML layout; named elements are null before this.
            this.InitializeComponent();
        }
    }
}
