using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class NavigatorRegisterPointView : Controls.UserControl
    {
        public Brush NavigatorRegisterPointBackGround
        {
            get;
            set;
        }

        public NavigatorRegisterPointView()
        {
            InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            NavigatorRegisterPointFill.Background = NavigatorRegisterPointBackGround;
        }
    }
}
