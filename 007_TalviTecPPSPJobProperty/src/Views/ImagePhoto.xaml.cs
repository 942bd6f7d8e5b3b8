/*
 * Code-behind for the photo image settings view. It only loads the XAML, and behaviour comes from
 * bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    
    /// <summary>
    /// ImagePhoto.xaml の相互作用ロジック
    /// </summary>
    public partial class ImagePhoto : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ImagePhoto()
        {
            this.InitializeComponent();
        }
    }
}
