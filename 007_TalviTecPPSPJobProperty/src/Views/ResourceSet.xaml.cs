/*
 * Code-behind for the resource set view. It only calls InitializeComponent, so layout and
 * behaviour are defined entirely by the XAML and its bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// ResourceSet.xaml の相互作用ロジック
    /// </summary>
    public partial class ResourceSet : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ResourceSet()
        {
           this.InitializeComponent();
        }
    }
}
