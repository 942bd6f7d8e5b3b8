/*
 * Code-behind for the screen that confirms new device-link properties. It loads markup holding an
 * embedded properties view and, on touch systems, makes that view's grid taller.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// deviceLink confirm new props view class
    /// </summary>
    public partial class DenviceLinkConfirmNewPropsView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DenviceLinkConfirmNewPropsView"/> class.
        /// </summary>
        public DenviceLinkConfirmNewPropsView()
        {
            InitializeComponent();

            // Touch systems get a 600-unit grid, taller than the 450 used on the touch property
            // screen; this step relies on InitializeComponent having set ConfirmPropView.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ConfirmPropView.ConfirmDataGrid.Height = 600d;
            }
        }
    }
}
