/*
 * View whose constructor only loads its XAML markup; it adds no logic of its own.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class ResourceSetTouchView : UserControl
    {
        public ResourceSetTouchView()
        {
            InitializeComponent();
        }
    }
}
