using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkPropertyView
    {
        /// <summary>
        /// The layout is an empty Grid, so the view shows nothing of its own.
        /// </summary>
        public DeviceLinkPropertyView() 
        {
            InitializeComponent();
        }
    }
}
