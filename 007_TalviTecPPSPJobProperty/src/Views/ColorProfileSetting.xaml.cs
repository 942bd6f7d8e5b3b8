/*
 * Code-behind for the colour profile settings view. The constructor only loads the XAML layout, so
 * its behaviour comes from the markup and bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// ColorProfileSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorProfileSetting : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorProfileSetting()
        {
            this.InitializeComponent();
        }
    }
}
