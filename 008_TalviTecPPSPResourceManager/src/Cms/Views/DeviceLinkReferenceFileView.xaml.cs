using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkReferenceFileView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkReferenceFileView : UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceLinkReferenceFileView()
        {
            // Builds the empty LayoutRoot grid declared in the XAML; this view adds no behaviour
            // of its own.
            InitializeComponent();
        }
    }
}
