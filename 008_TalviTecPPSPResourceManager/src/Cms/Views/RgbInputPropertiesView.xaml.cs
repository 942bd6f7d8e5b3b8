namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RGB入力プロファイルプロパティView
    /// </summary>
    public partial class RgbInputPropertiesView
    {
        /// <summary>
        /// Initializes a new instance of the RgbInputPropertiesView class.
        /// </summary>
        public RgbInputPropertiesView()
        {
            // Only the markup is set up here; the DataContext comes from whoever hosts this view.
            InitializeComponent();
        }
    }
}
