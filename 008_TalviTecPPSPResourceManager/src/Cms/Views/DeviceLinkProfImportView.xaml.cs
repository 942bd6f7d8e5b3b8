using global::TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfImportView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkProfImportView : UserControl
    {
        public DeviceLinkProfImportView()
        {
            InitializeComponent();
        }
    }
}
