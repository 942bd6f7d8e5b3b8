/*
 * Code-behind for the adjust-save view. Its constructor only loads the XAML (a UserControl with the
 * name and comment boxes), so its behaviour comes from the view model that
 * DeviceLinkAdjustSaveFactory binds to it.
 */
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkAdjustSaveView.xaml
    /// </summary>
    public partial class DeviceLinkAdjustSaveView : TalviTec.PPSP.Controls.UserControl
    {
              public DeviceLinkAdjustSaveView()
        {
            InitializeComponent();
        }
    }
}
