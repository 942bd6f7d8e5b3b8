using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「Accelerated Raster」の説明パネル
    /// </summary>
    public partial class RasterType : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RasterType()
        {
            // Loads the XAML layout of this help panel.
            InitializeComponent();
        }
    }
}
