/*
 * Code-behind for a user control made of one empty grid named LayoutRoot; the constructor only
 * loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// device link property view class
    /// </summary>
    public partial class DeviceLinkPropertyView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkPropertyView"/> class.
        /// </summary>
        public DeviceLinkPropertyView()
        {
            // Creates the grid from the markup and sets the LayoutRoot field.
            InitializeComponent();
        }
    }
}
