namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RGB入力プロファイル編集View
    /// </summary>
    public partial class RgbInputProfileView
    {
        /// <summary>
        /// Initializes a new instance of the RgbInputProfileView class.
        /// </summary>
        public RgbInputProfileView()
        {
            // Only the markup is set up here; the DataContext comes from whoever hosts this view.
            InitializeComponent();
        }
    }
}
