namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// RgbBlackPointCompensation.xaml の相互作用ロジック
    /// </summary>
    public partial class RgbBlackPointCompensation : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the RgbBlackPointCompensation class.
        /// </summary>
        public RgbBlackPointCompensation()
        {
            // Builds the view's controls from its markup.
            this.InitializeComponent();
        }
    }
}
