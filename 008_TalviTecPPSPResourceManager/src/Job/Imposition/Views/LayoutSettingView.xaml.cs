using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Has no logic beyond loading the XAML.
        /// </summary>
        public LayoutSettingView()
        {
            InitializeComponent();
        }
    }
}
