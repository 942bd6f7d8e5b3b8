/*
 * Code-behind for the ApplyPhotoSettingsToText job property view; the constructor only loads its
 * XAML content.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ApplyPhotoSettingsToText.xaml の相互作用ロジック
    /// </summary>
    public partial class ApplyPhotoSettingsToText : IJobProperty
    {
        public ApplyPhotoSettingsToText()
        {
            InitializeComponent();
        }
    }
}
