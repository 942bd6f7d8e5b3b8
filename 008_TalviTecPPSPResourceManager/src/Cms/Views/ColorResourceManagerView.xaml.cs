/*
 * Base view shared by the colour-management dialogs; DeviceLinkAdjustSaveView and
 * DensityAdjustView derive from it. Its markup declares the resource list and buttons bound to
 * ColorResourceManagerVM. Its constructor only runs InitializeComponent, so derived views start from
 * this layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Xml.XPath;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using System.Windows.Resources;
using System.Windows.Controls.Primitives;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for ColorResourceManagerView.xaml
    /// </summary>
    public partial class ColorResourceManagerView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorResourceManagerView()
        {
            // Derived views whose constructors call nothing themselves still get this layout,
            // because their constructors chain to this one.
            InitializeComponent();

        }
    }
}
