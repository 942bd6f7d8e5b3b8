#region

using TalviTec.PPSP.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// ImageGroup 的用户界面逻辑
    /// </summary>
    public partial class ImageGroup : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ImageGroup()
        {
            // Builds the visual tree declared in ImageGroup.xaml; the markup currently declares no
            // children.
            InitializeComponent();
        }
    }
}
