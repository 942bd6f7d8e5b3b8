/*
 * Code-behind for a user control whose markup holds only an empty grid named LayoutRoot, so the
 * control does nothing beyond loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Internal.FXStyles.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    // Summary: DeviceLink profile edit view class
    public partial class DeviceLinkProfileEditView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkProfileEditView"/> class.
        /// </summary>
        public DeviceLinkProfileEditView()
        {
            // Loads the markup and sets the LayoutRoot field, which stays null until this runs.
            InitializeComponent();
        }
    }
}
