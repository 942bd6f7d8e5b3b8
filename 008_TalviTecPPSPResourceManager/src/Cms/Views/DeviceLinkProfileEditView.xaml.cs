using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfileEditView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// The view builds no view model of its own; any data must come from an assigned
        /// DataContext.
        /// </summary>
        public DeviceLinkProfileEditView()
        {
            InitializeComponent();
        }
    }
}
