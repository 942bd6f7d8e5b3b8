using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// ColorRGB.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorRGB : UserControl
    {
        /// <summary>
        /// ColorRGB.
        /// </summary>
        public ColorRGB()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            this.InitializeComponent();
        }
    }
}
