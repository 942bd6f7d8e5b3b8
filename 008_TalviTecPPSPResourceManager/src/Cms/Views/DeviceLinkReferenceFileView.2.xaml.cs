/*
 * Code-behind for a user control whose markup is a single empty grid; constructing it only loads
 * that markup.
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
    /// device link reference file view class
    /// </summary>
    public partial class DeviceLinkReferenceFileView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkReferenceFileView"/> class.
        /// </summary>
        public DeviceLinkReferenceFileView()
        {
            // Builds the element tree from the markup and sets the LayoutRoot field.
            InitializeComponent();
        }
    }
}
