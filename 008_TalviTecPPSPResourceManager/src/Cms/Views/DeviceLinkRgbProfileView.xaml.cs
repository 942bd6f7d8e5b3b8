/*
 * Code-behind for the device link RGB profile view; it only builds its XAML-defined content
 * through InitializeComponent and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkRgbProfileView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkRgbProfileView()
        {
            InitializeComponent();
        }
    }
}
