/*
 * Creates the output profile manager view and loads its layout.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputProfileMgrUIView
    {
        // 创建 OutputProfileMgrUIView 的新实例。
        public OutputProfileMgrUIView()
        {
            this.InitializeComponent();
        }
    }
}
