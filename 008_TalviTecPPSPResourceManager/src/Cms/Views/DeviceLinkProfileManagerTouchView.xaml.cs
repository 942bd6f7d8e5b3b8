/*
 * Touch view that creates its own view model. It builds a device link profile model with three
 * false flags and a null argument, starts Load with a callback that ignores the result, and sets
 * the view model wrapping that model as its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfileManagerTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkProfileManagerTouchView()
        {
            InitializeComponent();

            var model = new DeviceLinkProfileModel(false, false, false, null);
            model.Load((result) => { });
            this.DataContext = new DeviceLinkProfileVM(model);
        }
    }
}
