using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class RasterImageInPrintView : TalviTec.PPSP.Controls.UserControl
    {
        public RasterImageInPrintView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler( RasterImageInPrintViewLoaded );
        }

        private void RasterImageInPrintViewLoaded( object sender , RoutedEventArgs e )
        {
            RasterImageInPrintVM vm = (RasterImageInPrintVM)this.DataContext;
            vm.Print();
        }
    }
}
