namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// RIPAfterReceiving.xaml の相互作用ロジック
    /// </summary>
    public partial class RIPAfterReceiving : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the RIPAfterReceiving class.
        /// </summary>
        public RIPAfterReceiving()
        {
            // Builds the view's controls from its markup.
            this.InitializeComponent();
        }
    }
}
