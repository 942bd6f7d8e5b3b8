using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;
using Microsoft.Win32;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewOthersView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Empty device-link view; the layout grid holds no content.
        /// </summary>
        public DeviceLinkNewOthersView()
        {
            InitializeComponent();
        }
    }
}
